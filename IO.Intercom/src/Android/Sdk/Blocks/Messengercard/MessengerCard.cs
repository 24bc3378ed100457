/*
 * Wraps a Java message block that implements IMessengerCardBlock. Managed code can construct it
 * with its collaborators and ask it to build a card view. The constructor marshals six arguments
 * into one JNI constructor call, turning the conversation id into a Java string that it frees in
 * finally. AddCard is the block's one method. Managed callers reach Java through
 * InvokeVirtualObjectMethod, while Java callers reach a managed override through n_AddCard and its
 * cached delegate. All lookups go through the static _members table, which is keyed on the Java
 * class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Blocks.Messengercard
{
    /// <java-name>
    /// io/intercom/android/sdk/blocks/messengercard/MessengerCard
    /// </java-name>
    [global::Android.Runtime.Register("io/intercom/android/sdk/blocks/messengercard/MessengerCard", DoNotGenerateAcw = true)]
    public class MessengerCard : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IMessengerCardBlock
    {
        /// <summary>
        /// The class name string must match the Register attribute. All constructor and method IDs
        /// below are resolved against it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/intercom/android/sdk/blocks/messengercard/MessengerCard", typeof(MessengerCard));

        /// <summary>
        /// Hides the base Java.Lang.Object class_ref, so this type reports its own Java class.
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
        /// With ThresholdType, tells the base peer machinery which Java class and managed type this
        /// binding stands for.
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
        /// Wraps an existing Java instance without running a Java constructor.
        /// </summary>
        protected MessengerCard(IntPtr javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        /// <java-name>
        /// MessengerCard
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "(Lio/intercom/android/sdk/Provider;Lio/intercom/com/google/gson/Gson;Lio/intercom/com/squareup/otto/Bus;Lio/intercom/android/sdk/metrics/MetricTracker;Ljava/lang/String;Lio/intercom/android/sdk/blocks/StyleType;)V", "")]
        public unsafe MessengerCard(global::IO.Intercom.Android.Sdk.IProvider appConfigProvider, global::IO.Intercom.Com.Google.Gson.Gson gson, global::IO.Intercom.Com.Squareup.Otto.Bus bus, global::IO.Intercom.Android.Sdk.Metrics.MetricTracker metricTracker, string conversationId, global::IO.Intercom.Android.Sdk.Blocks.StyleType styleType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already bound, the Java object exists, and building another would
            // leave two Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is a local reference owned by this method. The finally block deletes
            // it even if construction throws.
            IntPtr native_conversationId = JNIEnv.NewString(conversationId);
            try
            {
                // There are six slots in the order of the JNI signature. JNI matches arguments by
                // position, so the order must follow the signature string exactly.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args [0] = new JniArgumentValue((appConfigProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appConfigProvider).Handle);
                __args [1] = new JniArgumentValue((gson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
                __args [2] = new JniArgumentValue((bus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bus).Handle);
                __args [3] = new JniArgumentValue((metricTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metricTracker).Handle);
                __args [4] = new JniArgumentValue(native_conversationId);
                // Each object argument that is null becomes a JNI null reference, and none is
                // rejected here.
                __args [5] = new JniArgumentValue((styleType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) styleType).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lio/intercom/android/sdk/Provider;Lio/intercom/com/google/gson/Gson;Lio/intercom/com/squareup/otto/Bus;Lio/intercom/android/sdk/metrics/MetricTracker;Ljava/lang/String;Lio/intercom/android/sdk/blocks/StyleType;)V", GetType(), __args);
                // Binds the new Java object to this wrapper before FinishCreateInstance runs, so
                // Java calls back during construction can find the managed peer.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lio/intercom/android/sdk/Provider;Lio/intercom/com/google/gson/Gson;Lio/intercom/com/squareup/otto/Bus;Lio/intercom/android/sdk/metrics/MetricTracker;Ljava/lang/String;Lio/intercom/android/sdk/blocks/StyleType;)V", this, __args);
            }
            finally
            {
                // Only the string was created here, so only it is deleted. The other arguments are
                // existing peers whose handles belong to their own wrappers, so they are only kept
                // alive.
                JNIEnv.DeleteLocalRef(native_conversationId);
                global::System.GC.KeepAlive(appConfigProvider);
                global::System.GC.KeepAlive(gson);
                global::System.GC.KeepAlive(bus);
                global::System.GC.KeepAlive(metricTracker);
                global::System.GC.KeepAlive(styleType);
            }
        }

        /// <summary>
        /// Cached bridge delegate for addCard. It stays null until the runtime first requests it.
        /// </summary>
        static Delegate cb_addCard_Ljava_lang_String_Ljava_lang_String_ZZLandroid_view_ViewGroup_;

        static Delegate GetAddCard_Ljava_lang_String_Ljava_lang_String_ZZLandroid_view_ViewGroup_Handler()
        {
            if (cb_addCard_Ljava_lang_String_Ljava_lang_String_ZZLandroid_view_ViewGroup_ == null)
                cb_addCard_Ljava_lang_String_Ljava_lang_String_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddCard_Ljava_lang_String_Ljava_lang_String_ZZLandroid_view_ViewGroup_);
            return cb_addCard_Ljava_lang_String_Ljava_lang_String_ZZLandroid_view_ViewGroup_;
        }

        /// <summary>
        /// Java-to-managed entry for addCard. It converts both Java strings to managed strings,
        /// wraps the parent without taking its reference, and calls the virtual AddCard.
        /// </summary>
        static IntPtr n_AddCard_Ljava_lang_String_Ljava_lang_String_ZZLandroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_fallbackUrl, bool isFirstObject, bool isLastObject, IntPtr native_parent)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Messengercard.MessengerCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var text = JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
            var fallbackUrl = JNIEnv.GetString(native_fallbackUrl, JniHandleOwnership.DoNotTransfer);
            var parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(native_parent, JniHandleOwnership.DoNotTransfer);
            // The View goes back to Java as a local reference, which the calling native frame
            // owns.
            var __ret = JNIEnv.ToLocalJniHandle(__this.AddCard(text, fallbackUrl, isFirstObject, isLastObject, parent));
            return __ret;
        }

        /// <java-name>
        /// addCard
        /// </java-name>
        [global::Android.Runtime.Register("addCard", "(Ljava/lang/String;Ljava/lang/String;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddCard_Ljava_lang_String_Ljava_lang_String_ZZLandroid_view_ViewGroup_Handler")]
        public virtual unsafe global::Android.Views.View AddCard(string text, string fallbackUrl, bool isFirstObject, bool isLastObject, global::Android.Views.ViewGroup parent)
        {
            // Both strings become local references that the finally block must release.
            IntPtr native_text = JNIEnv.NewString(text);
            IntPtr native_fallbackUrl = JNIEnv.NewString(fallbackUrl);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args [0] = new JniArgumentValue(native_text);
                __args [1] = new JniArgumentValue(native_fallbackUrl);
                // The booleans cross by value, so they need no cleanup.
                __args [2] = new JniArgumentValue(isFirstObject);
                __args [3] = new JniArgumentValue(isLastObject);
                __args [4] = new JniArgumentValue((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("addCard.(Ljava/lang/String;Ljava/lang/String;ZZLandroid/view/ViewGroup;)Landroid/view/View;", this, __args);
                // TransferLocalRef gives the returned reference to the View wrapper. GetObject
                // either reuses an existing peer or creates a new one.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both string references are freed after the call, including when it throws.
                // parent is kept alive until its raw handle is no longer used.
                JNIEnv.DeleteLocalRef(native_text);
                JNIEnv.DeleteLocalRef(native_fallbackUrl);
                global::System.GC.KeepAlive(parent);
            }
        }

    }
}
