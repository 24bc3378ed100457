/*
 * Lets C# call a Java object that implements the settlement handler callback interface, by
 * wrapping its handle in a managed object that implements ICLSettlementHandlerCallback. The
 * constructor first checks the Java type, then keeps a global reference to the object's concrete
 * class. OnGetSettlementResponse looks up its Java method on that class once and reuses the ID.
 * The static n_ method covers the other direction, routing a Java call into the managed
 * implementation that backs the Java object.
 */
using System;

using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Settlement {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='CLSettlementHandlerCallback']"
	[Register ("com/jalrania/android/sdk/settlement/CLSettlementHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLSettlementHandlerCallbackInvoker : Java.Lang.Object, ICLSettlementHandlerCallback {
		/// <summary>
		/// Keyed by the interface name; Validate uses its class handle for the instance check.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/settlement/CLSettlementHandlerCallback", typeof (ICLSettlementHandlerCallbackInvoker));

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the instance's concrete class held in class_ref, not the interface's class.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; it is owned by this invoker,
		/// released in Dispose and zero afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle; transfer decides whether the caller's
		/// reference is taken over.
		/// </summary>
		public static ICLSettlementHandlerCallback GetObject (nint handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICLSettlementHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails with an
		/// InvalidCastException naming its actual class before any peer exists.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.jalrania.android.sdk.settlement.CLSettlementHandlerCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only while it is set, and the field is then zeroed,
			// so a second Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLSettlementHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current native
			// frame, so it is copied to a global reference and the local one is freed.
			IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (class_ref);
			JNIEnv.DeleteLocalRef (class_ref);
		}
		static Delegate cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_;
		static Delegate GetOnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_;
		}

		static void n_OnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Entry for Java calls: finds the managed implementation and passes the wrapped
			// response on, with a Java null arriving as null.
			ICLSettlementHandlerCallback __this = Java.Lang.Object.GetObject<ICLSettlementHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalrania.Android.Sdk.CLResponse? p0 = Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSettlementResponse (p0!);
		}

		IntPtr id_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='CLSettlementHandlerCallback']/method[@name='onGetSettlementResponse' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLResponse']]"
		public unsafe void OnGetSettlementResponse (global::Com.Jalrania.Android.Sdk.CLResponse? p0)
		{
			// The method ID is resolved by name and signature on the first call and cached per
			// instance; the global class reference keeps the class loaded, so the ID stays usable.
			if (id_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onGetSettlementResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// The response object is passed directly, and a null p0 becomes a Java null.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_, __args);
		}

	}
}
