/*
 * Lets C# code call methods of a Java object through JNI and get each result back as a managed
 * string. Every public method here takes no argument, one int or one byte, and returns a string.
 * On a call, the method looks up its Java method ID once and keeps it in a static field, resolving
 * the class through class_ref. It then invokes the method on Handle and turns the returned local
 * reference into a C# string. For the reverse direction, each GetXHandler builds a delegate around
 * a static n_X method, so Java can reach a C# override of X. The class handle, method IDs and
 * delegates are static, so all instances share them.
 */
using System;
using Android.Runtime;

namespace Com.Tallaria.Www.Ba08 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']"
	[Register ("com/tallaria/www/ba08/BA08Manager", DoNotGenerateAcw=true)]
	public class BA08Manager : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by JNIEnv.FindClass through its ref parameter the first time class_ref is
		/// read, and reused after that; `new` hides the field of the same name on the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and every nonvirtual call goes through this property. The class
		/// path must match the Java class exactly, or the lookup fails at run time.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tallaria/www/ba08/BA08Manager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this marks the class where this wrapper stops. Each method
		/// compares GetType() with ThresholdType to choose between a virtual and a nonvirtual Java
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BA08Manager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The n_X callbacks rely
		/// on it when GetObject must build a C# wrapper for a Java reference, and transfer says
		/// whether the wrapper takes over that reference.
		/// </summary>
		protected BA08Manager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor; it is looked up on the first direct
		/// construction and kept for later ones.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/constructor[@name='BA08Manager']"
		[Register (".ctor", "()V", "")]
		public unsafe BA08Manager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached when this body starts, it is kept, and no
			// second Java instance is created for the same C# object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object is created from the subclass type with the
				// "()V" signature instead of from class_ref. This lets the Java side of overridden
				// methods call back into the subclass's C# code.
				if (GetType () != typeof (BA08Manager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Plain BA08Manager path: the constructor ID is looked up once and reused, just as
				// each method below caches its own ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and hands back a local reference,
				// which SetHandle takes over (TransferLocalRef). FinishCreateInstance then runs
				// the constructor on that object, so both steps are needed before Handle is
				// usable.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for CIMCancelPrepare. Keeping it in a static field
		/// means it is built once, stays reachable, and every later registration reuses it.
		/// </summary>
		static Delegate cb_CIMCancelPrepare;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in C# calls this getter directly. It is found by name through the third argument
		/// of the Register attribute on CIMCancelPrepare, so renaming it means changing that string
		/// too.
		/// </summary>
		static Delegate GetCIMCancelPrepareHandler ()
		{
			if (cb_CIMCancelPrepare == null)
				cb_CIMCancelPrepare = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CIMCancelPrepare);
			return cb_CIMCancelPrepare;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment and native__this is the Java object
		/// whose method was called.
		/// </summary>
		static IntPtr n_CIMCancelPrepare (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by the caller. GetObject returns the
			// existing C# peer or wraps the reference, so virtual dispatch reaches any C#
			// override.
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a newly created Java string reference.
			return JNIEnv.NewString (__this.CIMCancelPrepare ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call, then the cached ID of the Java CIMCancelPrepare method taking
		/// no arguments and returning a String.
		/// </summary>
		static IntPtr id_CIMCancelPrepare;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMCancelPrepare' and count(parameter)=0]"
		[Register ("CIMCancelPrepare", "()Ljava/lang/String;", "GetCIMCancelPrepareHandler")]
		public virtual unsafe string CIMCancelPrepare ()
		{
			// The name and signature strings must match the Java declaration exactly;
			// "()Ljava/lang/String;" means no parameters and a String result.
			if (id_CIMCancelPrepare == IntPtr.Zero)
				id_CIMCancelPrepare = JNIEnv.GetMethodID (class_ref, "CIMCancelPrepare", "()Ljava/lang/String;");
			try {
				// When the object's C# type is exactly this class, a normal virtual call is
				// enough. For a subclass, the call targets ThresholdClass nonvirtually. Otherwise
				// a C# override that calls base would go to Java, be dispatched back to the
				// override, and recurse without end. The nonvirtual ID is looked up again on each
				// call instead of being cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMCancelPrepare), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMCancelPrepare", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-C# path of CIMCashInTo. The _B suffix follows the byte
		/// parameter in the Java signature.
		/// </summary>
		static Delegate cb_CIMCashInTo_B;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate type, Func&lt;IntPtr, IntPtr, sbyte, IntPtr&gt;, must match
		/// n_CIMCashInTo_B: environment, object, one Java byte, and a returned string reference.
		/// </summary>
		static Delegate GetCIMCashInTo_BHandler ()
		{
			if (cb_CIMCashInTo_B == null)
				cb_CIMCashInTo_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_CIMCashInTo_B);
			return cb_CIMCashInTo_B;
		}

		/// <summary>
		/// p0 arrives as sbyte because a Java byte is signed 8-bit, range -128 to 127, the same as
		/// sbyte.
		/// </summary>
		static IntPtr n_CIMCashInTo_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards p0 unchanged to the virtual CIMCashInTo, so a subclass override receives
			// the value Java passed.
			return JNIEnv.NewString (__this.CIMCashInTo (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of CIMCashInTo with signature "(B)Ljava/lang/String;", one byte in and a
		/// String out.
		/// </summary>
		static IntPtr id_CIMCashInTo_B;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMCashInTo' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("CIMCashInTo", "(B)Ljava/lang/String;", "GetCIMCashInTo_BHandler")]
		public virtual unsafe string CIMCashInTo (sbyte p0)
		{
			if (id_CIMCashInTo_B == IntPtr.Zero)
				id_CIMCashInTo_B = JNIEnv.GetMethodID (class_ref, "CIMCashInTo", "(B)Ljava/lang/String;");
			try {
				// One stack-allocated JValue holds the single argument; it lives only until this
				// method returns, which is long enough for the synchronous call.
				JValue* __args = stackalloc JValue [1];
				// Java byte values are limited to sbyte's range: passing (sbyte)-1 gives Java -1,
				// and a number such as 200 can't be written as an sbyte without a cast that wraps
				// it to -56.
				__args [0] = new JValue (p0);
				// This is the same virtual-or-nonvirtual choice as in CIMCancelPrepare, with
				// __args passed in both branches.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMCashInTo_B, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMCashInTo", "(B)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMCashOutFrom; its setup matches CIMCashInTo's, including the single byte
		/// argument.
		/// </summary>
		static Delegate cb_CIMCashOutFrom_B;
#pragma warning disable 0169
		static Delegate GetCIMCashOutFrom_BHandler ()
		{
			if (cb_CIMCashOutFrom_B == null)
				cb_CIMCashOutFrom_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_CIMCashOutFrom_B);
			return cb_CIMCashOutFrom_B;
		}

		/// <summary>
		/// Java reaches this only through the delegate registered for CIMCashOutFrom, and it passes
		/// p0 to the C# method that may be overridden.
		/// </summary>
		static IntPtr n_CIMCashOutFrom_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMCashOutFrom (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMCashOutFrom(byte), resolved on first use against class_ref.
		/// </summary>
		static IntPtr id_CIMCashOutFrom_B;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMCashOutFrom' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("CIMCashOutFrom", "(B)Ljava/lang/String;", "GetCIMCashOutFrom_BHandler")]
		public virtual unsafe string CIMCashOutFrom (sbyte p0)
		{
			if (id_CIMCashOutFrom_B == IntPtr.Zero)
				id_CIMCashOutFrom_B = JNIEnv.GetMethodID (class_ref, "CIMCashOutFrom", "(B)Ljava/lang/String;");
			try {
				// As in CIMCashInTo, the byte goes into a one-slot JValue buffer on the stack
				// before the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMCashOutFrom_B, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMCashOutFrom", "(B)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMCloseComm, a method with no arguments; it is created on the first
		/// request from GetCIMCloseCommHandler.
		/// </summary>
		static Delegate cb_CIMCloseComm;
#pragma warning disable 0169
		static Delegate GetCIMCloseCommHandler ()
		{
			if (cb_CIMCloseComm == null)
				cb_CIMCloseComm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CIMCloseComm);
			return cb_CIMCloseComm;
		}

		/// <summary>
		/// Callback from Java for CIMCloseComm. Its result becomes a new Java string reference.
		/// </summary>
		static IntPtr n_CIMCloseComm (IntPtr jnienv, IntPtr native__this)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMCloseComm ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMCloseComm; it stays zero until the first call.
		/// </summary>
		static IntPtr id_CIMCloseComm;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMCloseComm' and count(parameter)=0]"
		[Register ("CIMCloseComm", "()Ljava/lang/String;", "GetCIMCloseCommHandler")]
		public virtual unsafe string CIMCloseComm ()
		{
			if (id_CIMCloseComm == IntPtr.Zero)
				id_CIMCloseComm = JNIEnv.GetMethodID (class_ref, "CIMCloseComm", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMCloseComm), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMCloseComm", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMGetAllRecogniseAbility, kept so that repeated handler requests return
		/// the same object.
		/// </summary>
		static Delegate cb_CIMGetAllRecogniseAbility;
#pragma warning disable 0169
		static Delegate GetCIMGetAllRecogniseAbilityHandler ()
		{
			if (cb_CIMGetAllRecogniseAbility == null)
				cb_CIMGetAllRecogniseAbility = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CIMGetAllRecogniseAbility);
			return cb_CIMGetAllRecogniseAbility;
		}

		static IntPtr n_CIMGetAllRecogniseAbility (IntPtr jnienv, IntPtr native__this)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMGetAllRecogniseAbility ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMGetAllRecogniseAbility, which takes no arguments and returns a String.
		/// </summary>
		static IntPtr id_CIMGetAllRecogniseAbility;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMGetAllRecogniseAbility' and count(parameter)=0]"
		[Register ("CIMGetAllRecogniseAbility", "()Ljava/lang/String;", "GetCIMGetAllRecogniseAbilityHandler")]
		public virtual unsafe string CIMGetAllRecogniseAbility ()
		{
			if (id_CIMGetAllRecogniseAbility == IntPtr.Zero)
				id_CIMGetAllRecogniseAbility = JNIEnv.GetMethodID (class_ref, "CIMGetAllRecogniseAbility", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMGetAllRecogniseAbility), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMGetAllRecogniseAbility", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMGetAllRecogniseNum; its registration follows the same pattern as the
		/// other methods with no arguments.
		/// </summary>
		static Delegate cb_CIMGetAllRecogniseNum;
#pragma warning disable 0169
		static Delegate GetCIMGetAllRecogniseNumHandler ()
		{
			if (cb_CIMGetAllRecogniseNum == null)
				cb_CIMGetAllRecogniseNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CIMGetAllRecogniseNum);
			return cb_CIMGetAllRecogniseNum;
		}

		static IntPtr n_CIMGetAllRecogniseNum (IntPtr jnienv, IntPtr native__this)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMGetAllRecogniseNum ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMGetAllRecogniseNum. In the subclass branch below, the ID is resolved
		/// against ThresholdClass, not taken from this field.
		/// </summary>
		static IntPtr id_CIMGetAllRecogniseNum;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMGetAllRecogniseNum' and count(parameter)=0]"
		[Register ("CIMGetAllRecogniseNum", "()Ljava/lang/String;", "GetCIMGetAllRecogniseNumHandler")]
		public virtual unsafe string CIMGetAllRecogniseNum ()
		{
			if (id_CIMGetAllRecogniseNum == IntPtr.Zero)
				id_CIMGetAllRecogniseNum = JNIEnv.GetMethodID (class_ref, "CIMGetAllRecogniseNum", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMGetAllRecogniseNum), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMGetAllRecogniseNum", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMGetCapabilities, used when Java must call a C# override.
		/// </summary>
		static Delegate cb_CIMGetCapabilities;
#pragma warning disable 0169
		static Delegate GetCIMGetCapabilitiesHandler ()
		{
			if (cb_CIMGetCapabilities == null)
				cb_CIMGetCapabilities = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CIMGetCapabilities);
			return cb_CIMGetCapabilities;
		}

		static IntPtr n_CIMGetCapabilities (IntPtr jnienv, IntPtr native__this)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMGetCapabilities ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMGetCapabilities; the name string must keep the exact Java spelling and
		/// case.
		/// </summary>
		static IntPtr id_CIMGetCapabilities;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMGetCapabilities' and count(parameter)=0]"
		[Register ("CIMGetCapabilities", "()Ljava/lang/String;", "GetCIMGetCapabilitiesHandler")]
		public virtual unsafe string CIMGetCapabilities ()
		{
			if (id_CIMGetCapabilities == IntPtr.Zero)
				id_CIMGetCapabilities = JNIEnv.GetMethodID (class_ref, "CIMGetCapabilities", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMGetCapabilities), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMGetCapabilities", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMGetCashInfo, built lazily by GetCIMGetCashInfoHandler.
		/// </summary>
		static Delegate cb_CIMGetCashInfo;
#pragma warning disable 0169
		static Delegate GetCIMGetCashInfoHandler ()
		{
			if (cb_CIMGetCashInfo == null)
				cb_CIMGetCashInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CIMGetCashInfo);
			return cb_CIMGetCashInfo;
		}

		static IntPtr n_CIMGetCashInfo (IntPtr jnienv, IntPtr native__this)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMGetCashInfo ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMGetCashInfo; it is resolved once and shared by all instances, since the
		/// field is static.
		/// </summary>
		static IntPtr id_CIMGetCashInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMGetCashInfo' and count(parameter)=0]"
		[Register ("CIMGetCashInfo", "()Ljava/lang/String;", "GetCIMGetCashInfoHandler")]
		public virtual unsafe string CIMGetCashInfo ()
		{
			if (id_CIMGetCashInfo == IntPtr.Zero)
				id_CIMGetCashInfo = JNIEnv.GetMethodID (class_ref, "CIMGetCashInfo", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMGetCashInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMGetCashInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMGetRecogniseAbility, the single-result counterpart of
		/// CIMGetAllRecogniseAbility by name; the two share no state in this class.
		/// </summary>
		static Delegate cb_CIMGetRecogniseAbility;
#pragma warning disable 0169
		static Delegate GetCIMGetRecogniseAbilityHandler ()
		{
			if (cb_CIMGetRecogniseAbility == null)
				cb_CIMGetRecogniseAbility = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CIMGetRecogniseAbility);
			return cb_CIMGetRecogniseAbility;
		}

		static IntPtr n_CIMGetRecogniseAbility (IntPtr jnienv, IntPtr native__this)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMGetRecogniseAbility ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMGetRecogniseAbility with no arguments.
		/// </summary>
		static IntPtr id_CIMGetRecogniseAbility;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMGetRecogniseAbility' and count(parameter)=0]"
		[Register ("CIMGetRecogniseAbility", "()Ljava/lang/String;", "GetCIMGetRecogniseAbilityHandler")]
		public virtual unsafe string CIMGetRecogniseAbility ()
		{
			if (id_CIMGetRecogniseAbility == IntPtr.Zero)
				id_CIMGetRecogniseAbility = JNIEnv.GetMethodID (class_ref, "CIMGetRecogniseAbility", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMGetRecogniseAbility), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMGetRecogniseAbility", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMGetRecogniseNum.
		/// </summary>
		static Delegate cb_CIMGetRecogniseNum;
#pragma warning disable 0169
		static Delegate GetCIMGetRecogniseNumHandler ()
		{
			if (cb_CIMGetRecogniseNum == null)
				cb_CIMGetRecogniseNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CIMGetRecogniseNum);
			return cb_CIMGetRecogniseNum;
		}

		static IntPtr n_CIMGetRecogniseNum (IntPtr jnienv, IntPtr native__this)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMGetRecogniseNum ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMGetRecogniseNum. Like every call here, its result comes back as a local
		/// reference, and GetString takes it over with TransferLocalRef.
		/// </summary>
		static IntPtr id_CIMGetRecogniseNum;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMGetRecogniseNum' and count(parameter)=0]"
		[Register ("CIMGetRecogniseNum", "()Ljava/lang/String;", "GetCIMGetRecogniseNumHandler")]
		public virtual unsafe string CIMGetRecogniseNum ()
		{
			if (id_CIMGetRecogniseNum == IntPtr.Zero)
				id_CIMGetRecogniseNum = JNIEnv.GetMethodID (class_ref, "CIMGetRecogniseNum", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMGetRecogniseNum), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMGetRecogniseNum", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMGetStatus.
		/// </summary>
		static Delegate cb_CIMGetStatus;
#pragma warning disable 0169
		static Delegate GetCIMGetStatusHandler ()
		{
			if (cb_CIMGetStatus == null)
				cb_CIMGetStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CIMGetStatus);
			return cb_CIMGetStatus;
		}

		static IntPtr n_CIMGetStatus (IntPtr jnienv, IntPtr native__this)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMGetStatus ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMGetStatus, resolved on its first call.
		/// </summary>
		static IntPtr id_CIMGetStatus;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMGetStatus' and count(parameter)=0]"
		[Register ("CIMGetStatus", "()Ljava/lang/String;", "GetCIMGetStatusHandler")]
		public virtual unsafe string CIMGetStatus ()
		{
			if (id_CIMGetStatus == IntPtr.Zero)
				id_CIMGetStatus = JNIEnv.GetMethodID (class_ref, "CIMGetStatus", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMGetStatus), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMGetStatus", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMInit. The _I suffix marks its single int parameter, so the delegate type
		/// carries an int between the object pointer and the result.
		/// </summary>
		static Delegate cb_CIMInit_I;
#pragma warning disable 0169
		static Delegate GetCIMInit_IHandler ()
		{
			if (cb_CIMInit_I == null)
				cb_CIMInit_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CIMInit_I);
			return cb_CIMInit_I;
		}

		/// <summary>
		/// A Java int maps directly to a C# int, since both are signed 32-bit, so p0 needs no
		/// conversion before it reaches CIMInit.
		/// </summary>
		static IntPtr n_CIMInit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMInit (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMInit with signature "(I)Ljava/lang/String;".
		/// </summary>
		static IntPtr id_CIMInit_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMInit' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("CIMInit", "(I)Ljava/lang/String;", "GetCIMInit_IHandler")]
		public virtual unsafe string CIMInit (int p0)
		{
			if (id_CIMInit_I == IntPtr.Zero)
				id_CIMInit_I = JNIEnv.GetMethodID (class_ref, "CIMInit", "(I)Ljava/lang/String;");
			try {
				// The int goes into one JValue slot; for example, CIMInit(9600) sends the Java int
				// 9600 unchanged.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMInit_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMInit", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMPrepareDeposit.
		/// </summary>
		static Delegate cb_CIMPrepareDeposit;
#pragma warning disable 0169
		static Delegate GetCIMPrepareDepositHandler ()
		{
			if (cb_CIMPrepareDeposit == null)
				cb_CIMPrepareDeposit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CIMPrepareDeposit);
			return cb_CIMPrepareDeposit;
		}

		static IntPtr n_CIMPrepareDeposit (IntPtr jnienv, IntPtr native__this)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMPrepareDeposit ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMPrepareDeposit, which takes no arguments.
		/// </summary>
		static IntPtr id_CIMPrepareDeposit;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMPrepareDeposit' and count(parameter)=0]"
		[Register ("CIMPrepareDeposit", "()Ljava/lang/String;", "GetCIMPrepareDepositHandler")]
		public virtual unsafe string CIMPrepareDeposit ()
		{
			if (id_CIMPrepareDeposit == IntPtr.Zero)
				id_CIMPrepareDeposit = JNIEnv.GetMethodID (class_ref, "CIMPrepareDeposit", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMPrepareDeposit), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMPrepareDeposit", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMSetCommPara. Despite the "Set" in its name, its Java signature takes no
		/// arguments, so no value is passed.
		/// </summary>
		static Delegate cb_CIMSetCommPara;
#pragma warning disable 0169
		static Delegate GetCIMSetCommParaHandler ()
		{
			if (cb_CIMSetCommPara == null)
				cb_CIMSetCommPara = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CIMSetCommPara);
			return cb_CIMSetCommPara;
		}

		static IntPtr n_CIMSetCommPara (IntPtr jnienv, IntPtr native__this)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMSetCommPara ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMSetCommPara, whose signature "()Ljava/lang/String;" has no parameters.
		/// </summary>
		static IntPtr id_CIMSetCommPara;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMSetCommPara' and count(parameter)=0]"
		[Register ("CIMSetCommPara", "()Ljava/lang/String;", "GetCIMSetCommParaHandler")]
		public virtual unsafe string CIMSetCommPara ()
		{
			if (id_CIMSetCommPara == IntPtr.Zero)
				id_CIMSetCommPara = JNIEnv.GetMethodID (class_ref, "CIMSetCommPara", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMSetCommPara), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMSetCommPara", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for CIMSetRecogniseAbility(int); it is built and reused the same way as
		/// CIMInit's.
		/// </summary>
		static Delegate cb_CIMSetRecogniseAbility_I;
#pragma warning disable 0169
		static Delegate GetCIMSetRecogniseAbility_IHandler ()
		{
			if (cb_CIMSetRecogniseAbility_I == null)
				cb_CIMSetRecogniseAbility_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CIMSetRecogniseAbility_I);
			return cb_CIMSetRecogniseAbility_I;
		}

		/// <summary>
		/// Passes the Java int straight through to the C# method, which a subclass may override.
		/// </summary>
		static IntPtr n_CIMSetRecogniseAbility_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CIMSetRecogniseAbility (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CIMSetRecogniseAbility with one int parameter.
		/// </summary>
		static IntPtr id_CIMSetRecogniseAbility_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='CIMSetRecogniseAbility' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("CIMSetRecogniseAbility", "(I)Ljava/lang/String;", "GetCIMSetRecogniseAbility_IHandler")]
		public virtual unsafe string CIMSetRecogniseAbility (int p0)
		{
			if (id_CIMSetRecogniseAbility_I == IntPtr.Zero)
				id_CIMSetRecogniseAbility_I = JNIEnv.GetMethodID (class_ref, "CIMSetRecogniseAbility", "(I)Ljava/lang/String;");
			try {
				// One-slot argument buffer for p0, passed in both the virtual and the nonvirtual
				// branch.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CIMSetRecogniseAbility_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CIMSetRecogniseAbility", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for StartGalterioCommManager.
		/// </summary>
		static Delegate cb_StartGalterioCommManager;
#pragma warning disable 0169
		static Delegate GetStartGalterioCommManagerHandler ()
		{
			if (cb_StartGalterioCommManager == null)
				cb_StartGalterioCommManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StartGalterioCommManager);
			return cb_StartGalterioCommManager;
		}

		static IntPtr n_StartGalterioCommManager (IntPtr jnienv, IntPtr native__this)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StartGalterioCommManager ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for StartGalterioCommManager, which takes no arguments.
		/// </summary>
		static IntPtr id_StartGalterioCommManager;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='StartGalterioCommManager' and count(parameter)=0]"
		[Register ("StartGalterioCommManager", "()Ljava/lang/String;", "GetStartGalterioCommManagerHandler")]
		public virtual unsafe string StartGalterioCommManager ()
		{
			if (id_StartGalterioCommManager == IntPtr.Zero)
				id_StartGalterioCommManager = JNIEnv.GetMethodID (class_ref, "StartGalterioCommManager", "()Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_StartGalterioCommManager), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StartGalterioCommManager", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The field name keeps the Java method's lower-case spelling, helloWorld, while its
		/// handler and C# method use HelloWorld.
		/// </summary>
		static Delegate cb_helloWorld;
#pragma warning disable 0169
		static Delegate GetHelloWorldHandler ()
		{
			if (cb_helloWorld == null)
				cb_helloWorld = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_HelloWorld);
			return cb_helloWorld;
		}

		static IntPtr n_HelloWorld (IntPtr jnienv, IntPtr native__this)
		{
			BA08Manager __this = global::Java.Lang.Object.GetObject<BA08Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HelloWorld ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute and both GetMethodID calls must use the Java name "helloWorld".
		/// Only the C# method name is capitalised, so changing these strings to match it would
		/// break the lookup.
		/// </summary>
		static IntPtr id_helloWorld;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallaria.www.ba08']/class[@name='BA08Manager']/method[@name='helloWorld' and count(parameter)=0]"
		[Register ("helloWorld", "()Ljava/lang/String;", "GetHelloWorldHandler")]
		public virtual unsafe string HelloWorld ()
		{
			// Looks up the ID under the Java spelling "helloWorld", not the C# name HelloWorld.
			if (id_helloWorld == IntPtr.Zero)
				id_helloWorld = JNIEnv.GetMethodID (class_ref, "helloWorld", "()Ljava/lang/String;");
			try {
				// Same dispatch choice as every other method, with the result converted through
				// GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_helloWorld), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "helloWorld", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
