/*
 * Managed peer for the Java abstract class OverlayState$Builder. Each setter takes one overlay
 * field and returns a Builder, so calls chain until Build returns an OverlayState. Calls cross the
 * boundary in both directions. Managed callers use the abstract methods, which a managed subclass
 * or BuilderInvoker implements. When Java calls one of these methods on a managed subclass, the
 * runtime uses the connector named in the Register attribute. The connector returns a cached
 * delegate to an n_ method, which turns the raw JNI handles into managed objects, calls the
 * managed override and returns a local reference to the result.
 */
using Android.Runtime;
using IO.Intercom.Android.Sdk;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace IO.Intercom.Android.Sdk.State
{
    public abstract partial class OverlayState
    {
        /// <summary>
        /// DoNotGenerateAcw tells the Android build not to emit a Java callable wrapper for this
        /// type, because the Java class named here already exists in the Java library.
        /// </summary>
        [Register("io/intercom/android/sdk/state/OverlayState$Builder", DoNotGenerateAcw=true)]
        public abstract class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Each cb_ field caches the delegate for one Java callback. It stays null until its
            /// connector is first asked for it, and the same delegate is reused after that, so the
            /// delegate handed to the native side stays referenced.
            /// </summary>
            static Delegate cb_bottomPadding_I;
            static Delegate cb_build;
            static Delegate cb_conversations_Ljava_util_List_;
            static Delegate cb_dismissedPartIds_Ljava_util_Set_;
            static Delegate cb_launcherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
            static Delegate cb_notificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
            static Delegate cb_pausedHostActivity_Landroid_app_Activity_;
            static Delegate cb_resumedHostActivity_Landroid_app_Activity_;

            /// <summary>
            /// Shared by every instance, this resolves the Java class by its JNI name. It caches
            /// method IDs looked up by the name-and-signature strings used in the invoker.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/state/OverlayState$Builder", typeof (OverlayState.Builder));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType are compared with the runtime type of a call's
            /// target. That check decides between a direct call to the Java implementation and
            /// normal virtual dispatch into a managed subclass.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java object. The transfer argument says whether this wrapper takes
            /// over the given JNI reference and releases it later, or only borrows it.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";

                // A nonzero Handle means the Java side already created the object and is attaching
                // this managed peer to it, so no second Java instance must be made.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // StartCreateInstance is given the runtime type, so a managed subclass is
                    // created as its own Java wrapper class rather than as the abstract Builder.
                    // SetHandle with TransferLocalRef turns the returned local reference into one
                    // owned by this peer. FinishCreateInstance then runs the Java no-argument
                    // constructor.
                    JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, null);
                } finally {
                }
            }

            /// <summary>
            /// The signature (Ljava/util/List;)L...Builder; takes one List and returns a Builder,
            /// which is what lets setter calls chain. The third Register argument names the
            /// connector Java uses to reach a managed override.
            /// </summary>
            [Register("conversations", "(Ljava/util/List;)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetConversations_Ljava_util_List_Handler")]
            public abstract Builder Conversations(IList<IO.Intercom.Android.Sdk.Models.Conversation> p0);

            /// <summary>
            /// The Java parameter is a java.util.Set, and ICollection&lt;string&gt; is its managed
            /// form; incoming sets are wrapped as JavaSet&lt;string&gt; by
            /// n_DismissedPartIds_Ljava_util_Set_.
            /// </summary>
            [Register("dismissedPartIds", "(Ljava/util/Set;)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetDismissedPartIds_Ljava_util_Set_Handler")]
            public abstract Builder DismissedPartIds(ICollection<string> p0);

            /// <summary>
            /// Both visibility setters take the same Intercom.Visibility type, so only the method
            /// name keeps them apart. OverlayState.Create takes them notification first, launcher
            /// second.
            /// </summary>
            [Register("notificationVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler")]
            public abstract Builder NotificationVisibility(Intercom.Visibility p0);

            [Register("launcherVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler")]
            public abstract Builder LauncherVisibility(Intercom.Visibility p0);

            /// <summary>
            /// Both host activity setters take an Android Activity. In the invoker, a null argument
            /// reaches Java as a Java null.
            /// </summary>
            [Register("resumedHostActivity", "(Landroid/app/Activity;)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetResumedHostActivity_Landroid_app_Activity_Handler")]
            public abstract Builder ResumedHostActivity(global::Android.App.Activity p0);

            [Register("pausedHostActivity", "(Landroid/app/Activity;)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetPausedHostActivity_Landroid_app_Activity_Handler")]
            public abstract Builder PausedHostActivity(global::Android.App.Activity p0);

            [Register("bottomPadding", "(I)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetBottomPadding_IHandler")]
            public abstract Builder BottomPadding(int p0);

            /// <summary>
            /// Ends the chain: the signature ()L...OverlayState; takes nothing and returns the
            /// finished OverlayState rather than a Builder.
            /// </summary>
            [Register("build", "()Lio/intercom/android/sdk/state/OverlayState;", "GetBuildHandler")]
            public abstract OverlayState Build();

            /// <summary>
            /// Connector named in BottomPadding's Register attribute.
            /// JNINativeWrapper.CreateDelegate wraps n_BottomPadding_I so that a managed exception
            /// is dealt with at the boundary before control returns to Java.
            /// </summary>
            static Delegate GetBottomPadding_IHandler ()
            {
                if (cb_bottomPadding_I == null)
                    cb_bottomPadding_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_BottomPadding_I));
                return cb_bottomPadding_I;
            }

            /// <summary>
            /// Entry point when Java calls bottomPadding on a managed subclass. The int arrives as
            /// is, and the Builder result goes back as a new local JNI reference that belongs to
            /// the Java caller's frame.
            /// </summary>
            static IntPtr n_BottomPadding_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                // DoNotTransfer is used because native__this is lent by the JNI call. GetObject
                // finds or makes the managed peer without taking ownership of that reference.
                Builder __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.BottomPadding (p0));
            }

            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Build));
                return cb_build;
            }

            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                // Same lookup as the setters, but build has no argument; the OverlayState from the
                // managed override is returned as a local reference.
                Builder __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }

            static Delegate GetConversations_Ljava_util_List_Handler ()
            {
                if (cb_conversations_Ljava_util_List_ == null)
                    cb_conversations_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Conversations_Ljava_util_List_));
                return cb_conversations_Ljava_util_List_;
            }

            static IntPtr n_Conversations_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // FromJniHandle with DoNotTransfer wraps the incoming java.util.List as a managed
                // IList without taking ownership of the caller's reference.
                IList<IO.Intercom.Android.Sdk.Models.Conversation> p0 = JavaList<IO.Intercom.Android.Sdk.Models.Conversation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Conversations (p0));
                return __ret;
            }

            static Delegate GetDismissedPartIds_Ljava_util_Set_Handler ()
            {
                if (cb_dismissedPartIds_Ljava_util_Set_ == null)
                    cb_dismissedPartIds_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_DismissedPartIds_Ljava_util_Set_));
                return cb_dismissedPartIds_Ljava_util_Set_;
            }

            static IntPtr n_DismissedPartIds_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The incoming Set is wrapped as JavaSet<string> and passed on as
                // ICollection<string> to match the abstract signature.
                ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DismissedPartIds (p0));
                return __ret;
            }

            static Delegate GetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler ()
            {
                if (cb_launcherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ == null)
                    cb_launcherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_LauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_));
                return cb_launcherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
            }

            static IntPtr n_LauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Visibility is a Java object rather than a C# enum, so it is resolved to a
                // managed peer like any other object reference.
                Intercom.Visibility p0 = global::Java.Lang.Object.GetObject<Intercom.Visibility> (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LauncherVisibility (p0));
                return __ret;
            }

            static Delegate GetNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler ()
            {
                if (cb_notificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ == null)
                    cb_notificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_NotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_));
                return cb_notificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
            }

            static IntPtr n_NotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Intercom.Visibility p0 = global::Java.Lang.Object.GetObject<Intercom.Visibility> (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NotificationVisibility (p0));
                return __ret;
            }

            static Delegate GetPausedHostActivity_Landroid_app_Activity_Handler ()
            {
                if (cb_pausedHostActivity_Landroid_app_Activity_ == null)
                    cb_pausedHostActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_PausedHostActivity_Landroid_app_Activity_));
                return cb_pausedHostActivity_Landroid_app_Activity_;
            }

            static IntPtr n_PausedHostActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The activity handle is lent by Java, so the Activity peer is looked up or
                // created without taking ownership.
                global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PausedHostActivity (p0));
                return __ret;
            }

            static Delegate GetResumedHostActivity_Landroid_app_Activity_Handler ()
            {
                if (cb_resumedHostActivity_Landroid_app_Activity_ == null)
                    cb_resumedHostActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ResumedHostActivity_Landroid_app_Activity_));
                return cb_resumedHostActivity_Landroid_app_Activity_;
            }

            static IntPtr n_ResumedHostActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Same conversion as the paused-activity callback; only the managed override
                // called differs.
                global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ResumedHostActivity (p0));
                return __ret;
            }

        }
    }
}
