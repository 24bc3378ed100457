/*
 * Exposes a Java exception class to C# through JNI, so managed code can create, throw and read it
 * as a Java.Lang.Exception. The constructors create the Java object and bind it to this managed
 * object. The AddMessage, ErrorCode and ToString getters forward to the Java methods through
 * cached method IDs. The static n_ callbacks let Java reach managed overrides of those members.
 * The constants mirror the Java error-code fields and cover every value from 0 to 11 once, to be
 * compared against ErrorCode.
 */
#nullable restore
using System;
using Android.Runtime;

namespace IT.LandaBex.Api.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']"
	[global::Android.Runtime.Register ("it/custom/printer/api/android/CustomException", DoNotGenerateAcw=true)]
	public class CustomException : global::Java.Lang.Exception {

		/// <summary>
		/// Java class handle, filled on first use of class_ref and then reused; it hides the base
		/// class's field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The handle is passed by ref so the first lookup is stored in java_class_handle
				// and later reads skip the search.
				return global::Android.Runtime.JNIEnv.FindClass ("it/custom/printer/api/android/CustomException", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters and ToString compare against this class handle, so calls from managed
		/// subclasses are sent to this Java class's own methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each getter: only an object whose exact type is
		/// CustomException uses a normal virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CustomException); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected CustomException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/field[@name='ERR_DATABARCODE']"
		[global::Android.Runtime.Register ("ERR_DATABARCODE")]
		public const int ErrDatabarcode = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/field[@name='ERR_DATANOTAVAILABLE']"
		[global::Android.Runtime.Register ("ERR_DATANOTAVAILABLE")]
		public const int ErrDatanotavailable = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/field[@name='ERR_DEVICENOTRECOGNIZED']"
		[global::Android.Runtime.Register ("ERR_DEVICENOTRECOGNIZED")]
		public const int ErrDevicenotrecognized = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/field[@name='ERR_DEVICENOTSUPPORTED']"
		[global::Android.Runtime.Register ("ERR_DEVICENOTSUPPORTED")]
		public const int ErrDevicenotsupported = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/field[@name='ERR_GENERIC']"
		[global::Android.Runtime.Register ("ERR_GENERIC")]
		public const int ErrGeneric = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/field[@name='ERR_INITCOMMUNICATIONERROR']"
		[global::Android.Runtime.Register ("ERR_INITCOMMUNICATIONERROR")]
		public const int ErrInitcommunicationerror = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/field[@name='ERR_PRINTERCOMMUNICATIONERROR']"
		[global::Android.Runtime.Register ("ERR_PRINTERCOMMUNICATIONERROR")]
		public const int ErrPrintercommunicationerror = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/field[@name='ERR_PRINTERNOTCONNECTED']"
		[global::Android.Runtime.Register ("ERR_PRINTERNOTCONNECTED")]
		public const int ErrPrinternotconnected = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/field[@name='ERR_UNSUPPORTEDFUNCTION']"
		[global::Android.Runtime.Register ("ERR_UNSUPPORTEDFUNCTION")]
		public const int ErrUnsupportedfunction = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/field[@name='ERR_WRONGPARAMETERVALUE']"
		[global::Android.Runtime.Register ("ERR_WRONGPARAMETERVALUE")]
		public const int ErrWrongparametervalue = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/field[@name='ERR_WRONGPICTURE']"
		[global::Android.Runtime.Register ("ERR_WRONGPICTURE")]
		public const int ErrWrongpicture = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/field[@name='ERR_WRONGPRINTERFONT']"
		[global::Android.Runtime.Register ("ERR_WRONGPRINTERFONT")]
		public const int ErrWrongprinterfont = (int) 5;

		/// <summary>
		/// Constructor method ID for the string overload, looked up once and kept for all later
		/// instances.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/constructor[@name='CustomException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CustomException (string? strMessage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given no handle, so a non-zero handle here means a Java
			// object is already bound and creating another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to a Java copy of the message; the finally block releases it once
			// the Java constructor has run.
			var __jnienv = global::Android.Runtime.JNIEnv.NewString (strMessage);
			try {
				const string __id = "(Ljava/lang/String;)V";
				var __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (__jnienv);
				// A managed subclass has its own Java class, so the object is created from
				// GetType() and the signature rather than from the cached ID, which belongs to
				// CustomException alone.
				if (GetType () != typeof (CustomException)) {
					// Setting the handle between the start and finish of creation binds this
					// managed object before the Java constructor body runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Lazy lookup; only the exact-type path reads or fills this cached ID.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);

				// Runs the Java constructor with the message argument on the object allocated
				// above.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Runs on success and on failure, so the string reference never outlives the
				// constructor call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__jnienv);
			}
		}

		/// <summary>
		/// Cached constructor ID for the long overload, filled on first exact-type construction.
		/// </summary>
		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/constructor[@name='CustomException' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		public unsafe CustomException (long lErrorCode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the string overload when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// A long is passed by value, so there is no Java reference to release and no
			// try/finally is needed.
			var __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (lErrorCode);
			if (GetType () != typeof (CustomException)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			// Looked up once with signature (J)V, then reused by every later CustomException(long)
			// call.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}

		/// <summary>
		/// Cached constructor ID for the overload taking both an error code and an extra
		/// description.
		/// </summary>
		static IntPtr id_ctor_JLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/constructor[@name='CustomException' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;)V", "")]
		public unsafe CustomException (long lErrorCode, string? strAddErrorDescr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the description needs a Java string; the code goes in as a plain long in the
			// first argument slot.
			var __jnienv = global::Android.Runtime.JNIEnv.NewString (strAddErrorDescr);
			try {
				var __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (lErrorCode);
				__args [1] = new global::Android.Runtime.JValue (__jnienv);
				// Subclass path, as in the other constructors: creation by runtime type and
				// signature string, skipping the cached ID.
				if (GetType () != typeof (CustomException)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(JLjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(JLjava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_JLjava_lang_String_ == IntPtr.Zero)
					id_ctor_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLjava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_JLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLjava_lang_String_, __args);
			} finally {
				// Releases the description string's local reference whether or not creation
				// succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__jnienv);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed AddMessage callback, built on first request and then
		/// reused.
		/// </summary>
		static Delegate? cb_getAddMessage;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddMessage, so the runtime calls it when it binds
		/// getAddMessage to managed code.
		/// </summary>
		static Delegate GetGetAddMessageHandler ()
		{
			if (cb_getAddMessage == null)
				cb_getAddMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddMessage);
			return cb_getAddMessage;
		}

		static IntPtr n_GetAddMessage (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for the Java receiver; DoNotTransfer because the reference
			// belongs to the Java caller.
			global::IT.LandaBex.Api.Android.CustomException __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.CustomException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string built from the managed value, so a subclass override of
			// AddMessage is what Java sees.
			return JNIEnv.NewString (__this.AddMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAddMessage, cached for exact-type calls only.
		/// </summary>
		static IntPtr id_getAddMessage;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/method[@name='getAddMessage' and count(parameter)=0]"
		public virtual unsafe string? AddMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/method[@name='getAddMessage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAddMessage", "()Ljava/lang/String;", "GetGetAddMessageHandler")]
			get {
				if (id_getAddMessage == IntPtr.Zero)
					id_getAddMessage = JNIEnv.GetMethodID (class_ref, "getAddMessage", "()Ljava/lang/String;");
				// For a subclass, a virtual call could land back in its managed override through
				// n_GetAddMessage and recurse. The nonvirtual call on ThresholdClass runs the Java
				// implementation instead, and its method ID is looked up again on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAddMessage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAddMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for ErrorCode, created once on demand.
		/// </summary>
		static Delegate? cb_GetErrorCode;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_GetErrorCode == null)
				cb_GetErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetErrorCode);
			return cb_GetErrorCode;
		}

		/// <summary>
		/// Java-side entry point for ErrorCode; the long is returned directly with no reference to
		/// manage.
		/// </summary>
		static long n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.LandaBex.Api.Android.CustomException __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.CustomException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ErrorCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method is named GetErrorCode, with a capital G, and the lookups below use that
		/// exact name.
		/// </summary>
		static IntPtr id_GetErrorCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/method[@name='GetErrorCode' and count(parameter)=0]"
		public virtual unsafe long ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/method[@name='GetErrorCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("GetErrorCode", "()J", "GetGetErrorCodeHandler")]
			get {
				if (id_GetErrorCode == IntPtr.Zero)
					id_GetErrorCode = JNIEnv.GetMethodID (class_ref, "GetErrorCode", "()J");
				// Example: for a managed subclass the types differ, so the call goes to
				// GetErrorCode (signature ()J) on CustomException's Java class and skips any
				// override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_GetErrorCode);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetErrorCode", "()J"));
			}
		}

		/// <summary>
		/// Callback delegate for ToString, created once and reused.
		/// </summary>
		static Delegate? cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}

		/// <summary>
		/// Lets Java's toString reach a managed ToString override and turns its result into a Java
		/// string.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.LandaBex.Api.Android.CustomException __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.CustomException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for toString, cached for exact-type calls.
		/// </summary>
		static IntPtr id_toString;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomException']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public override unsafe string? ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// Same split as in the getters: a virtual call for the exact type, a nonvirtual call
			// on this Java class for subclasses, so an override calling this method does not loop.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
