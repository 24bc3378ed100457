/*
 * Lets managed code call a Java object that implements the ICLJsonHttpUtil interface. The
 * constructor checks the handle against the interface and keeps a global reference to the object's
 * actual Java class. On first use, each Post method looks up its JNI method ID on that class, then
 * converts its string arguments to Java strings and calls the Java method. The static n_ callbacks
 * work the other way: they unpack Java arguments and forward them to a managed implementation.
 * Dispose releases the class reference taken in the constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.service']/interface[@name='ICLJsonHttpUtil']"
	[Register ("com/jalrania/android/sdk/service/ICLJsonHttpUtil", DoNotGenerateAcw=true)]
	internal class ICLJsonHttpUtilInvoker : global::Java.Lang.Object, ICLJsonHttpUtil {

		/// <summary>
		/// Bound to the interface type itself. The derived java_class_ref is used only by Validate,
		/// while method IDs are looked up through class_ref instead.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/service/ICLJsonHttpUtil", typeof (ICLJsonHttpUtilInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's concrete class, not the interface, so the runtime resolves calls
		/// against the implementing Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it, Dispose
		/// releases and zeroes it, and every method ID lookup uses it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper registered for the handle, or a new one, typed as the
		/// interface.
		/// </summary>
		public static ICLJsonHttpUtil GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLJsonHttpUtil> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the interface and names the actual
			// Java class in the message. For example, a java.lang.String handle fails here before
			// any wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.service.ICLJsonHttpUtil"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion makes a repeated Dispose skip the delete instead of
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so an invalid handle throws before the
		/// base class takes ownership of it.
		/// </summary>
		public ICLJsonHttpUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one that lasts
			// for this object's lifetime, and the local one is released right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
#pragma warning disable 0169
		static Delegate GetPostAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_Handler ()
		{
			if (cb_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ == null)
				cb_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_);
			return cb_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
		}

		/// <summary>
		/// Java calls this on a managed implementation of the interface. Each argument arrives as a
		/// borrowed handle and is wrapped with DoNotTransfer, so nothing is deleted here, and null
		/// Java values become null managed values despite the ! markers.
		/// </summary>
		static void n_PostAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO? p2 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE? p3 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver? p4 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.PostAsObjectAsync (p0!, p1!, p2!, p3!, p4!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where IntPtr.Zero means the ID has not been looked up yet.
		/// Method IDs are not JNI references, so Dispose has nothing to release for this field.
		/// </summary>
		IntPtr id_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
		public unsafe void PostAsObjectAsync (string p0, string p1, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO? p2, global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE? p3, global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver? p4)
		{
			// Resolved on class_ref, the concrete class, on the first call and reused after that.
			if (id_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ == IntPtr.Zero)
				id_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ = JNIEnv.GetMethodID (class_ref, "postAsObjectAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/model/CLKeyJCE;Lcom/jalrania/android/sdk/service/ICLJsonHttpReceiver;)V");
			// The two strings become new Java local references that are deleted after the call.
			// The three object arguments pass their existing handles, and a null argument passes a
			// Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// A plain virtual JNI call, so Java dispatches to whichever class implements the
			// method; it returns when that Java method returns.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_, __args);
			// Deletion comes after the call because Java reads the strings during it. The wrappers
			// passed as p2 to p4 keep their own references, so only the two strings are released.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
#pragma warning disable 0169
		static Delegate GetPostAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_Handler ()
		{
			if (cb_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ == null)
				cb_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_);
			return cb_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
		}

		/// <summary>
		/// Same unpacking as the five-argument callback: the three borrowed handles are wrapped
		/// without taking ownership before the managed PostAsStringAsync runs.
		/// </summary>
		static void n_PostAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver? p2 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.PostAsStringAsync (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		IntPtr id_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
		public unsafe void PostAsStringAsync (string p0, string p1, global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver? p2)
		{
			// Resolved once per instance against class_ref, like the ID for PostAsObjectAsync.
			if (id_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ == IntPtr.Zero)
				id_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ = JNIEnv.GetMethodID (class_ref, "postAsStringAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/service/ICLJsonHttpReceiver;)V");
			// Both strings become Java local references that are deleted right after the call
			// below, while the receiver passes its own handle unchanged.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
