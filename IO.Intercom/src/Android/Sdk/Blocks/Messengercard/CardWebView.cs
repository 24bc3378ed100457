/*
 * Wraps a Java WebView subclass so managed code can construct it and call its two Java methods,
 * onCardUpdated and setUp, through JNI. Every member resolves its Java class and method IDs
 * through the shared static _members table, using name-and-signature strings. The constructors
 * create the Java object only when this wrapper has no handle yet, and they bind the new object to
 * this managed instance while it is being built. Each public virtual method forwards to the Java
 * implementation. Each n_ callback, with its lazily cached delegate, lets Java reach a managed
 * override of the same method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Blocks.Messengercard
{
    /// <java-name>
    /// io/intercom/android/sdk/blocks/messengercard/CardWebView
    /// </java-name>
    [global::Android.Runtime.Register("io/intercom/android/sdk/blocks/messengercard/CardWebView", DoNotGenerateAcw = true)]
    public class CardWebView : global::Android.Webkit.WebView
    {
        /// <summary>
        /// Per-type JNI lookup table keyed on the Java class name. The string must match the
        /// Register attribute above, or every constructor and method call below will fail to
        /// resolve.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/intercom/android/sdk/blocks/messengercard/CardWebView", typeof(CardWebView));

        /// <summary>
        /// Raw JNI handle of the Java class. It uses new to hide the inherited WebView class_ref,
        /// so lookups through this type hit the subclass and not WebView.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        /// <summary>
        /// Together with ThresholdType, reports this binding's Java class and managed type to the
        /// Java.Lang.Object machinery, which uses them to tell this exact type from a managed
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wraps a Java instance that already exists, and no Java constructor runs. transfer says
        /// whether this wrapper takes over the JNI reference it is given.
        /// </summary>
        protected CardWebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe CardWebView(global::Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound, for example when Java built
            // the object and the runtime is now creating its managed peer. Returning here avoids
            // creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The argument block is stackalloc'd, so it lives only in this frame. That is
                // enough, because both create calls finish before the constructor returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null context is sent as a JNI null reference rather than rejected here.
                __args [0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Creation is split so SetHandle can bind the new Java object to this wrapper
                // before FinishCreateInstance completes it. Passing GetType() lets a managed
                // subclass be created as its own Java type.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args);
                // TransferLocalRef hands the local reference to this wrapper, so the caller must
                // not delete it afterwards.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // Keeps context, and so its Java peer, reachable until the raw handle in __args is
                // no longer used.
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Uses the same create sequence as the one-argument constructor, with the attribute set as
        /// the second JNI argument.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe CardWebView(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // A null attrs also goes over as a JNI null reference.
                __args [1] = new JniArgumentValue((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(attrs);
            }
        }

        /// <summary>
        /// defStyleAttr is an int that crosses by value, so unlike the two object arguments it
        /// needs no KeepAlive.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe CardWebView(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args [0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                __args [2] = new JniArgumentValue(defStyleAttr);
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(attrs);
            }
        }

        /// <summary>
        /// Cached bridge delegate for onCardUpdated. It stays null until the runtime first asks for
        /// it.
        /// </summary>
        static Delegate cb_onCardUpdated_Lio_intercom_android_sdk_models_events_CardUpdatedEvent_;

        /// <summary>
        /// The Register attribute on OnCardUpdated names this method. It builds the delegate on
        /// first use and returns the cached one after that.
        /// </summary>
        static Delegate GetOnCardUpdated_Lio_intercom_android_sdk_models_events_CardUpdatedEvent_Handler()
        {
            if (cb_onCardUpdated_Lio_intercom_android_sdk_models_events_CardUpdatedEvent_ == null)
                cb_onCardUpdated_Lio_intercom_android_sdk_models_events_CardUpdatedEvent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnCardUpdated_Lio_intercom_android_sdk_models_events_CardUpdatedEvent_);
            return cb_onCardUpdated_Lio_intercom_android_sdk_models_events_CardUpdatedEvent_;
        }

        /// <summary>
        /// Java calls this when onCardUpdated runs on a managed subclass. It finds or creates the
        /// managed peers for this object and the event without taking over their references, then
        /// dispatches virtually so an override runs.
        /// </summary>
        static void n_OnCardUpdated_Lio_intercom_android_sdk_models_events_CardUpdatedEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Messengercard.CardWebView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var e = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.CardUpdatedEvent>(native_e, JniHandleOwnership.DoNotTransfer);
            __this.OnCardUpdated(e);
        }

        /// <summary>
        /// Default managed implementation: passes the event's JNI handle to the Java onCardUpdated.
        /// </summary>
        [global::Android.Runtime.Register("onCardUpdated", "(Lio/intercom/android/sdk/models/events/CardUpdatedEvent;)V", "GetOnCardUpdated_Lio_intercom_android_sdk_models_events_CardUpdatedEvent_Handler")]
        public virtual unsafe void OnCardUpdated(global::IO.Intercom.Android.Sdk.Models.Events.CardUpdatedEvent e)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The handle is read through IJavaPeerable.PeerReference rather than a
                // Java.Lang.Object cast, and a null event becomes a JNI null.
                __args [0] = new JniArgumentValue((e == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) e).PeerReference.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onCardUpdated.(Lio/intercom/android/sdk/models/events/CardUpdatedEvent;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(e);
            }
        }

        /// <summary>
        /// Cached bridge delegate for setUp, built the same lazy way as the onCardUpdated delegate.
        /// </summary>
        static Delegate cb_setUp_Lio_intercom_com_squareup_otto_Bus_;

        static Delegate GetSetUp_Lio_intercom_com_squareup_otto_Bus_Handler()
        {
            if (cb_setUp_Lio_intercom_com_squareup_otto_Bus_ == null)
                cb_setUp_Lio_intercom_com_squareup_otto_Bus_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetUp_Lio_intercom_com_squareup_otto_Bus_);
            return cb_setUp_Lio_intercom_com_squareup_otto_Bus_;
        }

        /// <summary>
        /// Java-to-managed entry for setUp. It wraps the Bus peer without taking its reference and
        /// calls the virtual SetUp.
        /// </summary>
        static void n_SetUp_Lio_intercom_com_squareup_otto_Bus_(IntPtr jnienv, IntPtr native__this, IntPtr native_bus)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Messengercard.CardWebView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bus = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Squareup.Otto.Bus>(native_bus, JniHandleOwnership.DoNotTransfer);
            __this.SetUp(bus);
        }

        /// <summary>
        /// Forwards the Bus to the Java setUp. A null bus goes over as a JNI null.
        /// </summary>
        [global::Android.Runtime.Register("setUp", "(Lio/intercom/com/squareup/otto/Bus;)V", "GetSetUp_Lio_intercom_com_squareup_otto_Bus_Handler")]
        public virtual unsafe void SetUp(global::IO.Intercom.Com.Squareup.Otto.Bus bus)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue((bus == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) bus).PeerReference.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setUp.(Lio/intercom/com/squareup/otto/Bus;)V", this, __args);
            }
            finally
            {
                // Keeps bus reachable until after the Java call has used its raw handle.
                global::System.GC.KeepAlive(bus);
            }
        }

    }
}
