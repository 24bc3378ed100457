/*
 * Binds a Java object that is built from a provider and has two instance operations: one applies a
 * configuration to a ContextThemeWrapper using a base Context, and one returns a Context made from
 * a given one. Both methods are virtual. Managed calls reach Java through the instance-method
 * table of _members. Each method also has a static n_ callback, created lazily by the
 * Get...Handler named in its Register attribute, that Java uses to call back into managed code. A
 * call arriving from Java therefore runs n_, which finds the managed wrapper for this and for each
 * argument and then calls the virtual method, so an override in a C# subclass is the code that
 * runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Utilities {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ContextLocaliser']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/ContextLocaliser", DoNotGenerateAcw=true)]
	public class ContextLocaliser : global::Java.Lang.Object
	{
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/utilities/ContextLocaliser", typeof (ContextLocaliser));

		/// <summary>
		/// Callback delegates are built on the first request and reused; because static fields hold
		/// them, they stay reachable for as long as Java may call them.
		/// </summary>
		static Delegate cb_applyOverrideConfiguration_Landroid_view_ContextThemeWrapper_Landroid_content_Context_;
		static Delegate cb_createLocalisedContext_Landroid_content_Context_;

		protected ContextLocaliser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ContextLocaliser']/constructor[@name='ContextLocaliser' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.Provider']]"
		[Register (".ctor", "(Lio/intercom/android/sdk/Provider;)V", "")]
		public unsafe ContextLocaliser (global::IO.Intercom.Android.Sdk.IProvider appConfigProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached is kept, and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The provider is cast through object to Java.Lang.Object to read its handle, so
				// an IProvider implementation that is not a Java.Lang.Object throws
				// InvalidCastException here; a null provider goes to Java as null.
				__args [0] = new JniArgumentValue ((appConfigProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) appConfigProvider).Handle);
				// The same argument buffer goes to both StartCreateInstance and
				// FinishCreateInstance, so the provider handle must stay valid until the Java
				// constructor finishes; the KeepAlive in finally ensures that.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lio/intercom/android/sdk/Provider;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/intercom/android/sdk/Provider;)V", this, __args);
			} finally {
				GC.KeepAlive (appConfigProvider);
			}
		}

		/// <summary>
		/// The null check means JNINativeWrapper wraps the callback only once; the Action's four
		/// IntPtr parameters are the JNI environment, this, the wrapper and the base context.
		/// </summary>
		static Delegate GetApplyOverrideConfiguration_Landroid_view_ContextThemeWrapper_Landroid_content_Context_Handler ()
		{
			if (cb_applyOverrideConfiguration_Landroid_view_ContextThemeWrapper_Landroid_content_Context_ == null)
				cb_applyOverrideConfiguration_Landroid_view_ContextThemeWrapper_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyOverrideConfiguration_Landroid_view_ContextThemeWrapper_Landroid_content_Context_);
			return cb_applyOverrideConfiguration_Landroid_view_ContextThemeWrapper_Landroid_content_Context_;
		}

		/// <summary>
		/// DoNotTransfer is used because these references belong to the Java caller's frame, so the
		/// wrappers must not release them.
		/// </summary>
		static void n_ApplyOverrideConfiguration_Landroid_view_ContextThemeWrapper_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wrapper, IntPtr native_baseContext)
		{
			// The ! only silences nullability warnings: a Java null for an argument still reaches
			// the managed method as null.
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.ContextLocaliser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var wrapper = global::Java.Lang.Object.GetObject<global::Android.Views.ContextThemeWrapper> (native_wrapper, JniHandleOwnership.DoNotTransfer)!;
			var baseContext = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_baseContext, JniHandleOwnership.DoNotTransfer)!;
			// The call dispatches virtually, so a subclass override runs instead of the binding
			// below.
			__this.ApplyOverrideConfiguration (wrapper, baseContext);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ContextLocaliser']/method[@name='applyOverrideConfiguration' and count(parameter)=2 and parameter[1][@type='android.view.ContextThemeWrapper'] and parameter[2][@type='android.content.Context']]"
		[Register ("applyOverrideConfiguration", "(Landroid/view/ContextThemeWrapper;Landroid/content/Context;)V", "GetApplyOverrideConfiguration_Landroid_view_ContextThemeWrapper_Landroid_content_Context_Handler")]
		public virtual unsafe void ApplyOverrideConfiguration (global::Android.Views.ContextThemeWrapper wrapper, global::Android.Content.Context baseContext)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((wrapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrapper).Handle);
				__args [1] = new JniArgumentValue ((baseContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseContext).Handle);
				// This is an instance call, so this must hold a live handle; both arguments are
				// forwarded by handle, and null is sent as zero.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("applyOverrideConfiguration.(Landroid/view/ContextThemeWrapper;Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (wrapper);
				GC.KeepAlive (baseContext);
			}
		}

		/// <summary>
		/// The handler is created once, as above; the Func's last IntPtr is the Context handle
		/// returned to Java.
		/// </summary>
		static Delegate GetCreateLocalisedContext_Landroid_content_Context_Handler ()
		{
			if (cb_createLocalisedContext_Landroid_content_Context_ == null)
				cb_createLocalisedContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateLocalisedContext_Landroid_content_Context_);
			return cb_createLocalisedContext_Landroid_content_Context_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for createLocalisedContext; the incoming references
		/// are borrowed, as in the other callback.
		/// </summary>
		static IntPtr n_CreateLocalisedContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.ContextLocaliser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local JNI reference, which is what a Java caller
			// expects back; a null result becomes a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateLocalisedContext (context));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ContextLocaliser']/method[@name='createLocalisedContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createLocalisedContext", "(Landroid/content/Context;)Landroid/content/Context;", "GetCreateLocalisedContext_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Content.Context CreateLocalisedContext (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createLocalisedContext.(Landroid/content/Context;)Landroid/content/Context;", this, __args);
				// GetObject takes over the returned local reference; despite the !, a null from
				// Java still yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The context wrapper stays reachable until Java has returned the new Context.
				GC.KeepAlive (context);
			}
		}

	}
}
