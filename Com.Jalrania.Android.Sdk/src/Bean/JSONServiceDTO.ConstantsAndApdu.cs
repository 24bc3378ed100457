/*
 * Exposes the Java class com/jalrania/android/sdk/bean/JSONServiceDTO to C# as string constants,
 * two static Integer fields, a no-argument constructor and string properties, each reaching the
 * Java side through the _members table. Calls from C# into Java go through the property bodies:
 * each builds a member id of the form name.signature, invokes it over JNI, and converts between
 * Java and .NET strings while freeing the local references it creates. Calls from Java into C#
 * take the reverse route. A Get...Handler method named in a Register attribute gives the runtime a
 * cached delegate to an n_ method, which finds the managed peer and reads or writes the same
 * property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/JSONServiceDTO", DoNotGenerateAcw=true)]
	public partial class JSONServiceDTO : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='SERVICE_CONTRACT_VERSION']"
		[Register ("SERVICE_CONTRACT_VERSION")]
		public const string ServiceContractVersion = (string) "1.5.0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='TYPE_APDU']"
		[Register ("TYPE_APDU")]
		public const string TypeApdu = (string) "APDU";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='TYPE_APP_RESULT']"
		[Register ("TYPE_APP_RESULT")]
		public const string TypeAppResult = (string) "APP_RESULT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='TYPE_APP_SELECTION']"
		[Register ("TYPE_APP_SELECTION")]
		public const string TypeAppSelection = (string) "APPSELECTION";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='TYPE_TRANSACTION_REQUEST_ID']"
		[Register ("TYPE_TRANSACTION_REQUEST_ID")]
		public const string TypeTransactionRequestId = (string) "TRANSACTION_REQUEST_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='TRANSACTION_TYPE_GOODS']"
		[Register ("TRANSACTION_TYPE_GOODS")]
		public static global::Java.Lang.Integer TransactionTypeGoods {
			// Reads the Java static field on every access instead of caching it. GetObjectValue
			// returns a JNI local reference, and GetObject with TransferLocalRef wraps it in a
			// Java.Lang.Integer and takes over that reference so it is released.
			get {
				// The id is the Java field name, a dot, and its JNI type descriptor. Here that is
				// TRANSACTION_TYPE_GOODS plus Ljava/lang/Integer;, meaning a java.lang.Integer
				// object rather than a primitive int, which is why the property type is
				// Java.Lang.Integer.
				const string __id = "TRANSACTION_TYPE_GOODS.Ljava/lang/Integer;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='TRANSACTION_TYPE_SERVICES']"
		[Register ("TRANSACTION_TYPE_SERVICES")]
		public static global::Java.Lang.Integer TransactionTypeServices {
			// Same pattern as TransactionTypeGoods, against the field TRANSACTION_TYPE_SERVICES.
			// The value is fetched from the Java class at run time, and this C# code holds no copy
			// of it.
			get {
				const string __id = "TRANSACTION_TYPE_SERVICES.Ljava/lang/Integer;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// If the field id or descriptor above does not match the Java class, the lookup in
				// GetObjectValue fails before any value is returned.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle for the bound Java class, borrowed from the peer type held by
		/// _members rather than a new reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own member table makes method and field ids resolve against
		/// com/jalrania/android/sdk/bean/JSONServiceDTO, not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class and
		/// managed type this binding stands for. It compares them with an instance's real type to
		/// tell a plain JSONServiceDTO from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object instead of creating one. The transfer value tells
		/// the base class whether to take over or leave the incoming reference, and GetObject uses
		/// this path to build peers in the n_ callbacks below.
		/// </summary>
		protected JSONServiceDTO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/constructor[@name='JSONServiceDTO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JSONServiceDTO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, as when the Java side created the
			// object first and is now running its managed constructor. Going on would create a
			// second Java instance for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for GetType(). A managed subclass
				// therefore gets an instance of its own Java class, and a plain JSONServiceDTO
				// gets the bound class; the signature ()V picks the no-argument constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before the Java constructor runs, so any virtual call
				// that constructor makes back into managed code already finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor ()V on the allocated object, finishing the two-step
				// creation begun by StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getAPDURQCryptoString. It starts null and
		/// is filled by the handler below on first use.
		/// </summary>
		static Delegate cb_getAPDURQCryptoString;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the APDURQCryptoString getter. The runtime calls it
		/// when it registers native methods for a managed subclass, and every call after the first
		/// returns the same delegate.
		/// </summary>
		static Delegate GetGetAPDURQCryptoStringHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAPDURQCryptoString so that an exception
			// raised inside it is handled by the runtime's wrapper instead of crossing the JNI
			// boundary unhandled.
			if (cb_getAPDURQCryptoString == null)
				cb_getAPDURQCryptoString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPDURQCryptoString);
			return cb_getAPDURQCryptoString;
		}

		/// <summary>
		/// Entry point Java calls with its JNIEnv pointer and the Java object.
		/// </summary>
		static IntPtr n_GetAPDURQCryptoString (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame and must not be
			// freed here.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, which may be a C# override. The result goes back as a
			// new local reference to a Java string, which Java receives as the method's return
			// value.
			return JNIEnv.NewString (__this.APDURQCryptoString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setter callback. The name adds the Java parameter type java.lang.String,
		/// with its separators written as underscores.
		/// </summary>
		static Delegate cb_setAPDURQCryptoString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAPDURQCryptoString_Ljava_lang_String_Handler ()
		{
			if (cb_setAPDURQCryptoString_Ljava_lang_String_ == null)
				cb_setAPDURQCryptoString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAPDURQCryptoString_Ljava_lang_String_);
			return cb_setAPDURQCryptoString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path of setAPDURQCryptoString. The incoming string is copied with
		/// DoNotTransfer because the caller still owns native_aPDURQCryptoString, then assigned
		/// through the managed property so an override sees it.
		/// </summary>
		static void n_SetAPDURQCryptoString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aPDURQCryptoString)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string aPDURQCryptoString = JNIEnv.GetString (native_aPDURQCryptoString, JniHandleOwnership.DoNotTransfer);
			__this.APDURQCryptoString = aPDURQCryptoString;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors forward to the Java methods getAPDURQCryptoString and
		/// setAPDURQCryptoString. The value lives in the Java object, and the C# side keeps no
		/// field for it.
		/// </summary>
		public virtual unsafe string APDURQCryptoString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getAPDURQCryptoString' and count(parameter)=0]"
			[Register ("getAPDURQCryptoString", "()Ljava/lang/String;", "GetGetAPDURQCryptoStringHandler")]
			get {
				// The method id is the name, a dot, and the JNI signature: getAPDURQCryptoString
				// with ()Ljava/lang/String;, meaning no arguments and a java.lang.String result.
				const string __id = "getAPDURQCryptoString.()Ljava/lang/String;";
				try {
					// For a plain JSONServiceDTO, InvokeVirtualObjectMethod dispatches virtually.
					// When this is a managed subclass, it calls the Java method nonvirtually, so a
					// C# override that calls base does not loop back into itself through Java.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string. TransferLocalRef also releases the local
					// reference the call produced, so repeated reads do not fill the JNI local
					// reference table.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setAPDURQCryptoString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAPDURQCryptoString", "(Ljava/lang/String;)V", "GetSetAPDURQCryptoString_Ljava_lang_String_Handler")]
			set {
				// Signature (Ljava/lang/String;)V: one java.lang.String argument and no result.
				const string __id = "setAPDURQCryptoString.(Ljava/lang/String;)V";
				// NewString creates a local reference that this setter owns until its finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JNI argument slot on the stack, matching the single parameter in the
					// signature; it lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally frees it whether or not the Java
					// setter throws. Without this, setting many properties within one native frame
					// would pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same role as cb_getAPDURQCryptoString, for getAPDURSCryptoString.
		/// </summary>
		static Delegate cb_getAPDURSCryptoString;
#pragma warning disable 0169
		static Delegate GetGetAPDURSCryptoStringHandler ()
		{
			if (cb_getAPDURSCryptoString == null)
				cb_getAPDURSCryptoString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPDURSCryptoString);
			return cb_getAPDURSCryptoString;
		}

		/// <summary>
		/// Reverse path for getAPDURSCryptoString: the peer is looked up without taking ownership
		/// of native__this, and the managed value becomes a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetAPDURSCryptoString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.APDURSCryptoString);
		}
#pragma warning restore 0169

		static Delegate cb_setAPDURSCryptoString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAPDURSCryptoString_Ljava_lang_String_Handler ()
		{
			if (cb_setAPDURSCryptoString_Ljava_lang_String_ == null)
				cb_setAPDURSCryptoString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAPDURSCryptoString_Ljava_lang_String_);
			return cb_setAPDURSCryptoString_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument into a .NET string before assigning, because
		/// native_aPDURSCryptoString stays owned by the Java caller.
		/// </summary>
		static void n_SetAPDURSCryptoString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aPDURSCryptoString)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string aPDURSCryptoString = JNIEnv.GetString (native_aPDURSCryptoString, JniHandleOwnership.DoNotTransfer);
			__this.APDURSCryptoString = aPDURSCryptoString;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like APDURQCryptoString. The two properties use separate Java methods and separate
		/// ids, so editing one id leaves the other unaffected.
		/// </summary>
		public virtual unsafe string APDURSCryptoString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getAPDURSCryptoString' and count(parameter)=0]"
			[Register ("getAPDURSCryptoString", "()Ljava/lang/String;", "GetGetAPDURSCryptoStringHandler")]
			get {
				const string __id = "getAPDURSCryptoString.()Ljava/lang/String;";
				try {
					// Returns the getAPDURSCryptoString result as a .NET string and releases the
					// local reference in the same step.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setAPDURSCryptoString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAPDURSCryptoString", "(Ljava/lang/String;)V", "GetSetAPDURSCryptoString_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAPDURSCryptoString.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Passes the single argument built above; the id must carry the
					// (Ljava/lang/String;)V signature, or the method lookup fails.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getActivationCode, filled once by GetGetActivationCodeHandler.
		/// </summary>
		static Delegate cb_getActivationCode;
#pragma warning disable 0169
		static Delegate GetGetActivationCodeHandler ()
		{
			if (cb_getActivationCode == null)
				cb_getActivationCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivationCode);
			return cb_getActivationCode;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides ActivationCode. It reads the managed
		/// value and returns it as a Java string.
		/// </summary>
		static IntPtr n_GetActivationCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActivationCode);
		}
#pragma warning restore 0169

		static Delegate cb_setActivationCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetActivationCode_Ljava_lang_String_Handler ()
		{
			if (cb_setActivationCode_Ljava_lang_String_ == null)
				cb_setActivationCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActivationCode_Ljava_lang_String_);
			return cb_setActivationCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument and stores it through the ActivationCode property, so an
		/// overriding setter receives it.
		/// </summary>
		static void n_SetActivationCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationCode)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string activationCode = JNIEnv.GetString (native_activationCode, JniHandleOwnership.DoNotTransfer);
			__this.ActivationCode = activationCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to getActivationCode and setActivationCode on the Java object. The setter's
		/// conversion and cleanup follow the order shown for APDURQCryptoString: create the Java
		/// string, pass it, then delete it in finally.
		/// </summary>
		public virtual unsafe string ActivationCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getActivationCode' and count(parameter)=0]"
			[Register ("getActivationCode", "()Ljava/lang/String;", "GetGetActivationCodeHandler")]
			get {
				const string __id = "getActivationCode.()Ljava/lang/String;";
				try {
					// Virtual for a plain instance, nonvirtual for a managed subclass, as in the
					// other getters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setActivationCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setActivationCode", "(Ljava/lang/String;)V", "GetSetActivationCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setActivationCode.(Ljava/lang/String;)V";
				// The local reference made here is released at the end of this setter, not by the
				// Java method.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getAid, created the first time GetGetAidHandler runs.
		/// </summary>
		static Delegate cb_getAid;
#pragma warning disable 0169
		static Delegate GetGetAidHandler ()
		{
			if (cb_getAid == null)
				cb_getAid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAid);
			return cb_getAid;
		}

		/// <summary>
		/// Converts the managed Aid value into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetAid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Aid);
		}
#pragma warning restore 0169

		static Delegate cb_setAid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAid_Ljava_lang_String_Handler ()
		{
			if (cb_setAid_Ljava_lang_String_ == null)
				cb_setAid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAid_Ljava_lang_String_);
			return cb_setAid_Ljava_lang_String_;
		}

		/// <summary>
		/// native_aid belongs to the Java caller, hence DoNotTransfer when converting it.
		/// </summary>
		static void n_SetAid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aid)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string aid = JNIEnv.GetString (native_aid, JniHandleOwnership.DoNotTransfer);
			__this.Aid = aid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java methods getAid and setAid.
		/// </summary>
		public virtual unsafe string Aid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getAid' and count(parameter)=0]"
			[Register ("getAid", "()Ljava/lang/String;", "GetGetAidHandler")]
			get {
				// Worked example of the id format: getAid is the method name and
				// ()Ljava/lang/String; is its signature, joined by a dot.
				const string __id = "getAid.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setAid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAid", "(Ljava/lang/String;)V", "GetSetAid_Ljava_lang_String_Handler")]
			set {
				// Same format for the setter: setAid with (Ljava/lang/String;)V, one String in and
				// nothing returned.
				const string __id = "setAid.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the Java string built from value, even if setAid throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getAltitude.
		/// </summary>
		static Delegate cb_getAltitude;
#pragma warning disable 0169
		static Delegate GetGetAltitudeHandler ()
		{
			if (cb_getAltitude == null)
				cb_getAltitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAltitude);
			return cb_getAltitude;
		}

		/// <summary>
		/// Returns the managed Altitude as a Java string; the value crosses JNI as text, not as a
		/// number.
		/// </summary>
		static IntPtr n_GetAltitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Altitude);
		}
#pragma warning restore 0169

		static Delegate cb_setAltitude_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAltitude_Ljava_lang_String_Handler ()
		{
			if (cb_setAltitude_Ljava_lang_String_ == null)
				cb_setAltitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAltitude_Ljava_lang_String_);
			return cb_setAltitude_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns the converted Java argument through the Altitude property.
		/// </summary>
		static void n_SetAltitude_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_altitude)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string altitude = JNIEnv.GetString (native_altitude, JniHandleOwnership.DoNotTransfer);
			__this.Altitude = altitude;
		}
#pragma warning restore 0169

		/// <summary>
		/// Altitude is exchanged as a string in both directions, so any parsing into a number is
		/// left to the code that reads it.
		/// </summary>
		public virtual unsafe string Altitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getAltitude' and count(parameter)=0]"
			[Register ("getAltitude", "()Ljava/lang/String;", "GetGetAltitudeHandler")]
			get {
				const string __id = "getAltitude.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference returned by getAltitude is released here by
					// TransferLocalRef.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setAltitude' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAltitude", "(Ljava/lang/String;)V", "GetSetAltitude_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAltitude.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the Java string passed to setAltitude once the call returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getAmountAuthorisedNumeric.
		/// </summary>
		static Delegate cb_getAmountAuthorisedNumeric;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, IntPtr&gt; means the Java getter returns an
		/// object reference. This fits the java.lang.Integer parameter named in the setter cache
		/// just below.
		/// </summary>
		static Delegate GetGetAmountAuthorisedNumericHandler ()
		{
			// Created once and reused on later calls, as with the other handlers.
			if (cb_getAmountAuthorisedNumeric == null)
				cb_getAmountAuthorisedNumeric = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAmountAuthorisedNumeric);
			return cb_getAmountAuthorisedNumeric;
		}
#pragma warning restore 0169

		/// <summary>
		/// The cache slots below follow the naming seen above: cb_get plus the Java getter name, or
		/// cb_set plus the setter name and its parameter type with separators as underscores, such
		/// as Ljava_lang_Integer_ for java.lang.Integer.
		/// </summary>
		static Delegate cb_setAmountAuthorisedNumeric_Ljava_lang_Integer_;
		static Delegate cb_getAppVersionNo;
		static Delegate cb_setAppVersionNo_Ljava_lang_String_;
		static Delegate cb_getApplicationCryptogram;
		static Delegate cb_setApplicationCryptogram_Ljava_lang_String_;
		static Delegate cb_getApplicationInterchangeProfile;
		static Delegate cb_setApplicationInterchangeProfile_Ljava_lang_String_;
		static Delegate cb_getApplicationLabel;
		static Delegate cb_setApplicationLabel_Ljava_lang_String_;
		static Delegate cb_getApplicationList;
		/// <summary>
		/// The parameter type in this name is java.util.ArrayList, a Java collection object rather
		/// than a .NET list.
		/// </summary>
		static Delegate cb_setApplicationList_Ljava_util_ArrayList_;
		static Delegate cb_getApplicationTransactionCounter;
		static Delegate cb_setApplicationTransactionCounter_Ljava_lang_String_;
		static Delegate cb_getApplicationUsageControl;
		static Delegate cb_setApplicationUsageControl_Ljava_lang_String_;
		static Delegate cb_getApplicationVersionTerminal;
		static Delegate cb_setApplicationVersionTerminal_Ljava_lang_String_;
		static Delegate cb_getAuthCode;
		static Delegate cb_setAuthCode_Ljava_lang_String_;
		static Delegate cb_getAuthorisationResponseCode;
		static Delegate cb_setAuthorisationResponseCode_Ljava_lang_String_;
		static Delegate cb_getAwss3Token;
		/// <summary>
		/// Parameter types under com_jalrania_android_sdk_model name Java classes in that package.
		/// These setters take bound Java objects, not strings.
		/// </summary>
		static Delegate cb_setAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
		static Delegate cb_getBankSetting;
		static Delegate cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
		static Delegate cb_getBillDetail;
		static Delegate cb_getBillID;
		static Delegate cb_setBillID_Ljava_lang_String_;
		static Delegate cb_getBillList;
		static Delegate cb_getCVMResults;
		static Delegate cb_setCVMResults_Ljava_lang_String_;
		static Delegate cb_getCanSettle;
		/// <summary>
		/// Ljava_lang_Boolean_ is the boxed java.lang.Boolean, which unlike a primitive boolean can
		/// hold null on the Java side.
		/// </summary>
		static Delegate cb_setCanSettle_Ljava_lang_Boolean_;
		static Delegate cb_getCanVoid;
		static Delegate cb_setCanVoid_Ljava_lang_Boolean_;
		static Delegate cb_getCardHolderName;
		static Delegate cb_setCardHolderName_Ljava_lang_String_;
		static Delegate cb_getCashTransactionEnabled;
		static Delegate cb_getChangePwd;
		static Delegate cb_setChangePwd_Ljava_lang_String_;
		static Delegate cb_getClientID;
		static Delegate cb_setClientID_Ljava_lang_String_;
		static Delegate cb_getClientSecret;
		static Delegate cb_setClientSecret_Ljava_lang_String_;
		static Delegate cb_getClientTransactionTimeZone;
		static Delegate cb_setClientTransactionTimeZone_Ljava_lang_String_;
		static Delegate cb_getCryptogramInformationData;
		static Delegate cb_setCryptogramInformationData_Ljava_lang_String_;
		static Delegate cb_getCustomerMobilePhone;
		static Delegate cb_setCustomerMobilePhone_Ljava_lang_String_;
		static Delegate cb_getDevice;
		static Delegate cb_setDevice_Ljava_lang_String_;
		static Delegate cb_getDeviceTypeEnum;
		static Delegate cb_setDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		static Delegate cb_getEmail;
		static Delegate cb_setEmail_Ljava_lang_String_;
		static Delegate cb_getError;
		/// <summary>
		/// This setter's parameter type is JSONServiceError from the same bean package as this
		/// class.
		/// </summary>
		static Delegate cb_setError_Lcom_jalrania_android_sdk_bean_JSONServiceError_;
		static Delegate cb_getHasMore;
		static Delegate cb_setHasMore_Ljava_lang_Boolean_;
		static Delegate cb_getHelpMessageContent;
		static Delegate cb_setHelpMessageContent_Ljava_lang_String_;
		static Delegate cb_getHideLocation;
		static Delegate cb_setHideLocation_Ljava_lang_Boolean_;
		static Delegate cb_getHost;
		static Delegate cb_setHost_Lcom_jalrania_android_sdk_model_CLHost_;
		static Delegate cb_getHostResponseCode;
		static Delegate cb_setHostResponseCode_Ljava_lang_String_;
		static Delegate cb_getIPEK;
		static Delegate cb_setIPEK_Ljava_lang_String_;
		static Delegate cb_getInstallmentCode;
		static Delegate cb_setInstallmentCode_Ljava_lang_String_;
		static Delegate cb_getInvoiceNumber;
		static Delegate cb_setInvoiceNumber_Ljava_lang_String_;
		static Delegate cb_getIssuerApplicationData;
		static Delegate cb_setIssuerApplicationData_Ljava_lang_String_;
		static Delegate cb_getIssuerAuthData;
		static Delegate cb_setIssuerAuthData_Ljava_lang_String_;
		static Delegate cb_getIssuerScripts;
		static Delegate cb_setIssuerScripts_Ljava_lang_String_;
		static Delegate cb_getItemDesc;
		static Delegate cb_setItemDesc_Ljava_lang_String_;
		static Delegate cb_getItemImage;
		static Delegate cb_setItemImage_Ljava_lang_String_;
		static Delegate cb_getItemsPerPage;
		/// <summary>
		/// Paging and count values such as ItemsPerPage use java.lang.Integer, boxed like
		/// AmountAuthorisedNumeric.
		/// </summary>
		static Delegate cb_setItemsPerPage_Ljava_lang_Integer_;
		static Delegate cb_getKEK;
		static Delegate cb_setKEK_Ljava_lang_String_;
		static Delegate cb_getKSN;
		static Delegate cb_setKSN_Ljava_lang_String_;
		static Delegate cb_getLanguage;
		static Delegate cb_setLanguage_Ljava_lang_String_;
		static Delegate cb_getLatitude;
		static Delegate cb_setLatitude_Ljava_lang_String_;
		static Delegate cb_getLongitude;
		static Delegate cb_setLongitude_Ljava_lang_String_;
		static Delegate cb_getMD5Hash;
		static Delegate cb_setMD5Hash_Ljava_lang_String_;
		static Delegate cb_getMerchantTransactionID;
		static Delegate cb_setMerchantTransactionID_Ljava_lang_String_;
		static Delegate cb_getMobileNo;
		static Delegate cb_setMobileNo_Ljava_lang_String_;
		static Delegate cb_getMobileUpdateURL;
		static Delegate cb_setMobileUpdateURL_Ljava_lang_String_;
		static Delegate cb_getPAN;
		static Delegate cb_setPAN_Ljava_lang_String_;
		static Delegate cb_getPANSeqNo;
		static Delegate cb_setPANSeqNo_Ljava_lang_String_;
		static Delegate cb_getPIN;
		static Delegate cb_setPIN_Ljava_lang_String_;
		static Delegate cb_getPagingNo;
		static Delegate cb_setPagingNo_Ljava_lang_Integer_;
		static Delegate cb_getParameterList;
		static Delegate cb_setParameterList_Ljava_util_ArrayList_;
		static Delegate cb_getPaymentCapability;
		/// <summary>
		/// Parameter types from com_jalrania_android_sdk directly and from its payment and
		/// paymenthistory subpackages appear alongside the model ones, each spelled with the same
		/// underscore rule.
		/// </summary>
		static Delegate cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
		static Delegate cb_getPaymentUrl;
		static Delegate cb_setPaymentUrl_Ljava_lang_String_;
		static Delegate cb_getPkXML;
		static Delegate cb_setPkXML_Ljava_lang_String_;
		static Delegate cb_getPlatform;
		static Delegate cb_setPlatform_Ljava_lang_String_;
		static Delegate cb_getPlatformTypeEnum;
		static Delegate cb_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_;
		static Delegate cb_getQrCodeContent;
		static Delegate cb_setQrCodeContent_Ljava_lang_String_;
		static Delegate cb_getReaderSerialNo;
		static Delegate cb_setReaderSerialNo_Ljava_lang_String_;
		static Delegate cb_getReceiptNumber;
		static Delegate cb_setReceiptNumber_Ljava_lang_String_;
		static Delegate cb_getRememberEmail;
		static Delegate cb_setRememberEmail_Ljava_lang_Boolean_;
		static Delegate cb_getRememberMobileNo;
		static Delegate cb_setRememberMobileNo_Ljava_lang_Boolean_;
		static Delegate cb_getRequestStatus;
		static Delegate cb_setRequestStatus_Ljava_lang_String_;
		static Delegate cb_getResponseContainer;
		static Delegate cb_setResponseContainer_Ljava_lang_String_;
		static Delegate cb_getReversalMode;
		static Delegate cb_setReversalMode_Ljava_lang_String_;
		static Delegate cb_getSalesReversalTrxID;
		static Delegate cb_setSalesReversalTrxID_Ljava_lang_String_;
		static Delegate cb_getSearchTransaction;
		static Delegate cb_setSearchTransaction_Lcom_jalrania_android_sdk_paymenthistory_SearchTransaction_;
		static Delegate cb_getSecurityType;
		/// <summary>
		/// JSONServiceDTO_SECURITY_TYPE_ names a type nested inside the Java JSONServiceDTO class.
		/// </summary>
		static Delegate cb_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_;
		static Delegate cb_getServiceName;
		static Delegate cb_setServiceName_Ljava_lang_String_;
		static Delegate cb_getSessionKey;
		static Delegate cb_setSessionKey_Ljava_lang_String_;
		static Delegate cb_getSignatureImage;
		static Delegate cb_setSignatureImage_Ljava_lang_String_;
		static Delegate cb_getTerminalVerificationResults;
		static Delegate cb_setTerminalVerificationResults_Ljava_lang_String_;
		static Delegate cb_getTid;
		static Delegate cb_setTid_Ljava_lang_String_;
		static Delegate cb_getTotalAmount;
		static Delegate cb_setTotalAmount_Ljava_lang_String_;
		static Delegate cb_getTotalTransactionCount;
		static Delegate cb_setTotalTransactionCount_Ljava_lang_Integer_;
		static Delegate cb_getTrack2Equilavent;
		static Delegate cb_setTrack2Equilavent_Ljava_lang_String_;
		static Delegate cb_getTransactionDate;
		static Delegate cb_setTransactionDate_Ljava_lang_String_;
		static Delegate cb_getTransactionDetail;
		static Delegate cb_setTransactionDetail_Lcom_jalrania_android_sdk_bean_JSONTransaction_;
		static Delegate cb_getTransactionID;
		static Delegate cb_setTransactionID_Ljava_lang_String_;
		static Delegate cb_getTransactionList;
		static Delegate cb_setTransactionList_Ljava_util_ArrayList_;
		static Delegate cb_getTransactionSequenceCounter;
		static Delegate cb_setTransactionSequenceCounter_Ljava_lang_String_;
		static Delegate cb_getTransactionStatusInfo;
		static Delegate cb_setTransactionStatusInfo_Ljava_lang_String_;
		static Delegate cb_getTransactionType;
		/// <summary>
		/// TransactionType here is a type from the bean package, distinct from the static
		/// TransactionTypeGoods and TransactionTypeServices fields, which are java.lang.Integer
		/// values.
		/// </summary>
		static Delegate cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
		static Delegate cb_getTransferDetail;
		static Delegate cb_setTransferDetail_Lcom_jalrania_android_sdk_CLTransferDetail_;
		static Delegate cb_getUnpredictableNumber;
		static Delegate cb_setUnpredictableNumber_Ljava_lang_String_;
		static Delegate cb_getUserAdmin;
		static Delegate cb_setUserAdmin_Ljava_lang_String_;
		static Delegate cb_getUserDevice;
		static Delegate cb_setUserDevice_Ljava_lang_String_;
		static Delegate cb_getUserID;
		static Delegate cb_setUserID_Ljava_lang_String_;
		static Delegate cb_getUserNewPIN;
		static Delegate cb_setUserNewPIN_Ljava_lang_String_;
		static Delegate cb_getUserPIN;
		static Delegate cb_setUserPIN_Ljava_lang_String_;
		static Delegate cb_getVerificationMode;
		static Delegate cb_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_;
		static Delegate cb_getVersionNo;
		static Delegate cb_setVersionNo_Ljava_lang_String_;
		static Delegate cb_getVoidReversalTrxID;
		static Delegate cb_setVoidReversalTrxID_Ljava_lang_String_;
		/// <summary>
		/// appendParameters takes a JSONParameter from the bean package.
		/// </summary>
		static Delegate cb_appendParameters_Lcom_jalrania_android_sdk_bean_JSONParameter_;
		static Delegate cb_getSearchString;
		static Delegate cb_getoAuthToken;
		/// <summary>
		/// arrayLjava_lang_String_ marks a String[] parameter, unlike the single-String setters
		/// above.
		/// </summary>
		static Delegate cb_setSearchString_arrayLjava_lang_String_;
		/// <summary>
		/// The matching getter slot is cb_getoAuthToken; this setter slot takes a single
		/// java.lang.String.
		/// </summary>
		static Delegate cb_setoAuthToken_Ljava_lang_String_;
	}
}
