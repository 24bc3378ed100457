/*
 * Exposes a Java response object and a Java callback interface to managed code over JNI.
 * CLPaymentHistoryDetailResponse wraps a Java instance. Its constructors create that instance
 * through the shared _members table, and its PaymentResponse property forwards reads and writes to
 * the Java getter and setter. Its static n_ methods carry Java calls into a managed subclass that
 * overrides the property. ICLPaymentHistoryDetailHandlerCallback declares the error and success
 * notifications, and the success notification carries a CLPaymentHistoryDetailResponse. The
 * invoker class wraps a Java object that implements the callback, while its n_ handlers route Java
 * calls into a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Paymenthistorydetail {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/class[@name='CLPaymentHistoryDetailResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse", DoNotGenerateAcw=true)]
	public class CLPaymentHistoryDetailResponse : global::Com.Jalrania.Android.Sdk.CLResponse, global::Android.OS.IParcelable {
	
	// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/class[@name='CLPaymentHistoryDetailResponse']/field[@name='CREATOR']"
	[Register ("CREATOR")]
	public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field on every access and caches nothing. TransferLocalRef
			// hands the local reference returned by GetObjectValue to the wrapper, so the wrapper
			// becomes responsible for releasing it.
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the single lookup table for this Java class. Every field read, constructor call
		/// and method call in this class goes through it, and members are resolved from the __id
		/// strings of the form "name.signature".
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse", typeof (CLPaymentHistoryDetailResponse));
	
		/// <summary>
		/// Declared with new so this level reports its own Java class instead of the base class's
		/// Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's table makes calls made through the base type resolve against this
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this binding level stands for. The runtime uses them to tell calls on this exact
		/// type apart from calls on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and no new Java object is created. The transfer
		/// value states whether this wrapper takes over the given reference.
		/// </summary>
		protected CLPaymentHistoryDetailResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/class[@name='CLPaymentHistoryDetailResponse']/constructor[@name='CLPaymentHistoryDetailResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CLPaymentHistoryDetailResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when this managed object is being created for an existing
			// Java instance. Going on would create a second Java object and replace the first.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() means a managed subclass gets its own Java class instantiated.
			// SetHandle binds the new reference before FinishCreateInstance runs the Java
			// constructor, so the peer is known while that constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/class[@name='CLPaymentHistoryDetailResponse']/constructor[@name='CLPaymentHistoryDetailResponse' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLPaymentHistoryDetailResponse (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/os/Parcel;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Parcel reaches the Java constructor as a Java null reference.
			__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the Parcel wrapper, and with it the handle just passed, alive until the Java
			// constructor has returned.
			global::System.GC.KeepAlive (@in);
		}

		/// <summary>
		/// The delegate is built once on first request and then kept in this static field. It must
		/// not be collected while Java still holds the native entry point it provides.
		/// </summary>
		static Delegate cb_getPaymentResponse;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the getter's Register attribute. It
		/// is reached only when a managed subclass overrides PaymentResponse.
		/// </summary>
		static Delegate GetGetPaymentResponseHandler ()
		{
			if (cb_getPaymentResponse == null)
				cb_getPaymentResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentResponse);
			return cb_getPaymentResponse;
		}

		/// <summary>
		/// Runs when Java calls getPaymentResponse on an object backed by a managed subclass. The
		/// borrowed this reference is looked up with DoNotTransfer, the possibly overridden
		/// property is read, and the result goes back as a new local reference that Java then owns.
		/// A null property value returns IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetPaymentResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PaymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter's native entry point, kept alive for the same reason as
		/// cb_getPaymentResponse.
		/// </summary>
		static Delegate cb_setPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetSetPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_setPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_setPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_setPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Java still owns both references it passes in, so both are wrapped with DoNotTransfer
		/// before the possibly overridden setter is called.
		/// </summary>
		static void n_SetPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.PaymentResponse = paymentResponse;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each make one virtual JNI call. A Java-side override of
		/// getPaymentResponse or setPaymentResponse therefore takes effect from managed code too.
		/// </summary>
		public unsafe virtual global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse PaymentResponse {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/class[@name='CLPaymentHistoryDetailResponse']/method[@name='getPaymentResponse' and count(parameter)=0]"
			[Register ("getPaymentResponse", "()Lcom/jalrania/android/sdk/payment/CLPaymentResponse;", "GetGetPaymentResponseHandler")]
			get {
				const string __id = "getPaymentResponse.()Lcom/jalrania/android/sdk/payment/CLPaymentResponse;";
				// No arguments are needed, so null is passed for the argument pointer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference, and a Java null
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/class[@name='CLPaymentHistoryDetailResponse']/method[@name='setPaymentResponse' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
			[Register ("setPaymentResponse", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetSetPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
			set {
				const string __id = "setPaymentResponse.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value alive until the Java setter returns, so its handle stays valid for
				// the whole call.
				global::System.GC.KeepAlive (value);
			}
		}
		
	}
}

namespace Com.Jalrania.Android.Sdk.Paymenthistorydetail {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/interface[@name='CLPaymentHistoryDetailHandlerCallback']"
	[Register ("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailHandlerCallback", "", "Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallbackInvoker")]
	public interface ICLPaymentHistoryDetailHandlerCallback : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/interface[@name='CLPaymentHistoryDetailHandlerCallback']/method[@name='onTransHistoryDetailError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onTransHistoryDetailError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallbackInvoker, VallaBex")]
		void OnTransHistoryDetailError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/interface[@name='CLPaymentHistoryDetailHandlerCallback']/method[@name='onTransHistoryDetailSuccess' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.jalrania.android.sdk.paymenthistorydetail.CLPaymentHistoryDetailResponse']]"
		[Register ("onTransHistoryDetailSuccess", "(Ljava/lang/String;Lcom/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse;)V", "GetOnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallbackInvoker, VallaBex")]
		void OnTransHistoryDetailSuccess (string p0, global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse p1);
		
	}
	
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailHandlerCallback", DoNotGenerateAcw=true)]
	class ICLPaymentHistoryDetailHandlerCallbackInvoker : global::Java.Lang.Object, ICLPaymentHistoryDetailHandlerCallback {

		/// <summary>
		/// This table resolves the interface's own Java class, which Validate checks against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailHandlerCallback", typeof (ICLPaymentHistoryDetailHandlerCallbackInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not to the interface. This
		/// instance owns it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for handle when there is one. Otherwise the runtime
		/// creates a wrapper using the given ownership.
		/// </summary>
		public static ICLPaymentHistoryDetailHandlerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLPaymentHistoryDetailHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor binds the handle, so an object of the wrong type is
		/// rejected before it is wrapped. For example, an object whose class does not implement the
		/// interface throws InvalidCastException with its class name in the message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.paymenthistorydetail.CLPaymentHistoryDetailHandlerCallback"));
			return handle;
		}
		#pragma warning disable 0169
		/// <summary>
		/// Static caches for the two inbound delegates, each built once by its Get...Handler
		/// method.
		/// </summary>
		static global::System.Delegate cb_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		static global::System.Delegate cb_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_;
		/// <summary>
		/// Method IDs are stored per instance because they are looked up on each object's own
		/// class_ref. IntPtr.Zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		IntPtr id_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_;

		/// <summary>
		/// Deletes the global class reference and sets the field to IntPtr.Zero, so a second
		/// Dispose does not delete it twice. The base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		#pragma warning restore 0169

		/// <summary>
		/// The interface's Java class, used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class of the wrapped object rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only in the current JNI frame.
		/// It is promoted to a global reference for the life of this wrapper, and the local one is
		/// deleted at once.
		/// </summary>
		public ICLPaymentHistoryDetailHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Creates the error handler's delegate lazily. The runtime finds it by the name given in
		/// the interface's Register attribute.
		/// </summary>
		static Delegate GetOnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry point for Java calling onTransHistoryDetailError on a managed implementation. Java
		/// keeps ownership of both references, and a null error argument arrives as null.
		/// </summary>
		static void n_OnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTransHistoryDetailError (p0);
		}

		/// <summary>
		/// Creates the success handler's delegate lazily, with one more IntPtr parameter than the
		/// error handler because the success callback has two arguments.
		/// </summary>
		static Delegate GetOnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_Handler ()
		{
			if (cb_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ == null)
				cb_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_);
			return cb_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_;
		}

		/// <summary>
		/// The Java string is copied into a managed string without taking the reference, and a Java
		/// null string becomes null. The response is wrapped the same way before the managed
		/// implementation is called.
		/// </summary>
		static void n_OnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTransHistoryDetailSuccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is looked up on the object's concrete class the first time it is needed
		/// and reused afterwards. A null p0 is sent as a Java null.
		/// </summary>
		public unsafe void OnTransHistoryDetailError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTransHistoryDetailError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		public unsafe void OnTransHistoryDetailSuccess (string p0, global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse p1)
		{
			if (id_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ == IntPtr.Zero)
				id_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ = JNIEnv.GetMethodID (class_ref, "onTransHistoryDetailSuccess", "(Ljava/lang/String;Lcom/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse;)V");
			// Creates a local Java string that lives only for this call and is deleted after
			// CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		
	}
}
