/*
 * Implements every abstract Builder method by calling the method of the same name on an underlying
 * Java OverlayState$Builder object. This lets Java builders that have no managed subclass be used
 * from C#. The runtime builds it through the handle constructor when a Java reference has to be
 * exposed as the abstract Builder type. Each method turns its argument into a JNI value and makes
 * a virtual Java call through _members. It then wraps the returned reference as a Builder or
 * OverlayState that takes ownership of it.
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
        /// Registers the same Java class name as Builder, since this wrapper adds no Java type of
        /// its own.
        /// </summary>
        [Register("io/intercom/android/sdk/state/OverlayState$Builder", DoNotGenerateAcw=true)]
        internal class BuilderInvoker : Builder
        {
            /// <summary>
            /// A plain JniPeerMembers keyed to BuilderInvoker; its InstanceMethods perform every
            /// Java call in this class.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/android/sdk/state/OverlayState$Builder", typeof (OverlayState.BuilderInvoker));

            /// <summary>
            /// This is the only constructor. It always wraps an existing Java builder and never
            /// creates a Java instance.
            /// </summary>
            public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
            {
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            [Register("conversations", "(Ljava/util/List;)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetConversations_Ljava_util_List_Handler")]
            public override unsafe Builder Conversations(IList<IO.Intercom.Android.Sdk.Models.Conversation> p0)
            {
                // __id is the Java method name, a dot, then the JNI signature. _members uses it to
                // look up and cache the Java method ID.
                const string __id = "conversations.(Ljava/util/List;)Lio/intercom/android/sdk/state/OverlayState$Builder;";
                // Converts the managed list into a java.util.List local reference that this method
                // owns and must delete.
                IntPtr native_p0 = global::Android.Runtime.JavaList<IO.Intercom.Android.Sdk.Models.Conversation>.ToLocalJniHandle (p0);
                try {
                    // One argument slot on the stack, holding the list's handle.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    // InvokeAbstractObjectMethod makes a virtual call, because the Java method is
                    // abstract and must reach the concrete Java subclass.
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    // TransferLocalRef lets the returned wrapper take over the local reference
                    // produced by the call.
                    return global::Java.Lang.Object.GetObject<Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // The list reference is deleted whether the call returns or throws. Without
                    // this, each call would leave a local reference behind until the surrounding
                    // JNI frame ends.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    // Keeps p0 reachable until the Java call has finished, so the managed list is
                    // not collected while its Java form is still being used.
                    GC.KeepAlive (p0);
                }
            }

            [Register("dismissedPartIds", "(Ljava/util/Set;)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetDismissedPartIds_Ljava_util_Set_Handler")]
            public override unsafe Builder DismissedPartIds(ICollection<string> p0)
            {
                const string __id = "dismissedPartIds.(Ljava/util/Set;)Lio/intercom/android/sdk/state/OverlayState$Builder;";
                // Same pattern as Conversations, but with a java.util.Set local reference built
                // from the string collection.
                IntPtr native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p0);
                }
            }

            [Register("notificationVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler")]
            public override unsafe Builder NotificationVisibility(Intercom.Visibility p0)
            {
                const string __id = "notificationVisibility.(Lio/intercom/android/sdk/Intercom$Visibility;)Lio/intercom/android/sdk/state/OverlayState$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A non-null argument passes the existing peer's handle straight through, so
                    // no local reference is created and none needs deleting; null is sent as a
                    // Java null.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // The raw handle was read out of p0, so p0 must stay reachable until Java has
                    // used that handle.
                    GC.KeepAlive (p0);
                }
            }

            [Register("launcherVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler")]
            public override unsafe Builder LauncherVisibility(Intercom.Visibility p0)
            {
                const string __id = "launcherVisibility.(Lio/intercom/android/sdk/Intercom$Visibility;)Lio/intercom/android/sdk/state/OverlayState$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Same handle-or-null conversion as notificationVisibility.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register("resumedHostActivity", "(Landroid/app/Activity;)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetResumedHostActivity_Landroid_app_Activity_Handler")]
            public override unsafe Builder ResumedHostActivity(global::Android.App.Activity p0)
            {
                const string __id = "resumedHostActivity.(Landroid/app/Activity;)Lio/intercom/android/sdk/state/OverlayState$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The activity's own handle is passed, or zero for null.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register("pausedHostActivity", "(Landroid/app/Activity;)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetPausedHostActivity_Landroid_app_Activity_Handler")]
            public override unsafe Builder PausedHostActivity(global::Android.App.Activity p0)
            {
                const string __id = "pausedHostActivity.(Landroid/app/Activity;)Lio/intercom/android/sdk/state/OverlayState$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Identical to ResumedHostActivity apart from the method ID in __id.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            [Register("bottomPadding", "(I)Lio/intercom/android/sdk/state/OverlayState$Builder;", "GetBottomPadding_IHandler")]
            public override unsafe Builder BottomPadding(int p0)
            {
                const string __id = "bottomPadding.(I)Lio/intercom/android/sdk/state/OverlayState$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int is stored by value. No JNI reference is involved, so there is
                    // nothing for finally to release.
                    __args [0] = new JniArgumentValue (p0);
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [Register("build", "()Lio/intercom/android/sdk/state/OverlayState;", "GetBuildHandler")]
            public override unsafe OverlayState Build()
            {
                const string __id = "build.()Lio/intercom/android/sdk/state/OverlayState;";
                try {
                    // A null argument pointer is passed because build takes no parameters. The
                    // result is wrapped as the abstract OverlayState, taking ownership of the
                    // returned local reference.
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<OverlayState> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

        }
    }
}
