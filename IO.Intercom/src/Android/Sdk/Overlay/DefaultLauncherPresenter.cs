using Android.Runtime;
using System;
using Java.Interop;




namespace IO.Intercom.Android.Sdk.Overlay {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='DefaultLauncherPresenter']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/overlay/DefaultLauncherPresenter", DoNotGenerateAcw=true)]
	public class DefaultLauncherPresenter : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegate for the Java-to-managed path of isDisplaying; built lazily once
		/// and then reused for every native call.
		/// </summary>
		static Delegate cb_isDisplaying;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on IsDisplaying; the runtime calls it to get the
		/// delegate it binds to the Java method, so the name must match that attribute exactly.
		/// </summary>
		static Delegate GetIsDisplayingHandler ()
		{
			if (cb_isDisplaying == null)
				cb_isDisplaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisplaying);
			return cb_isDisplaying;
		}

		/// <summary>
		/// Entry point when Java code calls isDisplaying on a managed subclass. The peer is looked
		/// up with DoNotTransfer because the JNI reference belongs to the caller and must not be
		/// released here.
		/// </summary>
		static bool n_IsDisplaying (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Overlay.DefaultLauncherPresenter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.DefaultLauncherPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDisplaying;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; InvokeVirtualBooleanMethod dispatches to
		/// that override or falls back to the Java implementation.
		/// </summary>
		public virtual unsafe bool IsDisplaying {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='DefaultLauncherPresenter']/method[@name='isDisplaying' and count(parameter)=0]"
			[Register ("isDisplaying", "()Z", "GetIsDisplayingHandler")]
			get {
				try {
					// The "name.signature" key must match the Java method exactly, with "()Z"
					// meaning no arguments and a boolean result, or the lookup fails at runtime.
					bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDisplaying.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		static Delegate cb_displayLauncherOnAttachedRoot_Landroid_view_ViewGroup_ILio_intercom_android_sdk_identity_AppConfig_;
#pragma warning disable 0169
		static Delegate GetDisplayLauncherOnAttachedRoot_Landroid_view_ViewGroup_ILio_intercom_android_sdk_identity_AppConfig_Handler ()
		{
			if (cb_displayLauncherOnAttachedRoot_Landroid_view_ViewGroup_ILio_intercom_android_sdk_identity_AppConfig_ == null)
				cb_displayLauncherOnAttachedRoot_Landroid_view_ViewGroup_ILio_intercom_android_sdk_identity_AppConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_DisplayLauncherOnAttachedRoot_Landroid_view_ViewGroup_ILio_intercom_android_sdk_identity_AppConfig_);
			return cb_displayLauncherOnAttachedRoot_Landroid_view_ViewGroup_ILio_intercom_android_sdk_identity_AppConfig_;
		}

		/// <summary>
		/// Converts the raw JNI handles for the view group and config into managed peers; the int
		/// colour arrives as is. A null handle yields a null peer.
		/// </summary>
		static void n_DisplayLauncherOnAttachedRoot_Landroid_view_ViewGroup_ILio_intercom_android_sdk_identity_AppConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_root, int backgroundColor, IntPtr native_appConfig)
		{
			global::IO.Intercom.Android.Sdk.Overlay.DefaultLauncherPresenter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.DefaultLauncherPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup root = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_root, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Identity.AppConfig appConfig = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (native_appConfig, JniHandleOwnership.DoNotTransfer);
			__this.DisplayLauncherOnAttachedRoot (root, backgroundColor, appConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='DefaultLauncherPresenter']/method[@name='displayLauncherOnAttachedRoot' and count(parameter)=3 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int'] and parameter[3][@type='io.intercom.android.sdk.identity.AppConfig']]"
		[Register ("displayLauncherOnAttachedRoot", "(Landroid/view/ViewGroup;ILio/intercom/android/sdk/identity/AppConfig;)V", "GetDisplayLauncherOnAttachedRoot_Landroid_view_ViewGroup_ILio_intercom_android_sdk_identity_AppConfig_Handler")]
		public virtual unsafe void DisplayLauncherOnAttachedRoot (global::Android.Views.ViewGroup root, int backgroundColor, global::IO.Intercom.Android.Sdk.Identity.AppConfig appConfig)
		{
			// The argument buffer is stackalloc'd, so it lives only for this call and holds
			// exactly the three values given in the signature, in order.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument is passed to Java as a null reference (IntPtr.Zero)
				// instead of throwing here.
				__args [0] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [1] = new JniArgumentValue (backgroundColor);
				__args [2] = new JniArgumentValue ((appConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appConfig).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("displayLauncherOnAttachedRoot.(Landroid/view/ViewGroup;ILio/intercom/android/sdk/identity/AppConfig;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java call returns, so their
				// handles in __args are not collected mid-call.
				GC.KeepAlive (root);
				GC.KeepAlive (appConfig);
			}
		}

		static Delegate cb_onLauncherClicked_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnLauncherClicked_Landroid_content_Context_Handler ()
		{
			if (cb_onLauncherClicked_Landroid_content_Context_ == null)
				cb_onLauncherClicked_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLauncherClicked_Landroid_content_Context_);
			return cb_onLauncherClicked_Landroid_content_Context_;
		}

		/// <summary>
		/// Peer for the Context is obtained without taking ownership of the JNI reference, which
		/// stays with the Java caller.
		/// </summary>
		static void n_OnLauncherClicked_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::IO.Intercom.Android.Sdk.Overlay.DefaultLauncherPresenter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.DefaultLauncherPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.OnLauncherClicked (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='DefaultLauncherPresenter']/method[@name='onLauncherClicked' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onLauncherClicked", "(Landroid/content/Context;)V", "GetOnLauncherClicked_Landroid_content_Context_Handler")]
		public virtual unsafe void OnLauncherClicked (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLauncherClicked.(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		static Delegate cb_setBottomPadding_I;
#pragma warning disable 0169
		static Delegate GetSetBottomPadding_IHandler ()
		{
			if (cb_setBottomPadding_I == null)
				cb_setBottomPadding_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBottomPadding_I);
			return cb_setBottomPadding_I;
		}

		/// <summary>
		/// Forwards the padding value from Java to the managed override unchanged; no range check
		/// is done on this side.
		/// </summary>
		static void n_SetBottomPadding_I (IntPtr jnienv, IntPtr native__this, int bottomPadding)
		{
			global::IO.Intercom.Android.Sdk.Overlay.DefaultLauncherPresenter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.DefaultLauncherPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBottomPadding (bottomPadding);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='DefaultLauncherPresenter']/method[@name='setBottomPadding' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBottomPadding", "(I)V", "GetSetBottomPadding_IHandler")]
		public virtual unsafe void SetBottomPadding (int bottomPadding)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bottomPadding);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBottomPadding.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_setUnreadCount_I;
#pragma warning disable 0169
		static Delegate GetSetUnreadCount_IHandler ()
		{
			if (cb_setUnreadCount_I == null)
				cb_setUnreadCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUnreadCount_I);
			return cb_setUnreadCount_I;
		}

		/// <summary>
		/// Forwards the unread count unchanged; negative or zero values reach the override as
		/// given.
		/// </summary>
		static void n_SetUnreadCount_I (IntPtr jnienv, IntPtr native__this, int unreadCount)
		{
			global::IO.Intercom.Android.Sdk.Overlay.DefaultLauncherPresenter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.DefaultLauncherPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUnreadCount (unreadCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='DefaultLauncherPresenter']/method[@name='setUnreadCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setUnreadCount", "(I)V", "GetSetUnreadCount_IHandler")]
		public virtual unsafe void SetUnreadCount (int unreadCount)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (unreadCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUnreadCount.(I)V", this, __args);
			} finally {
			}
		}

		// This method accepts the following non-framework parameter types
		// LayoutInflater, LauncherOpenBehaviour, MetricTracker
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='DefaultLauncherPresenter']/constructor[@name='DefaultLauncherPresenter' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='io.intercom.android.sdk.overlay.LauncherOpenBehaviour'] and parameter[3][@type='io.intercom.android.sdk.metrics.MetricTracker']]"
		[Register (".ctor", "(Landroid/view/LayoutInflater;Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour;Lio/intercom/android/sdk/metrics/MetricTracker;)V", "")]
		public unsafe DefaultLauncherPresenter (global::Android.Views.LayoutInflater inflater, global::IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour openBehaviour, global::IO.Intercom.Android.Sdk.Metrics.MetricTracker metricTracker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a managed subclass was created from Java and the Java
			// peer already exists, so building a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((openBehaviour == null) ? IntPtr.Zero : ((global::Java.Lang.Object) openBehaviour).Handle);
				__args [2] = new JniArgumentValue ((metricTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metricTracker).Handle);
				// StartCreateInstance uses GetType() so a managed subclass gets its own Java class
				// instead of the base one. SetHandle must come before FinishCreateInstance,
				// because the constructor call needs this peer's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/LayoutInflater;Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour;Lio/intercom/android/sdk/metrics/MetricTracker;)V", GetType (), __args);
				// Takes ownership of the new local reference and converts it into the handle this
				// wrapper keeps.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/LayoutInflater;Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour;Lio/intercom/android/sdk/metrics/MetricTracker;)V", this, __args);
			} finally {
				GC.KeepAlive (inflater);
				GC.KeepAlive (openBehaviour);
				GC.KeepAlive (metricTracker);
			}
		}

		/// <summary>
		/// One shared peer-member table per class; the JNI class name must match the Register
		/// attribute above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/overlay/DefaultLauncherPresenter", typeof (DefaultLauncherPresenter));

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

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected DefaultLauncherPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
