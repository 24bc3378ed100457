/*
 * Wraps a Java WebViewClient subclass. It adds no members of its own beyond the JNI plumbing, so
 * it acts as the inherited Android WebViewClient. It has no public constructor, so managed code
 * gets one by wrapping an existing Java instance.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.Messengercard
{
    [global::Android.Runtime.Register("io/intercom/android/sdk/blocks/messengercard/MessengerCardWebViewClient", DoNotGenerateAcw = true)]
    public class MessengerCardWebViewClient : global::Android.Webkit.WebViewClient
    {
        /// <summary>
        /// JNI lookup table keyed on the Java class name in the Register attribute.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/intercom/android/sdk/blocks/messengercard/MessengerCardWebViewClient", typeof(MessengerCardWebViewClient));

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
        /// The only constructor. It wraps an existing Java handle and never creates a Java object.
        /// </summary>
        protected MessengerCardWebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base
            (javaReference, transfer)
        {
        }

    }
}
