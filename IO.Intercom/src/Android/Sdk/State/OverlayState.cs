/*
 * Managed peer for the Java abstract class OverlayState. It bundles conversations, dismissed part
 * IDs, notification and launcher visibility, the resumed and paused host activities, and a bottom
 * padding. Managed code reads each value through an abstract getter. A state can be assembled with
 * the static Create in one call, or through a Builder obtained statically from InvokeBuilder or
 * from an existing state via ToBuilder. As in Builder, Java calls on a managed subclass arrive
 * through the connectors named in Register attributes. These return cached delegates to n_ methods
 * that find the managed peer, call the override and convert the result into a JNI value.
 */
using Android.Runtime;
using IO.Intercom.Android.Sdk;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace IO.Intercom.Android.Sdk.State
{
    [Register("io/intercom/android/sdk/state/OverlayState", DoNotGenerateAcw=true)]
    public abstract partial class OverlayState : global::Java.Lang.Object
    {
        /// <summary>
        /// One delegate per getter plus toBuilder. Each starts null and is filled the first time
        /// its Get...Handler connector runs, then reused.
        /// </summary>
        static Delegate cb_bottomPadding;
        static Delegate cb_conversations;
        static Delegate cb_dismissedPartIds;
        static Delegate cb_launcherVisibility;
        static Delegate cb_notificationVisibility;
        static Delegate cb_pausedHostActivity;
        static Delegate cb_resumedHostActivity;
        static Delegate cb_toBuilder;

        /// <summary>
        /// Class lookup and method ID cache for OverlayState, shared by all instances and keyed by
        /// the name-and-signature strings below.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/state/OverlayState", typeof (OverlayState));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument decides whether this peer takes
        /// over javaReference or only borrows it.
        /// </summary>
        protected OverlayState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe OverlayState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A nonzero Handle means the Java object already exists and this peer is being
            // attached to it. Creating another here would leave two Java objects for one peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passing the runtime type makes a managed subclass be created as its own Java
                // wrapper class, since OverlayState itself is abstract.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// The Java return type is java.util.List. For Java callers, n_Conversations converts the
        /// managed result back with JavaList.ToLocalJniHandle.
        /// </summary>
        [Register("conversations", "()Ljava/util/List;", "GetConversationsHandler")]
        public abstract IList<Models.Conversation> Conversations();

        /// <summary>
        /// Returns the Java Set, surfaced as ICollection&lt;string&gt;.
        /// </summary>
        [Register("dismissedPartIds", "()Ljava/util/Set;", "GetDismissedPartIdsHandler")]
        public abstract ICollection<string> DismissedPartIds();

        [Register("bottomPadding", "()I", "GetBottomPaddingHandler")]
        public abstract int BottomPadding();

        [Register("launcherVisibility", "()Lio/intercom/android/sdk/Intercom$Visibility;", "GetLauncherVisibilityHandler")]
        public abstract Intercom.Visibility LauncherVisibility();

        [Register("notificationVisibility", "()Lio/intercom/android/sdk/Intercom$Visibility;", "GetNotificationVisibilityHandler")]
        public abstract Intercom.Visibility NotificationVisibility();

        [Register("pausedHostActivity", "()Landroid/app/Activity;", "GetPausedHostActivityHandler")]
        public abstract global::Android.App.Activity PausedHostActivity();

        [Register("resumedHostActivity", "()Landroid/app/Activity;", "GetResumedHostActivityHandler")]
        public abstract global::Android.App.Activity ResumedHostActivity();

        /// <summary>
        /// Returns a Builder that can change fields and then Build another OverlayState.
        /// </summary>
        [Register("toBuilder", "()Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetToBuilderHandler")]
        public abstract OverlayState.Builder ToBuilder();

        /// <summary>
        /// The empty connector in Register means Java never calls this through a managed override,
        /// since a static method cannot be overridden.
        /// </summary>
        [Register("builder", "()Lio/intercom/android/sdk/state/OverlayState$Builder;", "")]
        public static unsafe OverlayState.Builder InvokeBuilder()
        {
            const string __id = "builder.()Lio/intercom/android/sdk/state/OverlayState$Builder;";
            try 
            {
                // Static call on the class with a null argument pointer, because builder() takes
                // none. The result is wrapped as the abstract Builder type, so the runtime
                // supplies a concrete wrapper for it.
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<OverlayState.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter order is fixed by the JNI signature: List, Set, notification then launcher
        /// visibility, resumed then paused activity, then the int. Swapping either same-typed pair
        /// still compiles and runs, but sends each value to the other Java parameter.
        /// </summary>
        [Register("create", "(Ljava/util/List;Ljava/util/Set;Lio/intercom/android/sdk/Intercom$Visibility;Lio/intercom/android/sdk/Intercom$Visibility;Landroid/app/Activity;Landroid/app/Activity;I)Lio/intercom/android/sdk/state/OverlayState;", "")]
        public static unsafe OverlayState Create(IList<Models.Conversation> conversations, ICollection<string> dismissedPartIds, Intercom.Visibility notificationVisibility, Intercom.Visibility launcherVisibility, global::Android.App.Activity resumedHostActivity, global::Android.App.Activity pausedHostActivity, int bottomPadding)
        {
            const string __id = "create.(Ljava/util/List;Ljava/util/Set;Lio/intercom/android/sdk/Intercom$Visibility;Lio/intercom/android/sdk/Intercom$Visibility;Landroid/app/Activity;Landroid/app/Activity;I)Lio/intercom/android/sdk/state/OverlayState;";
            // Both collections get local references before the try, so the finally block can
            // always release them.
            IntPtr native_conversations = JavaList<IO.Intercom.Android.Sdk.Models.Conversation>.ToLocalJniHandle (conversations);
            IntPtr native_dismissedPartIds = JavaSet<string>.ToLocalJniHandle (dismissedPartIds);
            try {
			// Seven slots, one per Java parameter. For example, a bottomPadding of 16 goes into
			// slot 6 as a plain jint, while slots 0 to 5 hold object handles or zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (native_conversations);
			__args [1] = new JniArgumentValue (native_dismissedPartIds);
			// The four object arguments pass their peers' existing handles, or zero for null, so
			// this method creates no references for them.
			__args [2] = new JniArgumentValue ((notificationVisibility == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notificationVisibility).Handle);
			__args [3] = new JniArgumentValue ((launcherVisibility == null) ? IntPtr.Zero : ((global::Java.Lang.Object) launcherVisibility).Handle);
			__args [4] = new JniArgumentValue ((resumedHostActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resumedHostActivity).Handle);
			__args [5] = new JniArgumentValue ((pausedHostActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pausedHostActivity).Handle);
			__args [6] = new JniArgumentValue (bottomPadding);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The new state is wrapped as the abstract OverlayState, and the wrapper takes
                // ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<OverlayState> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the two collection handles were created by this method, so only they are
                // deleted, after the call whether it succeeded or threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_conversations);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dismissedPartIds);
            }
        }

        static Delegate GetBottomPaddingHandler ()
        {
            // The delegate type Func<IntPtr, IntPtr, int> returns the int itself to Java, with no
            // JNI reference.
            if (cb_bottomPadding == null)
                cb_bottomPadding = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_BottomPadding));
            return cb_bottomPadding;
        }

        static int n_BottomPadding (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer for Java's this without taking ownership of the lent
            // reference.
            OverlayState __this = global::Java.Lang.Object.GetObject<OverlayState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BottomPadding ();
        }

        static Delegate GetConversationsHandler ()
        {
            if (cb_conversations == null)
                cb_conversations = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Conversations));
            return cb_conversations;
        }

        static IntPtr n_Conversations (IntPtr jnienv, IntPtr native__this)
        {
            OverlayState __this = global::Java.Lang.Object.GetObject<OverlayState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed list returned by the override into a java.util.List local
            // reference handed back to Java.
            return JavaList<IO.Intercom.Android.Sdk.Models.Conversation>.ToLocalJniHandle (__this.Conversations ());
        }

        static Delegate GetDismissedPartIdsHandler ()
        {
            if (cb_dismissedPartIds == null)
                cb_dismissedPartIds = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_DismissedPartIds));
            return cb_dismissedPartIds;
        }

        static IntPtr n_DismissedPartIds (IntPtr jnienv, IntPtr native__this)
        {
            OverlayState __this = global::Java.Lang.Object.GetObject<OverlayState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion for the set of dismissed part IDs, using JavaSet<string>.
            return JavaSet<string>.ToLocalJniHandle (__this.DismissedPartIds ());
        }

        static Delegate GetLauncherVisibilityHandler ()
        {
            if (cb_launcherVisibility == null)
                cb_launcherVisibility = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_LauncherVisibility));
            return cb_launcherVisibility;
        }

        static IntPtr n_LauncherVisibility (IntPtr jnienv, IntPtr native__this)
        {
            OverlayState __this = global::Java.Lang.Object.GetObject<OverlayState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Visibility peer's Java object is returned as a new local reference owned by the
            // Java caller's frame.
            return JNIEnv.ToLocalJniHandle (__this.LauncherVisibility ());
        }

        static Delegate GetNotificationVisibilityHandler ()
        {
            if (cb_notificationVisibility == null)
                cb_notificationVisibility = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_NotificationVisibility));
            return cb_notificationVisibility;
        }

        static IntPtr n_NotificationVisibility (IntPtr jnienv, IntPtr native__this)
        {
            OverlayState __this = global::Java.Lang.Object.GetObject<OverlayState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NotificationVisibility ());
        }

        static Delegate GetPausedHostActivityHandler ()
        {
            if (cb_pausedHostActivity == null)
                cb_pausedHostActivity = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_PausedHostActivity));
            return cb_pausedHostActivity;
        }

        static IntPtr n_PausedHostActivity (IntPtr jnienv, IntPtr native__this)
        {
            OverlayState __this = global::Java.Lang.Object.GetObject<OverlayState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The paused-activity override's result goes back to Java as a local reference, like
            // the other object getters.
            return JNIEnv.ToLocalJniHandle (__this.PausedHostActivity ());
        }

        static Delegate GetResumedHostActivityHandler ()
        {
            if (cb_resumedHostActivity == null)
                cb_resumedHostActivity = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_ResumedHostActivity));
            return cb_resumedHostActivity;
        }

        static IntPtr n_ResumedHostActivity (IntPtr jnienv, IntPtr native__this)
        {
            OverlayState __this = global::Java.Lang.Object.GetObject<OverlayState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same as n_PausedHostActivity, but for the resumed host activity.
            return JNIEnv.ToLocalJniHandle (__this.ResumedHostActivity ());
        }

        static Delegate GetToBuilderHandler ()
        {
            if (cb_toBuilder == null)
                cb_toBuilder = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_ToBuilder));
            return cb_toBuilder;
        }

        static IntPtr n_ToBuilder (IntPtr jnienv, IntPtr native__this)
        {
            OverlayState __this = global::Java.Lang.Object.GetObject<OverlayState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Used when Java asks a managed subclass for toBuilder. The Builder the override
            // returns is handed back to Java as a local reference.
            return JNIEnv.ToLocalJniHandle (__this.ToBuilder ());
        }

    }
}
