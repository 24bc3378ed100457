/*
 * Wraps a Java presenter that works with a CardWebView and a loading view for one card. Managed
 * code can construct it, get a CardWebView from a static factory, and trigger web view setup. The
 * constructor needs a CardWebView, which CreateCardWebView or a CardWebView constructor can
 * supply. It marshals ten arguments, turning the fallback URL and the conversation id into Java
 * strings that it deletes afterwards. SetUpWebView is an instance call with a managed bridge, so
 * Java can reach an override of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Blocks.Messengercard
{
    [global::Android.Runtime.Register("io/intercom/android/sdk/blocks/messengercard/MessengerCardWebViewPresenter", DoNotGenerateAcw = true)]
    public class MessengerCardWebViewPresenter : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI lookup table for this class. Both the static and the instance calls below resolve
        /// through it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/intercom/android/sdk/blocks/messengercard/MessengerCardWebViewPresenter", typeof(MessengerCardWebViewPresenter));

        internal new static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wraps an existing Java instance without running a Java constructor.
        /// </summary>
        protected MessengerCardWebViewPresenter(IntPtr javaReference, JniHandleOwnership transfer) : base
            (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Lio/intercom/android/sdk/blocks/messengercard/CardWebView;Landroid/view/View;Ljava/lang/String;Lio/intercom/com/squareup/otto/Bus;ILio/intercom/com/google/gson/Gson;Lio/intercom/android/sdk/metrics/MetricTracker;Ljava/io/File;Ljava/lang/String;Z)V", "")]
        public unsafe MessengerCardWebViewPresenter(global::IO.Intercom.Android.Sdk.Blocks.Messengercard.CardWebView webView, global::Android.Views.View loadingView, string fallbackUrl, global::IO.Intercom.Com.Squareup.Otto.Bus bus, int primaryColor, global::IO.Intercom.Com.Google.Gson.Gson gson, global::IO.Intercom.Android.Sdk.Metrics.MetricTracker metricTracker, global::Java.IO.File cache, string conversationId, bool isHomeScreen) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already bound, so no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // The two strings are the only local references this constructor creates, and finally
            // deletes both.
            IntPtr native_fallbackUrl = JNIEnv.NewString(fallbackUrl);
            IntPtr native_conversationId = JNIEnv.NewString(conversationId);
            try
            {
                // There are ten slots in the order of the JNI signature string. Reordering the
                // parameters without changing the string would send values into the wrong Java
                // parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[10];
                __args [0] = new JniArgumentValue((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
                __args [1] = new JniArgumentValue((loadingView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadingView).Handle);
                __args [2] = new JniArgumentValue(native_fallbackUrl);
                __args [3] = new JniArgumentValue((bus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bus).Handle);
                // primaryColor and isHomeScreen cross by value as an int and a boolean. Each
                // object argument that is null becomes a JNI null.
                __args [4] = new JniArgumentValue(primaryColor);
                __args [5] = new JniArgumentValue((gson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
                __args [6] = new JniArgumentValue((metricTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metricTracker).Handle);
                __args [7] = new JniArgumentValue((cache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cache).Handle);
                __args [8] = new JniArgumentValue(native_conversationId);
                __args [9] = new JniArgumentValue(isHomeScreen);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lio/intercom/android/sdk/blocks/messengercard/CardWebView;Landroid/view/View;Ljava/lang/String;Lio/intercom/com/squareup/otto/Bus;ILio/intercom/com/google/gson/Gson;Lio/intercom/android/sdk/metrics/MetricTracker;Ljava/io/File;Ljava/lang/String;Z)V", GetType(), __args);
                // Binds the new Java object to this wrapper before FinishCreateInstance completes
                // construction.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lio/intercom/android/sdk/blocks/messengercard/CardWebView;Landroid/view/View;Ljava/lang/String;Lio/intercom/com/squareup/otto/Bus;ILio/intercom/com/google/gson/Gson;Lio/intercom/android/sdk/metrics/MetricTracker;Ljava/io/File;Ljava/lang/String;Z)V", this, __args);
            }
            finally
            {
                // Deletes the two strings and keeps the six object arguments reachable until their
                // raw handles are no longer needed.
                JNIEnv.DeleteLocalRef(native_fallbackUrl);
                JNIEnv.DeleteLocalRef(native_conversationId);
                global::System.GC.KeepAlive(webView);
                global::System.GC.KeepAlive(loadingView);
                global::System.GC.KeepAlive(bus);
                global::System.GC.KeepAlive(gson);
                global::System.GC.KeepAlive(metricTracker);
                global::System.GC.KeepAlive(cache);
            }
        }

        /// <summary>
        /// Static factory with no instance needed. It calls the Java static createCardWebView and
        /// returns its result as a managed CardWebView.
        /// </summary>
        [global::Android.Runtime.Register("createCardWebView", "(Landroid/content/Context;)Lio/intercom/android/sdk/blocks/messengercard/CardWebView;", "")]
        public static unsafe global::IO.Intercom.Android.Sdk.Blocks.Messengercard.CardWebView CreateCardWebView(global::Android.Content.Context context)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // StaticMethods resolves the call against the class itself, so no this reference
                // goes into the call.
                var __rm = _members.StaticMethods.InvokeObjectMethod("createCardWebView.(Landroid/content/Context;)Lio/intercom/android/sdk/blocks/messengercard/CardWebView;", __args);
                // TransferLocalRef gives the returned reference to the CardWebView wrapper.
                // GetObject reuses an existing peer if one is bound.
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Messengercard.CardWebView>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps context alive until the Java call has used its raw handle.
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Cached bridge delegate for setUpWebView, created on first request.
        /// </summary>
        static Delegate cb_setUpWebView;

        static Delegate GetSetUpWebViewHandler()
        {
            if (cb_setUpWebView == null)
                cb_setUpWebView = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_SetUpWebView);
            return cb_setUpWebView;
        }

        /// <summary>
        /// Java-to-managed entry for setUpWebView. It finds this presenter's peer and calls the
        /// virtual method, so an override runs.
        /// </summary>
        static void n_SetUpWebView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Messengercard.MessengerCardWebViewPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetUpWebView();
        }

        /// <summary>
        /// Default managed implementation: calls the Java setUpWebView on this presenter.
        /// </summary>
        [global::Android.Runtime.Register("setUpWebView", "()V", "GetSetUpWebViewHandler")]
        public virtual unsafe void SetUpWebView()
        {
            try {
                // setUpWebView takes no arguments, so null is passed in place of an argument
                // block.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setUpWebView.()V", this, null);
            } finally {
            }
        }

    }
}
