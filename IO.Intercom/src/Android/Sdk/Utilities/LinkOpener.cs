/*
 * Lets managed code call the Java LinkOpener class through JNI. A shared peer-members object
 * resolves the Java class and finds each method by its name plus JNI signature. The static
 * HandleUrl turns its string into a Java string and passes the two object arguments as their raw
 * JNI handles. It then invokes the Java static method, frees the string's local reference, and
 * keeps the managed wrappers reachable until the call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Utilities {
    [global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/LinkOpener", DoNotGenerateAcw=true)]
    public class LinkOpener : global::Java.Lang.Object {
        /// <summary>
        /// Resolves the Java class once for this type and caches method lookups keyed by name plus
        /// JNI signature; every member below goes through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/utilities/LinkOpener", typeof (LinkOpener));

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
        /// Wraps an existing Java object handle; transfer says whether this peer takes over that
        /// reference or only borrows it.
        /// </summary>
        protected LinkOpener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='LinkOpener']"
        [Register (".ctor", "()V", "")]
        public unsafe LinkOpener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already bound to this peer means its Java object exists, so a second one is
            // not created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // TransferLocalRef makes the peer take ownership of the local reference returned
                // by StartCreateInstance.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='LinkOpener']/method[@name='handleUrl' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='io.intercom.android.sdk.api.Api']]"
        [Register ("handleUrl", "(Ljava/lang/String;Landroid/content/Context;Lio/intercom/android/sdk/api/Api;)V", "")]
        public static unsafe void HandleUrl (string url, global::Android.Content.Context context, IO.Intercom.Android.Sdk.Api.Api api)
        {
            // The local reference created here must be deleted in the finally block, or each call
            // leaves one more local reference behind.
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_url);
                // A null context or api is passed as a zero handle, which JNI treats as Java null.
                __args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [2] = new JniArgumentValue (api == null ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
                _members.StaticMethods.InvokeVoidMethod ("handleUrl.(Ljava/lang/String;Landroid/content/Context;Lio/intercom/android/sdk/api/Api;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                // Keeps context and api reachable until the JNI call has returned, so finalization
                // cannot release their handles mid-call.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (api);
            }
        }

    }
}
