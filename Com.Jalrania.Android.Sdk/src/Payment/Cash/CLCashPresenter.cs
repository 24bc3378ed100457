/*
 * Exposes the Java class CLCashPresenter to managed code through JNI. A managed object holds a
 * handle to a Java peer, and each public method forwards its arguments to the Java method with the
 * same signature. Calls also run the other way: for each of the five virtual methods, a lazily
 * built static delegate lets Java call a static n_ entry point. That entry point wraps the raw
 * handles as managed objects and dispatches through the virtual method, so an override in a
 * managed subclass receives the call. The ICLServiceCallback members take untyped Java objects,
 * cast them to the concrete DTO and response types, and reuse the same virtual methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Cash {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/cash/CLCashPresenter", DoNotGenerateAcw=true)]
	public class CLCashPresenter : global::Com.Jalrania.Android.Sdk.CLBasePresenter, global::Com.Jalrania.Android.Sdk.ICLServiceCallback, global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashPresenter {
		/// <summary>
		/// Peer table for the Java class named here. It resolves and caches the class and the
		/// constructor and method IDs, which the calls below look up by their JNI signature
		/// strings, and it ties them to this managed type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/payment/cash/CLCashPresenter", typeof (CLCashPresenter));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer table instead of being
		/// looked up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Gives the runtime this class's own table, so Java.Interop calls on this instance resolve
		/// against CLCashPresenter and not against the base presenter's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this wrapper binds.
		/// The runtime compares an instance's actual type with these to tell a plain wrapper from a
		/// managed subclass.
		/// </summary>
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected CLCashPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']/constructor[@name='CLCashPresenter' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.ICLApplicationState'] and parameter[2][@type='com.jalrania.android.sdk.payment.cash.CLCashHandlerCallback']]"
		[Register (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/cash/CLCashHandlerCallback;)V", "")]
		public unsafe CLCashPresenter (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState, global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback handlerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java side is already building this object and has
			// bound it to this managed peer. Creating another Java instance would leave two
			// objects, so the constructor returns instead.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature: an ICLApplicationState and a CLCashHandlerCallback,
			// returning void. It must match the Java constructor exactly, or the lookup fails.
			const string __id = "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/cash/CLCashHandlerCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A managed null becomes a JNI null (IntPtr.Zero). A non-null argument passes the
			// handle of its Java peer, so both parameters must be Java-backed objects.
			__args [0] = new JniArgumentValue ((applicationState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationState).Handle);
			__args [1] = new JniArgumentValue ((handlerCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handlerCallback).Handle);
			// StartCreateInstance and FinishCreateInstance split Java construction around
			// SetHandle, so this wrapper owns the new reference before construction completes.
			// Passing GetType() lets a managed subclass get an instance of its own Java class
			// instead of CLCashPresenter. Keep the three steps in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps both arguments reachable until Java construction has returned. Without this,
			// the collector could finalize them and release the handles in __args during the call.
			GC.KeepAlive (applicationState);
			GC.KeepAlive (handlerCallback);
		}

		/// <summary>
		/// Cached delegate for the doPayCash entry point. It is kept in a static field so it stays
		/// alive for as long as Java may call through it.
		/// </summary>
		static Delegate cb_doPayCash_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		/// <summary>
		/// Found at run time through the handler name in the Register attribute on DoPayCash, not
		/// by a direct call, which is why warning 0169 is muted around it. The delegate is built on
		/// the first request and reused after that.
		/// </summary>
		static Delegate GetDoPayCash_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doPayCash_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doPayCash_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPayCash_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doPayCash_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Java calls this entry point when doPayCash runs on an instance whose managed type
		/// overrides DoPayCash. It finds the managed peer for native__this and wraps the payment
		/// handle with DoNotTransfer, because JNI still owns those local references. It then
		/// dispatches through the virtual method so the override runs.
		/// </summary>
		static void n_DoPayCash_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clPayment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var clPayment = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLPayment> (native_clPayment, JniHandleOwnership.DoNotTransfer);
			__this.DoPayCash (clPayment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']/method[@name='doPayCash' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLPayment']]"
		[Register ("doPayCash", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoPayCash_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void DoPayCash (global::Com.Jalrania.Android.Sdk.CLPayment clPayment)
		{
			// Method name plus JNI signature. The peer table resolves the method ID from this key
			// and caches it.
			const string __id = "doPayCash.(Lcom/jalrania/android/sdk/CLPayment;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null clPayment reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((clPayment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clPayment).Handle);
			// Calls the Java doPayCash. When a managed override reaches this through
			// base.DoPayCash, Java.Interop calls the Java implementation non-virtually, so control
			// does not loop back into the override through n_DoPayCash.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps clPayment alive until Java returns, so its handle stays valid for the whole
			// call.
			GC.KeepAlive (clPayment);
		}

		/// <summary>
		/// Cached delegate for the two-argument onServiceError entry point, held statically for the
		/// same reason as the doPayCash one.
		/// </summary>
		static Delegate cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// The Action type has four IntPtr parameters: the JNI environment, the target object, the
		/// DTO and the response.
		/// </summary>
		static Delegate GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Wraps the DTO and response handles without taking ownership and forwards them to
		/// OnServiceError, so a subclass override sees error callbacks that Java makes.
		/// </summary>
		static void n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dto, IntPtr native_paymentResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dto = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_dto, JniHandleOwnership.DoNotTransfer);
			var paymentResponse = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceError (dto, paymentResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']/method[@name='onServiceError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// Method name plus JNI signature for onServiceError. The argument order, DTO then
			// response, must match the Java method.
			const string __id = "onServiceError.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Either argument may be null; it reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((dto == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dto).Handle);
			__args [1] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
			// Calls the Java method virtually for a plain wrapper and non-virtually from a
			// subclass's base call, as DoPayCash does.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both arguments stay reachable until the Java call has returned.
			GC.KeepAlive (dto);
			GC.KeepAlive (paymentResponse);
		}

		/// <summary>
		/// Cached delegate for the one-argument onServiceFailed entry point. It follows the same
		/// lazy, statically held pattern as the others.
		/// </summary>
		static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Wraps the response handle without taking ownership and dispatches to the virtual
		/// OnServiceFailed.
		/// </summary>
		static void n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var paymentResponse = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceFailed (paymentResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']/method[@name='onServiceFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceFailed (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// Unlike onServiceError, this Java method receives only the payment response and no
			// DTO.
			const string __id = "onServiceFailed.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
			// Forwards to Java. paymentResponse is kept alive on the next line until this returns.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (paymentResponse);
		}

		/// <summary>
		/// Cached delegate for the onServiceSuccess entry point. Like onServiceError, it takes a
		/// DTO and a response.
		/// </summary>
		static Delegate cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership and dispatches to OnServiceSuccess, so a
		/// managed override receives success callbacks from Java.
		/// </summary>
		static void n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_paymentResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var serviceDTO = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			var paymentResponse = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceSuccess (serviceDTO, paymentResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']/method[@name='onServiceSuccess' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// Method name plus JNI signature for onServiceSuccess, with the DTO first and the
			// response second.
			const string __id = "onServiceSuccess.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((serviceDTO == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceDTO).Handle);
			__args [1] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
			// Forwards both handles to Java. A null argument is passed as a Java null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (serviceDTO);
			GC.KeepAlive (paymentResponse);
		}

		/// <summary>
		/// Cached delegate for the one-argument onServiceUnauthorized entry point.
		/// </summary>
		static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Wraps the response handle without taking ownership and dispatches to the virtual
		/// OnServiceUnauthorized.
		/// </summary>
		static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var paymentResponse = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceUnauthorized (paymentResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']/method[@name='onServiceUnauthorized' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// Method name plus JNI signature for onServiceUnauthorized, which takes only the
			// payment response.
			const string __id = "onServiceUnauthorized.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (paymentResponse);
		}

		/// <summary>
		/// ICLServiceCallback declares its parameters as plain Java objects. JavaCast converts p0
		/// to JSONServiceDTO and p1 to CLPaymentResponse, and the call then goes through the
		/// virtual OnServiceError, including any subclass override.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceError (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			OnServiceError (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO>(p0), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse>(p1));
		}

		/// <summary>
		/// Casts the single untyped argument to CLPaymentResponse and forwards it to the typed
		/// OnServiceFailed.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceFailed (global::Java.Lang.Object p0)
		{
			OnServiceFailed (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse>(p0));
		}

		/// <summary>
		/// Same conversion as OnServiceError: p0 becomes the DTO and p1 the response, and both are
		/// then passed to the typed OnServiceSuccess.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceSuccess (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			OnServiceSuccess (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO>(p0), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse>(p1));
		}

		/// <summary>
		/// Casts the untyped argument to CLPaymentResponse and forwards it to the typed
		/// OnServiceUnauthorized.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceUnauthorized (global::Java.Lang.Object p0)
		{
			OnServiceUnauthorized (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse>(p0));
		}

	}
}
