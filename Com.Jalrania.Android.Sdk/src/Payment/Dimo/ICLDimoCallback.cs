/*
 * Bridges a Java callback interface with six one-argument notifications, where each error variant
 * receives a CLErrorResponse and each success variant receives a CLDimoResponse, and it works in
 * both directions between Java and .NET. For calls from Java into .NET, each Get…Handler lazily
 * builds and caches a static delegate around an n_ method, which resolves the receiving managed
 * object and the argument from raw JNI handles and then calls the matching interface member. For
 * calls from .NET into Java, ICLDimoCallbackInvoker wraps a Java object implementing the
 * interface, holds a global reference to its class, and invokes each Java method through a method
 * ID cached per instance on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Dimo {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='CLDimoCallback']"
	[Register ("com/jalrania/android/sdk/payment/dimo/CLDimoCallback", "", "Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker")]
	public interface ICLDimoCallback : IJavaObject {

		/// <summary>
		/// Each Register gives the Java method name, its JNI signature (one object argument, void
		/// return) and the handler getter on ICLDimoCallbackInvoker that supplies the native entry
		/// point, and lookups by name and signature only succeed when these strings match the Java
		/// interface.
		/// </summary>
		[Register ("onCancelDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker, VallaBex")]
		void OnCancelDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[Register ("onCancelDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker, VallaBex")]
		void OnCancelDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0);

		[Register ("onCheckDimoStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker, VallaBex")]
		void OnCheckDimoStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[Register ("onCheckDimoStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker, VallaBex")]
		void OnCheckDimoStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0);

		[Register ("onDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker, VallaBex")]
		void OnDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[Register ("onDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallbackInvoker, VallaBex")]
		void OnDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0);

	}

	/// <summary>
	/// Wraps a Java object that implements the interface so .NET code can call it through
	/// ICLDimoCallback, and the interface's Register attribute names this type for that purpose.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/dimo/CLDimoCallback", DoNotGenerateAcw=true)]
	internal class ICLDimoCallbackInvoker : global::Java.Lang.Object, ICLDimoCallback {

		/// <summary>
		/// A global reference to the wrapped object's concrete Java class, created in the
		/// constructor and released in Dispose, against which every method ID below is looked up.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// This is the handle of the interface class itself rather than the concrete class, and it
		/// is used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the handle typed as ICLDimoCallback through Java.Lang.Object.GetObject, and
		/// transfer tells whether ownership of the caller's reference moves to the result.
		/// </summary>
		public static ICLDimoCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLDimoCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base-initializer argument, so it runs before the base
			// constructor. A handle whose object does not implement the interface is therefore
			// rejected with InvalidCastException before any wrapper state exists, and the message
			// names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.dimo.CLDimoCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a repeated Dispose skip the delete instead
			// of freeing the same global reference twice, and the base Dispose then handles the
			// object reference itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLDimoCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid for the current native
			// frame. Promoting it to a global reference lets the class handle live in a field, and
			// the local copy is deleted right after to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}



		/// <summary>
		/// The shared JNI member table for the interface type, which backs JniPeerMembers,
		/// ThresholdType and java_class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/dimo/CLDimoCallback", typeof (ICLDimoCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class captured in the constructor, unlike java_class_ref, which is
		/// the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Each static cb_ field caches the delegate for one callback from Java into .NET and is
		/// shared by all instances. Each id_ field caches one JNI method ID for this instance and
		/// stays zero until that method is first called.
		/// </summary>
		static Delegate cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		IntPtr id_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		static Delegate cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		IntPtr id_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		static Delegate cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		IntPtr id_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		static Delegate cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		IntPtr id_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		static Delegate cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		IntPtr id_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		static Delegate cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		IntPtr id_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;

		static Delegate GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			// Creates the delegate on the first request and returns the cached one afterwards, and
			// JNINativeWrapper.CreateDelegate wraps the n_ method so it can be entered from Java
			// with the (env, this, argument) shape.
			if (cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// The entry point reached from Java, which receives the JNI environment, the receiving
		/// Java object and the single argument, all as raw handles.
		/// </summary>
		static void n_OnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the calling Java frame, so
			// the managed wrappers must not release them. The receiver resolves to the managed
			// object tied to native__this, so the interface call below reaches the .NET
			// implementation.
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed OnCancelDimoError, and each later n_ method follows the
			// same three steps for its own member.
			__this.OnCancelDimoError (p0);
		}

		static Delegate GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			// The same lazy caching is used for the onCancelDimoSuccess entry point.
			if (cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		static void n_OnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelDimoSuccess (p0);
		}

		static Delegate GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			// The same lazy caching is used for the onCheckDimoStatusError entry point.
			if (cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckDimoStatusError (p0);
		}

		static Delegate GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			// The same lazy caching is used for the onCheckDimoStatusSuccess entry point.
			if (cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		static void n_OnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckDimoStatusSuccess (p0);
		}

		static Delegate GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			// The same lazy caching is used for the onDimoError entry point.
			if (cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDimoError (p0);
		}

		static Delegate GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			// The same lazy caching is used for the onDimoSuccess entry point.
			if (cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		static void n_OnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDimoSuccess (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='CLDimoCallback']/method[@name='onCancelDimoError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onCancelDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public unsafe void OnCancelDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Looks up the method ID once against the concrete class and stores it in this
			// instance's field so later calls skip the lookup. A method ID stays valid while its
			// class is loaded, and the global class_ref keeps that class referenced.
			if (id_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// A one-slot argument buffer allocated on the stack, where JValue(p0) carries the Java
			// handle of the wrapped argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Invokes the Java method on the wrapped object, identified by Handle, and waits for
			// it to return.
			JNIEnv.CallVoidMethod (Handle, id_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='CLDimoCallback']/method[@name='onCancelDimoSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[global::Android.Runtime.Register ("onCancelDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
		public unsafe void OnCancelDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			// This is the same cached-ID call, made against the onCancelDimoSuccess signature,
			// which takes a CLDimoResponse.
			if (id_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='CLDimoCallback']/method[@name='onCheckDimoStatusError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onCheckDimoStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public unsafe void OnCheckDimoStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// This is the same cached-ID call, made against the onCheckDimoStatusError signature,
			// which takes a CLErrorResponse.
			if (id_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckDimoStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='CLDimoCallback']/method[@name='onCheckDimoStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[global::Android.Runtime.Register ("onCheckDimoStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
		public unsafe void OnCheckDimoStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			// This is the same cached-ID call, made against the onCheckDimoStatusSuccess
			// signature, which takes a CLDimoResponse.
			if (id_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckDimoStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='CLDimoCallback']/method[@name='onDimoError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public unsafe void OnDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// This is the same cached-ID call, made against the onDimoError signature, which takes
			// a CLErrorResponse.
			if (id_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='CLDimoCallback']/method[@name='onDimoSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[global::Android.Runtime.Register ("onDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
		public unsafe void OnDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			// This is the same cached-ID call, made against the onDimoSuccess signature, which
			// takes a CLDimoResponse.
			if (id_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "onDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As with the other five calls, the Java method returns void, so nothing is converted
			// back and this call only forwards the argument.
			JNIEnv.CallVoidMethod (Handle, id_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

	}
}
