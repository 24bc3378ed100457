/*
 * Exposes a Java activation handler class to .NET through JNI. The constructor creates the Java
 * peer only when no handle exists yet. Each public method converts its arguments to JNI values and
 * calls the Java method with the same signature, looked up through _members. For each Java method
 * there is also a static n_ callback, reached through a cached delegate that the Register
 * attribute names, which lets Java calls reach the managed object's virtual or overriding method.
 * Local references are deleted and arguments are kept alive so that every handle stays valid for
 * the length of its JNI call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Activation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/class[@name='CLActivationHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/activation/CLActivationHandler", DoNotGenerateAcw=true)]
	public class CLActivationHandler : global::Com.Jalrania.Android.Sdk.Activation.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallback, global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandler {

		/// <summary>
		/// Peer-member table keyed by the Java class name, and every lookup and invocation below
		/// goes through it. The new modifier hides the base class's table, so this type resolves
		/// methods on its own Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/activation/CLActivationHandler", typeof (CLActivationHandler));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same table that ThresholdClass reads.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, and transfer says
		/// whether the wrapper takes ownership of that reference.
		/// </summary>
		protected CLActivationHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/class[@name='CLActivationHandler']/constructor[@name='CLActivationHandler']"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/activation/ICLActivationService;)V", "")]
		public unsafe CLActivationHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService clActivationService)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor taking Context and ICLActivationService and
			// returning void. It is also the key both instance-creation calls below use to find
			// that constructor.
			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/activation/ICLActivationService;)V";

			// Handle is already non-zero when the Java object exists first and this managed peer
			// is being attached to it, so returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue ((clActivationService == null) ? IntPtr.Zero : clActivationService.Handle);
			// GetType() is passed rather than this class, so a managed subclass is created against
			// its own type. SetHandle takes over the returned local reference before
			// FinishCreateInstance completes construction with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps both arguments reachable until the JNI calls above finish, so their handles
			// cannot be collected while Java still uses them.
			GC.KeepAlive (context);
			GC.KeepAlive (clActivationService);
		}

		/// <summary>
		/// Cached connector delegate for doActivate. It is created on first request by the getter
		/// below, which the Register attribute on DoActivate names.
		/// </summary>
		static Delegate cb_doActivate_Ljava_lang_String_;

		static Delegate GetDoActivate_Ljava_lang_String_Handler ()
		{
			if (cb_doActivate_Ljava_lang_String_ == null)
				cb_doActivate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_DoActivate_Ljava_lang_String_));
			return cb_doActivate_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for doActivate. It finds the managed wrapper for the Java object without
		/// taking ownership, converts the Java string to a .NET string, and calls the virtual
		/// DoActivate, so a managed override handles the call.
		/// </summary>
		static void n_DoActivate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationCode)
		{
			var __this = global::Java.Lang.Object.GetObject<CLActivationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activationCode = JNIEnv.GetString (native_activationCode, JniHandleOwnership.DoNotTransfer);
			__this.DoActivate (activationCode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/class[@name='CLActivationHandler']/method[@name='doActivate']"
		[global::Android.Runtime.Register ("doActivate", "(Ljava/lang/String;)V", "GetDoActivate_Ljava_lang_String_Handler")]
		public virtual unsafe void DoActivate (string activationCode)
		{
			const string __id = "doActivate.(Ljava/lang/String;)V";
			// Creates a local Java string reference for the code. The finally block deletes it
			// even when the call throws, so repeated calls do not pile up local references.
			IntPtr native_activationCode = JNIEnv.NewString (activationCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_activationCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_activationCode);
			}
		}

		/// <summary>
		/// Same lazy connector pattern for onActivationResponse.
		/// </summary>
		static Delegate cb_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_;

		static Delegate GetOnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_));
			return cb_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Wraps both the Java this and the CLResponse without taking ownership of either
		/// reference, then hands the response to the virtual OnActivationResponse.
		/// </summary>
		static void n_OnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<CLActivationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var clResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_clResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnActivationResponse (clResponse);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/class[@name='CLActivationHandler']/method[@name='onActivationResponse']"
		[global::Android.Runtime.Register ("onActivationResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_Handler")]
		public virtual unsafe void OnActivationResponse (global::Com.Jalrania.Android.Sdk.CLResponse clResponse)
		{
			const string __id = "onActivationResponse.(Lcom/jalrania/android/sdk/CLResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((clResponse == null) ? IntPtr.Zero : clResponse.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps clResponse reachable until Java has received its handle.
			GC.KeepAlive (clResponse);
		}

		/// <summary>
		/// Connector for the parameterless onHandleNoNetwork hook, which this class overrides from
		/// its base.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;

		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnHandleNoNetwork));
			return cb_onHandleNoNetwork;
		}

		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLActivationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/class[@name='CLActivationHandler']/method[@name='onHandleNoNetwork']"
		[global::Android.Runtime.Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			const string __id = "onHandleNoNetwork.()V";
			// No parameters, so null is passed as the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for the parameterless onHandleSessionNotValid hook, built the same way as the
		/// one above.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;

		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnHandleSessionNotValid));
			return cb_onHandleSessionNotValid;
		}

		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLActivationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/class[@name='CLActivationHandler']/method[@name='onHandleSessionNotValid']"
		[global::Android.Runtime.Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			const string __id = "onHandleSessionNotValid.()V";
			// Forwards to the Java method with no arguments, just as OnHandleNoNetwork does.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
