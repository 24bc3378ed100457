/*
 * Exposes the Java class com/printer/io/NfcPort to C# over JNI, so managed callers can run its NFC
 * operations and read or replace its instance fields. Each method or property packs its arguments
 * into JniArgumentValue slots, looks up the matching Java member in the shared _members table by
 * name and JNI signature, invokes it, and converts the result to a managed value. Each virtual
 * member also has a static n_ callback, reached through a lazily cached delegate that its Register
 * attribute names, so Java can call back into a managed override. Byte array method arguments
 * cross as copies that are written back after the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.IO {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']"
	[global::Android.Runtime.Register ("com/printer/io/NfcPort", DoNotGenerateAcw=true)]
	public class NfcPort : global::Java.Lang.Object {
		/// <summary>
		/// One shared lookup table for the whole class: it resolves and caches Java method and
		/// field IDs by their "name.signature" keys, and every member below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/io/NfcPort", typeof (NfcPort));
		/// <summary>
		/// Raw handle of the Java class reference held by _members, for internal code that needs
		/// the class rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Hands the runtime the same shared table, so base-class JNI helpers resolve members
		/// against com/printer/io/NfcPort.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// The runtime compares the Java class and managed type below against the instance's actual
		/// type when dispatching virtual calls; both must describe this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when
		/// GetObject&lt;NfcPort&gt; meets an unfamiliar handle; transfer says whether this wrapper
		/// takes over the passed reference.
		/// </summary>
		protected NfcPort (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/constructor[@name='NfcPort' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NfcPort (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java peer is attached, so creating another Java
			// object here would orphan it.
			if (Handle != IntPtr.Zero)
				return;
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference (IntPtr.Zero) rather than
			// throwing here.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() lets the runtime create the Java class matching a managed subclass
			// instead of always the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The new local reference is handed to this wrapper, which holds it from now on; the
			// Java constructor only runs in the next step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same signature and arguments on the instance
			// allocated above.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Keeps the managed context wrapper reachable until the JNI call has finished using
			// its handle.
			GC.KeepAlive (context);
		}
		/// <summary>
		/// Cached delegate for the callback below; null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_GetBlockCount;
		#pragma warning disable 0169
		/// <summary>
		/// Named in BlockCount's Register attribute; the runtime calls it when registering a
		/// managed override, and it builds the delegate once and reuses it.
		/// </summary>
		static Delegate GetGetBlockCountHandler ()
		{
			if (cb_GetBlockCount == null)
				cb_GetBlockCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBlockCount);
			return cb_GetBlockCount;
		}
		
		/// <summary>
		/// Entry point Java uses when BlockCount is overridden in managed code: it finds the
		/// managed wrapper for the Java this and reads the virtual property.
		/// </summary>
		static int n_GetBlockCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling JNI frame, not to the
			// wrapper.
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BlockCount;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Value comes straight from the Java method GetBlockCount with no arguments; no checks or
		/// caching are done on this side.
		/// </summary>
		public virtual unsafe int BlockCount {
			[Register ("GetBlockCount", "()I", "GetGetBlockCountHandler")]
			get {
				const string __id = "GetBlockCount.()I";
				
				// A null argument pointer is used because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate cb_GetSectorCount;
		#pragma warning disable 0169
		static Delegate GetGetSectorCountHandler ()
		{
			if (cb_GetSectorCount == null)
				cb_GetSectorCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSectorCount);
			return cb_GetSectorCount;
		}
		
		static int n_GetSectorCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SectorCount;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Same pattern as BlockCount, backed by the Java method GetSectorCount.
		/// </summary>
		public virtual unsafe int SectorCount {
			[Register ("GetSectorCount", "()I", "GetGetSectorCountHandler")]
			get {
				const string __id = "GetSectorCount.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate cb_GetSize;
		#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_GetSize == null)
				cb_GetSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
			return cb_GetSize;
		}
		
		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Same pattern as BlockCount, backed by the Java method GetSize.
		/// </summary>
		public virtual unsafe int Size {
			[Register ("GetSize", "()I", "GetGetSizeHandler")]
			get {
				const string __id = "GetSize.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate cb_GetType;
		#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_GetType == null)
				cb_GetType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_GetType;
		}
		
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string reference, which is handed back
			// to the Java caller as the return value.
			return JNIEnv.NewString (__this.Type);
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Backed by a Java method literally named GetType that returns a String; it is unrelated
		/// to Object.GetType() on the managed side.
		/// </summary>
		public virtual unsafe string Type {
			[Register ("GetType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "GetType.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string to a managed one and releases the local reference; a
				// null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/field[@name='KEYDEFAULT']"
		[Register ("KEYDEFAULT")]
		public global::System.Collections.Generic.IList<byte> Keydefault {
			// Reads the Java byte[] field KEYDEFAULT of this instance on each access; nothing is
			// cached on the managed side.
			get {
				const string __id = "KEYDEFAULT.[B";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the returned Java array in a JavaArray<byte>, which takes over the local
				// reference.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java field with a Java array built from value.
			set {
				const string __id = "KEYDEFAULT.[B";
			
				// Makes a temporary local Java array from value; the Java field keeps the object
				// reachable after the local reference goes.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the local reference is freed even when SetValue
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/field[@name='KEYFORUM']"
		[Register ("KEYFORUM")]
		public global::System.Collections.Generic.IList<byte> Keyforum {
			// Same get and set pattern as Keydefault, for the Java byte[] field KEYFORUM.
			get {
				const string __id = "KEYFORUM.[B";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "KEYFORUM.[B";
			
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/field[@name='NfcAdapter']"
		[Register ("NfcAdapter")]
		public global::Android.Nfc.NfcAdapter NfcAdapter {
			// Reads the Java NfcAdapter field named NfcAdapter on each access and returns the
			// managed wrapper for that object.
			get {
				const string __id = "NfcAdapter.Landroid/nfc/NfcAdapter;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef: the wrapper takes over the local reference from the field
				// read; a null field gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Nfc.NfcAdapter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "NfcAdapter.Landroid/nfc/NfcAdapter;";
			
				// Temporary local reference for the new value; the finally block frees it whether
				// or not the store succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/field[@name='PendingIntent']"
		[Register ("PendingIntent")]
		public global::Android.App.PendingIntent PendingIntent {
			get {
				const string __id = "PendingIntent.Landroid/app/PendingIntent;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "PendingIntent.Landroid/app/PendingIntent;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/field[@name='mfc']"
		[Register ("mfc")]
		public global::Android.Nfc.Tech.MifareClassic Mfc {
			// Same get and set pattern as NfcAdapter, for the MifareClassic field mfc.
			get {
				const string __id = "mfc.Landroid/nfc/tech/MifareClassic;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Nfc.Tech.MifareClassic> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mfc.Landroid/nfc/tech/MifareClassic;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/field[@name='tag']"
		[Register ("tag")]
		public global::Android.Nfc.Tag Tag {
			// Same get and set pattern as NfcAdapter, for the Tag field tag.
			get {
				const string __id = "tag.Landroid/nfc/Tag;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Nfc.Tag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "tag.Landroid/nfc/Tag;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Cached delegate behind GetConnectHandler, built on first request and reused after that.
		/// </summary>
		static Delegate cb_Connect;
		#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_Connect == null)
				cb_Connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Connect);
			return cb_Connect;
		}
		
		/// <summary>
		/// Called from Java when a managed subclass overrides Connect; it resolves the wrapper and
		/// returns its result as the Java boolean.
		/// </summary>
		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Connect ();
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/method[@name='Connect' and count(parameter)=0]"
		[Register ("Connect", "()Z", "GetConnectHandler")]
		public virtual unsafe bool Connect ()
		{
			// Calls the Java Connect method and returns its boolean unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("Connect.()Z", this, null);
		}
		
		/// <summary>
		/// Void callbacks such as this one use an Action delegate, since nothing is returned to
		/// Java.
		/// </summary>
		static Delegate cb_DisableNfc;
		#pragma warning disable 0169
		static Delegate GetDisableNfcHandler ()
		{
			if (cb_DisableNfc == null)
				cb_DisableNfc = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableNfc);
			return cb_DisableNfc;
		}
		
		static void n_DisableNfc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableNfc ();
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/method[@name='DisableNfc' and count(parameter)=0]"
		[Register ("DisableNfc", "()V", "GetDisableNfcHandler")]
		public virtual unsafe void DisableNfc ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("DisableNfc.()V", this, null);
		}
		
		/// <summary>
		/// Follows the same pattern as DisableNfc; the Java method is named EableNfc and is bound
		/// under that name.
		/// </summary>
		static Delegate cb_EableNfc;
		#pragma warning disable 0169
		static Delegate GetEableNfcHandler ()
		{
			if (cb_EableNfc == null)
				cb_EableNfc = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EableNfc);
			return cb_EableNfc;
		}
		
		static void n_EableNfc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EableNfc ();
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/method[@name='EableNfc' and count(parameter)=0]"
		[Register ("EableNfc", "()V", "GetEableNfcHandler")]
		public virtual unsafe void EableNfc ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("EableNfc.()V", this, null);
		}
		
		/// <summary>
		/// Suffix _I marks the int-parameter overload, matching the JNI signature (I)I.
		/// </summary>
		static Delegate cb_GetBlockCountInSector_I;
		#pragma warning disable 0169
		static Delegate GetGetBlockCountInSector_IHandler ()
		{
			if (cb_GetBlockCountInSector_I == null)
				cb_GetBlockCountInSector_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetBlockCountInSector_I);
			return cb_GetBlockCountInSector_I;
		}
		
		static int n_GetBlockCountInSector_I (IntPtr jnienv, IntPtr native__this, int Sector)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBlockCountInSector (Sector);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/method[@name='GetBlockCountInSector' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetBlockCountInSector", "(I)I", "GetGetBlockCountInSector_IHandler")]
		public virtual unsafe int GetBlockCountInSector (int Sector)
		{
			// Key used by _members to look up and cache the Java method ID.
			const string __id = "GetBlockCountInSector.(I)I";
			
			// One stack slot for the single int argument; it lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Sector);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate cb_GetId;
		#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_GetId == null)
				cb_GetId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_GetId;
		}
		
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] returned by the override is copied into a new Java array for the
			// Java caller.
			return JNIEnv.NewArray (__this.GetId ());
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/method[@name='GetId' and count(parameter)=0]"
		[Register ("GetId", "()[B", "GetGetIdHandler")]
		public virtual unsafe byte[] GetId ()
		{
			// Returns a managed copy of the Java byte array, so later changes to it do not reach
			// the Java side.
			const string __id = "GetId.()[B";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java byte[] elements and, through TransferLocalRef, releases the
			// local reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
		
		static Delegate cb_GetSectorFirstBlockNum_I;
		#pragma warning disable 0169
		static Delegate GetGetSectorFirstBlockNum_IHandler ()
		{
			if (cb_GetSectorFirstBlockNum_I == null)
				cb_GetSectorFirstBlockNum_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetSectorFirstBlockNum_I);
			return cb_GetSectorFirstBlockNum_I;
		}
		
		static int n_GetSectorFirstBlockNum_I (IntPtr jnienv, IntPtr native__this, int Sector)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSectorFirstBlockNum (Sector);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/method[@name='GetSectorFirstBlockNum' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetSectorFirstBlockNum", "(I)I", "GetGetSectorFirstBlockNum_IHandler")]
		public virtual unsafe int GetSectorFirstBlockNum (int Sector)
		{
			const string __id = "GetSectorFirstBlockNum.(I)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Sector);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		/// <summary>
		/// Suffix arrayBarrayBI mirrors the JNI signature ([B[BI)Z: two byte arrays, then an int.
		/// </summary>
		static Delegate cb_PairKey_arrayBarrayBI;
		#pragma warning disable 0169
		static Delegate GetPairKey_arrayBarrayBIHandler ()
		{
			if (cb_PairKey_arrayBarrayBI == null)
				cb_PairKey_arrayBarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_PairKey_arrayBarrayBI);
			return cb_PairKey_arrayBarrayBI;
		}
		
		/// <summary>
		/// Reached from Java when PairKey is overridden in managed code; the key arrays arrive as
		/// Java references that the Java caller still owns.
		/// </summary>
		static bool n_PairKey_arrayBarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_keyA, IntPtr native_keyB, int Sector)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java key array is copied into a managed byte[] for the override to work on.
			byte[] keyA = (byte[]) JNIEnv.GetArray (native_keyA, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] keyB = (byte[]) JNIEnv.GetArray (native_keyB, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.PairKey (keyA, keyB, Sector);
			// Changes the override makes to the managed copies are written back into the Java
			// arrays, so the Java caller sees them; null arrays are skipped.
			if (keyA != null)
				JNIEnv.CopyArray (keyA, native_keyA);
			if (keyB != null)
				JNIEnv.CopyArray (keyB, native_keyB);
			return __ret;
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/method[@name='PairKey' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("PairKey", "([B[BI)Z", "GetPairKey_arrayBarrayBIHandler")]
		public virtual unsafe bool PairKey (byte[] keyA, byte[] keyB, int Sector)
		{
			// keyA and keyB are passed by copy, and any changes the Java method makes are copied
			// back after the call.
			const string __id = "PairKey.([B[BI)Z";
			
			// NewArray copies each managed key into a new Java byte array.
			IntPtr native_keyA = JNIEnv.NewArray (keyA);
			IntPtr native_keyB = JNIEnv.NewArray (keyB);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_keyA);
			__args [1] = new JniArgumentValue (native_keyB);
			__args [2] = new JniArgumentValue (Sector);
			// Arguments are passed in signature order: keyA, keyB, then Sector.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Copy-back and release happen only for non-null arrays; a null key has no Java array
			// to read back or delete.
			if (keyA != null) {
				JNIEnv.CopyArray (native_keyA, keyA);
				JNIEnv.DeleteLocalRef (native_keyA);
			}
			if (keyB != null) {
				JNIEnv.CopyArray (native_keyB, keyB);
				JNIEnv.DeleteLocalRef (native_keyB);
			}
			// Keeps both managed arrays reachable until the whole round trip has finished.
			GC.KeepAlive (keyA);
			GC.KeepAlive (keyB);
			return __rm;
		}
		
		static Delegate cb_PutIntent_Landroid_content_Intent_;
		#pragma warning disable 0169
		static Delegate GetPutIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_PutIntent_Landroid_content_Intent_ == null)
				cb_PutIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PutIntent_Landroid_content_Intent_);
			return cb_PutIntent_Landroid_content_Intent_;
		}
		
		/// <summary>
		/// Java callback for a managed PutIntent override; returns nothing to Java.
		/// </summary>
		static void n_PutIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The intent is wrapped without taking over its reference, because the Java caller
			// still owns it.
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.PutIntent (intent);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/method[@name='PutIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("PutIntent", "(Landroid/content/Intent;)V", "GetPutIntent_Landroid_content_Intent_Handler")]
		public virtual unsafe void PutIntent (global::Android.Content.Intent intent)
		{
			const string __id = "PutIntent.(Landroid/content/Intent;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null intent is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the managed Intent wrapper, and so its handle, alive until the Java call
			// returns.
			GC.KeepAlive (intent);
		}
		
		static Delegate cb_ReadData_I;
		#pragma warning disable 0169
		static Delegate GetReadData_IHandler ()
		{
			if (cb_ReadData_I == null)
				cb_ReadData_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ReadData_I);
			return cb_ReadData_I;
		}
		
		/// <summary>
		/// Java callback for a managed ReadData override; Block is passed through as given.
		/// </summary>
		static IntPtr n_ReadData_I (IntPtr jnienv, IntPtr native__this, int Block)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java byte array, which is returned to the
			// Java caller.
			return JNIEnv.NewArray (__this.ReadData (Block));
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/method[@name='ReadData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("ReadData", "(I)[B", "GetReadData_IHandler")]
		public virtual unsafe byte[] ReadData (int Block)
		{
			const string __id = "ReadData.(I)[B";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Block);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Returns a managed copy of the bytes the Java ReadData produced for Block.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
		
		static Delegate cb_WriteData_IarrayB;
		#pragma warning disable 0169
		static Delegate GetWriteData_IarrayBHandler ()
		{
			if (cb_WriteData_IarrayB == null)
				cb_WriteData_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_WriteData_IarrayB);
			return cb_WriteData_IarrayB;
		}
		
		/// <summary>
		/// Java callback for a managed WriteData override; data comes in as a Java byte array
		/// reference.
		/// </summary>
		static bool n_WriteData_IarrayB (IntPtr jnienv, IntPtr native__this, int Block, IntPtr native_data)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java array so the override can work on a managed byte[].
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.WriteData (Block, data);
			// Writes any changes the override made back into the Java array the caller passed.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/method[@name='WriteData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("WriteData", "(I[B)Z", "GetWriteData_IarrayBHandler")]
		public virtual unsafe bool WriteData (int Block, byte[] data)
		{
			const string __id = "WriteData.(I[B)Z";
			
			// Builds a Java copy of data for the call; the Java method works on this copy, not on
			// the managed array.
			IntPtr native_data = JNIEnv.NewArray (data);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (Block);
			__args [1] = new JniArgumentValue (native_data);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// After the call, the Java array contents are copied back into data and the local
			// reference is freed; a null data skips both.
			if (data != null) {
				JNIEnv.CopyArray (native_data, data);
				JNIEnv.DeleteLocalRef (native_data);
			}
			// Ensures data stays reachable through the copy-back above.
			GC.KeepAlive (data);
			return __rm;
		}
		
		/// <summary>
		/// Field name keeps the Java method's lowercase spelling, while the managed method is
		/// CheckNFCFunction.
		/// </summary>
		static Delegate cb_checkNFCFunction;
		#pragma warning disable 0169
		static Delegate GetCheckNFCFunctionHandler ()
		{
			if (cb_checkNFCFunction == null)
				cb_checkNFCFunction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckNFCFunction);
			return cb_checkNFCFunction;
		}
		
		/// <summary>
		/// Java callback for a managed CheckNFCFunction override; the boolean result is returned to
		/// Java.
		/// </summary>
		static bool n_CheckNFCFunction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckNFCFunction ();
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/method[@name='checkNFCFunction' and count(parameter)=0]"
		[Register ("checkNFCFunction", "()Z", "GetCheckNFCFunctionHandler")]
		public virtual unsafe bool CheckNFCFunction ()
		{
			// Calls the Java method checkNFCFunction, with its original lowercase name, and
			// returns its boolean.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("checkNFCFunction.()Z", this, null);
		}
		
		/// <summary>
		/// Delegate cache for the close callback, following the same lazy pattern as the others.
		/// </summary>
		static Delegate cb_close;
		#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Close);
			return cb_close;
		}
		
		static bool n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.IO.NfcPort __this = global::Java.Lang.Object.GetObject<global::Com.Printer.IO.NfcPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Close ();
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.io']/class[@name='NfcPort']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()Z", "GetCloseHandler")]
		public virtual unsafe bool Close ()
		{
			// Calls the Java method close and returns its boolean; the Java object and this
			// wrapper both stay alive afterwards.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("close.()Z", this, null);
		}
		
	}
}
