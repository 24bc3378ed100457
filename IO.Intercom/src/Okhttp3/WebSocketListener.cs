/*
 * Binds the abstract managed listener type to a Java class through JNI, so managed subclasses can
 * stand in for that Java listener. Every handle and type lookup reads the shared static _members
 * table. Constructing with no arguments creates the Java peer, and the handle constructor wraps an
 * existing Java object instead.
 */
using Android.Runtime;
using System;


namespace IO.Intercom.Okhttp3
{
    /// <summary>
    /// <para>see [API](https://square.github.io/okhttp/3.x/okhttp/index.html?okhttp3/ws/WebSocketListener.html)</para>
    /// </summary>
    /// <java-name>io/intercom/okhttp3/WebSocketListener</java-name>
    [global::Android.Runtime.Register("io/intercom/okhttp3/WebSocketListener", DoNotGenerateAcw = true)]
    public abstract class WebSocketListener : global::Java.Lang.Object
    {
        /// <summary>
        /// Gives other binding code the JNI class handle that _members resolves from the Java class
        /// name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Static and readonly, so it is set before any property above reads it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/intercom/okhttp3/WebSocketListener", typeof(WebSocketListener));

        /// <summary>
        /// The transfer value decides whether this wrapper takes ownership of the given reference.
        /// </summary>
        protected WebSocketListener(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.okhttp3']/class[@name='WebSocketListener']/constructor[@name='WebSocketListener' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe WebSocketListener() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached, so a second one is not
            // created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // Passing GetType() lets a managed subclass get its own Java peer. SetHandle must
                // run between the start and finish calls so the no-argument "()V" constructor runs
                // on the stored handle.
                global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(peerReference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }
    }
}
