/*
 * Exposes two Java classes to C# through JNI: a bean that holds four strings and a class of static
 * status lookups. Each managed call finds its JNI method ID on first use and keeps it in a static
 * field. It then turns arguments into JNI references, calls into Java, converts the result back
 * and releases the temporary references in a finally block. JSONApplication also carries the
 * reverse path: the Register attributes name handler methods whose cached delegates route Java
 * calls to its getters and setters into a managed subclass's override. Constructors attach the
 * Java handle before the Java constructor runs, and getters pick virtual or non-virtual dispatch
 * by comparing the runtime type with ThresholdType.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONApplication']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/JSONApplication", DoNotGenerateAcw=true)]
	public partial class JSONApplication : global::Java.Lang.Object {

		/// <summary>
		/// Ties the managed type to the Java class name. It supplies the class handle, the managed
		/// peer type and the instance-method invoker used by the constructor and setters, so every
		/// member below depends on it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/bean/JSONApplication", typeof (JSONApplication));

		/// <summary>
		/// JNI handle of the Java class. It is the lookup scope for every GetMethodID call here and
		/// the class passed to non-virtual getter calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used together with ThresholdType by the getters. When the runtime type differs from
		/// ThresholdType, the object is a managed subclass and the getter calls this class's Java
		/// implementation non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object so the runtime can hand Java instances back as this type.
		/// The transfer value says whether this peer takes ownership of javaReference.
		/// </summary>
		protected JSONApplication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegate created on first request and reused afterwards, so the handler below
		/// hands out one delegate per method.
		/// </summary>
		static Delegate cb_getApplicationName;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the ApplicationName getter. The runtime asks for it
		/// when a managed subclass overrides the property, and binds the returned delegate to the
		/// Java method so Java calls land in n_GetApplicationName.
		/// </summary>
		static Delegate GetGetApplicationNameHandler ()
		{
			if (cb_getApplicationName == null)
				cb_getApplicationName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationName);
			return cb_getApplicationName;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking
		/// ownership of that reference, and reads the property so any managed override runs. The
		/// result goes back to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetApplicationName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONApplication __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApplicationName);
		}
#pragma warning restore 0169

		static Delegate cb_setApplicationName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetApplicationName_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationName_Ljava_lang_String_ == null)
				cb_setApplicationName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationName_Ljava_lang_String_);
			return cb_setApplicationName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the setter. The incoming string is read with DoNotTransfer
		/// because the reference belongs to the Java caller, then assigned through the property so
		/// an override sees the value.
		/// </summary>
		static void n_SetApplicationName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationName)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONApplication __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string applicationName = JNIEnv.GetString (native_applicationName, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationName = applicationName;
		}
#pragma warning restore 0169

		static Delegate cb_getBankCode;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the ApplicationName handlers. BankCode exposes only a getter on
		/// the managed side, so it has no set handler.
		/// </summary>
		static Delegate GetGetBankCodeHandler ()
		{
			if (cb_getBankCode == null)
				cb_getBankCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBankCode);
			return cb_getBankCode;
		}

		static IntPtr n_GetBankCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONApplication __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BankCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler pair for getMID and setMID; it works like the ApplicationName pair above.
		/// </summary>
		static Delegate cb_getMID;
#pragma warning disable 0169
		static Delegate GetGetMIDHandler ()
		{
			if (cb_getMID == null)
				cb_getMID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMID);
			return cb_getMID;
		}

		static IntPtr n_GetMID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONApplication __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MID);
		}
#pragma warning restore 0169

		static Delegate cb_setMID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMID_Ljava_lang_String_Handler ()
		{
			if (cb_setMID_Ljava_lang_String_ == null)
				cb_setMID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMID_Ljava_lang_String_);
			return cb_setMID_Ljava_lang_String_;
		}

		static void n_SetMID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mID)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONApplication __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mID = JNIEnv.GetString (native_mID, JniHandleOwnership.DoNotTransfer);
			__this.MID = mID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler pair for getTID and setTID; same pattern again.
		/// </summary>
		static Delegate cb_getTID;
#pragma warning disable 0169
		static Delegate GetGetTIDHandler ()
		{
			if (cb_getTID == null)
				cb_getTID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTID);
			return cb_getTID;
		}

		static IntPtr n_GetTID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONApplication __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TID);
		}
#pragma warning restore 0169

		static Delegate cb_setTID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTID_Ljava_lang_String_Handler ()
		{
			if (cb_setTID_Ljava_lang_String_ == null)
				cb_setTID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTID_Ljava_lang_String_);
			return cb_setTID_Ljava_lang_String_;
		}

		static void n_SetTID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tID)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONApplication __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string tID = JNIEnv.GetString (native_tID, JniHandleOwnership.DoNotTransfer);
			__this.TID = tID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONApplication']/constructor[@name='JSONApplication' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe JSONApplication (string mID, string tID, string applicationName, string bankCode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call creates no Java object. A non-zero Handle means a Java instance
			// already exists for this peer, so the constructor returns instead of creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument becomes a Java string local reference. The finally block deletes all
			// four, including when creating the Java object throws.
			IntPtr native_mID = JNIEnv.NewString (mID);
			IntPtr native_tID = JNIEnv.NewString (tID);
			IntPtr native_applicationName = JNIEnv.NewString (applicationName);
			IntPtr native_bankCode = JNIEnv.NewString (bankCode);
			try {
				// The slot order mID, tID, applicationName, bankCode must match the parameter
				// order in the JNI signature. Swapping two slots would silently pass the values
				// into the wrong Java parameters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_mID);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_tID);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_applicationName);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_bankCode);
				// Passing the runtime type lets a managed subclass be created as its own Java
				// class instead of as plain JSONApplication.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// a callback made during construction can already resolve this peer.
				// TransferLocalRef makes the peer take over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_mID);
				JNIEnv.DeleteLocalRef (native_tID);
				JNIEnv.DeleteLocalRef (native_applicationName);
				JNIEnv.DeleteLocalRef (native_bankCode);
			}
		}

		/// <summary>
		/// Method ID cached after the first lookup. JNI method IDs stay valid while the class is
		/// loaded, so later reads skip GetMethodID.
		/// </summary>
		static IntPtr id_getApplicationName;
		public virtual unsafe string ApplicationName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONApplication']/method[@name='getApplicationName' and count(parameter)=0]"
			[Register ("getApplicationName", "()Ljava/lang/String;", "GetGetApplicationNameHandler")]
			get {
				if (id_getApplicationName == IntPtr.Zero)
					id_getApplicationName = JNIEnv.GetMethodID (class_ref, "getApplicationName", "()Ljava/lang/String;");
				try {

					// Calling virtually from a subclass would re-enter the managed override
					// through n_GetApplicationName and recurse. Subclasses therefore call the Java
					// implementation directly. For example, an override returning "x" +
					// base.ApplicationName reaches the Java getter instead of looping. GetString
					// with TransferLocalRef converts the returned string and frees its local
					// reference.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApplicationName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getApplicationName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONApplication']/method[@name='setApplicationName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setApplicationName", "(Ljava/lang/String;)V", "GetSetApplicationName_Ljava_lang_String_Handler")]
			set {
				// The value becomes a Java string local reference, which the finally block deletes
				// once the call returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// The "name.signature" key identifies the Java method. _members looks it up
					// and chooses virtual or non-virtual dispatch itself, so the setter needs no
					// method-ID field of its own.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setApplicationName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getBankCode;
		/// <summary>
		/// Read-only on the managed side. The getter follows the same caching and dispatch rule as
		/// ApplicationName.
		/// </summary>
		public virtual unsafe string BankCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONApplication']/method[@name='getBankCode' and count(parameter)=0]"
			[Register ("getBankCode", "()Ljava/lang/String;", "GetGetBankCodeHandler")]
			get {
				if (id_getBankCode == IntPtr.Zero)
					id_getBankCode = JNIEnv.GetMethodID (class_ref, "getBankCode", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBankCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getBankCode), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getMID;
		/// <summary>
		/// The getter and setter follow the same pattern as ApplicationName: a cached method ID, a
		/// type-based dispatch choice, and a string reference deleted in finally.
		/// </summary>
		public virtual unsafe string MID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONApplication']/method[@name='getMID' and count(parameter)=0]"
			[Register ("getMID", "()Ljava/lang/String;", "GetGetMIDHandler")]
			get {
				if (id_getMID == IntPtr.Zero)
					id_getMID = JNIEnv.GetMethodID (class_ref, "getMID", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMID), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getMID), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONApplication']/method[@name='setMID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMID", "(Ljava/lang/String;)V", "GetSetMID_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getTID;
		/// <summary>
		/// Same getter and setter pattern as MID.
		/// </summary>
		public virtual unsafe string TID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONApplication']/method[@name='getTID' and count(parameter)=0]"
			[Register ("getTID", "()Ljava/lang/String;", "GetGetTIDHandler")]
			get {
				if (id_getTID == IntPtr.Zero)
					id_getTID = JNIEnv.GetMethodID (class_ref, "getTID", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTID), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getTID), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONApplication']/method[@name='setTID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTID", "(Ljava/lang/String;)V", "GetSetTID_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/StatusMapper", DoNotGenerateAcw=true)]
	public partial class StatusMapper : global::Java.Lang.Object {

		/// <summary>
		/// Binds the managed type to the Java class. Apart from the constructor, every Java method
		/// reached here is static and is called on class_ref with no instance handle.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/bean/StatusMapper", typeof (StatusMapper));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected StatusMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCombinedStatus;
		/// <summary>
		/// A static call, so no virtual or non-virtual choice is needed. The returned
		/// java.util.List reference is handed to JavaList, which takes ownership of it and presents
		/// it as an IList of IStatus.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Bean.IStatus> CombinedStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/method[@name='getCombinedStatus' and count(parameter)=0]"
			[Register("getCombinedStatus", "()Ljava/util/List;", "GetGetCombinedStatusHandler")]
			get {
				if (id_getCombinedStatus == IntPtr.Zero)
					id_getCombinedStatus = JNIEnv.GetStaticMethodID (class_ref, "getCombinedStatus", "()Ljava/util/List;");
				try {
					return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.IStatus>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCombinedStatus), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getCombinedStatusSize;
		/// <summary>
		/// Reads the size through its own static Java call rather than from a list instance, and
		/// returns the Java int unchanged.
		/// </summary>
		public static unsafe int CombinedStatusSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/method[@name='getCombinedStatusSize' and count(parameter)=0]"
			[Register("getCombinedStatusSize", "()I", "GetGetCombinedStatusSizeHandler")]
			get {
				if (id_getCombinedStatusSize == IntPtr.Zero)
					id_getCombinedStatusSize = JNIEnv.GetStaticMethodID (class_ref, "getCombinedStatusSize", "()I");
				try {
					int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getCombinedStatusSize);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is used only when the exact type
		/// StatusMapper is created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/constructor[@name='StatusMapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StatusMapper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java class, so it is created by runtime type
				// with the "()V" signature and returns early. The cached id_ctor serves only
				// StatusMapper itself.
				if (((object) this).GetType () != typeof (StatusMapper)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// As in JSONApplication, the handle is attached before the Java constructor runs.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_convertStatusCodeToString_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/method[@name='convertStatusCodeToString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("convertStatusCodeToString", "(I)Lcom/jalrania/android/sdk/bean/Status;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.IStatus ConvertStatusCodeToString (int statusCode)
		{
			// Static method ID cached after the first lookup with GetStaticMethodID.
			if (id_convertStatusCodeToString_I == IntPtr.Zero)
				id_convertStatusCodeToString_I = JNIEnv.GetStaticMethodID (class_ref, "convertStatusCodeToString", "(I)Lcom/jalrania/android/sdk/bean/Status;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int goes straight into a JValue. No reference is created, so the finally
				// block has nothing to release.
				__args [0] = new JValue (statusCode);
				// GetObject wraps the returned Java Status reference as a managed IStatus and
				// takes ownership of the local reference.
				global::Com.Jalrania.Android.Sdk.Bean.IStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.IStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertStatusCodeToString_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_convertStatusEnumToCode_Lcom_jalrania_android_sdk_bean_Status_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/method[@name='convertStatusEnumToCode' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.Status']]"
		[Register ("convertStatusEnumToCode", "(Lcom/jalrania/android/sdk/bean/Status;)Ljava/lang/String;", "")]
		public static unsafe string ConvertStatusEnumToCode (global::Com.Jalrania.Android.Sdk.Bean.IStatus status)
		{
			if (id_convertStatusEnumToCode_Lcom_jalrania_android_sdk_bean_Status_ == IntPtr.Zero)
				id_convertStatusEnumToCode_Lcom_jalrania_android_sdk_bean_Status_ = JNIEnv.GetStaticMethodID (class_ref, "convertStatusEnumToCode", "(Lcom/jalrania/android/sdk/bean/Status;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				// A null status is passed to Java as a null reference. Otherwise the wrapper's
				// existing handle is used, so no new reference is created or deleted.
				__args [0] = new JValue (status == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertStatusEnumToCode_Lcom_jalrania_android_sdk_bean_Status_, __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the managed wrapper reachable until the Java call has returned, so
				// finalization cannot release its handle while Java still uses it.
				GC.KeepAlive (status);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_getSearchableStatusCodesInStringFormat;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/method[@name='getSearchableStatusCodesInStringFormat' and count(parameter)=0]"
		[Register ("getSearchableStatusCodesInStringFormat", "()[Ljava/lang/String;", "")]
		public static unsafe string[] GetSearchableStatusCodesInStringFormat ()
		{
			if (id_getSearchableStatusCodesInStringFormat == IntPtr.Zero)
				id_getSearchableStatusCodesInStringFormat = JNIEnv.GetStaticMethodID (class_ref, "getSearchableStatusCodesInStringFormat", "()[Ljava/lang/String;");
			try {
				// GetArray builds a managed string array from the returned Java String array and
				// releases the array's local reference.
				return (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSearchableStatusCodesInStringFormat), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static IntPtr id_getSearchableStatuses;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/method[@name='getSearchableStatuses' and count(parameter)=0]"
		[Register ("getSearchableStatuses", "()[Lcom/jalrania/android/sdk/bean/Status;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.IStatus[] GetSearchableStatuses ()
		{
			if (id_getSearchableStatuses == IntPtr.Zero)
				id_getSearchableStatuses = JNIEnv.GetStaticMethodID (class_ref, "getSearchableStatuses", "()[Lcom/jalrania/android/sdk/bean/Status;");
			try {
				// Same conversion with IStatus as the element type: each element becomes a managed
				// wrapper, and the cast relies on GetArray producing that element type.
				return (global::Com.Jalrania.Android.Sdk.Bean.IStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSearchableStatuses), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Bean.IStatus));
			} finally {
			}
		}

		static IntPtr id_getStatusFromMessage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/method[@name='getStatusFromMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getStatusFromMessage", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/Status;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.IStatus GetStatusFromMessage (string statusMessage)
		{
			if (id_getStatusFromMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_getStatusFromMessage_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getStatusFromMessage", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/Status;");
			// The message becomes a Java string local reference. The finally block deletes it even
			// if the static call throws.
			IntPtr native_statusMessage = JNIEnv.NewString (statusMessage);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_statusMessage);
				global::Com.Jalrania.Android.Sdk.Bean.IStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.IStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getStatusFromMessage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_statusMessage);
			}
		}

	}
}
