/*
 * Gives the runtime a concrete, non-abstract type for wrapping Java listener objects handed over
 * by handle, since the abstract base cannot be instantiated.
 */
using Android.Runtime;
using System;


namespace IO.Intercom.Okhttp3
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.okhttp3']/class[@name='WebSocketListener']"
    [global::Android.Runtime.Register("io/intercom/okhttp3/WebSocketListener", DoNotGenerateAcw = true)]
    internal class WebSocketListenerInvoker : WebSocketListener
    {
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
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
        /// Its own member table names the invoker as the managed peer type, unlike the base class's
        /// table.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("io/intercom/okhttp3/WebSocketListener", typeof(WebSocketListenerInvoker));

        public WebSocketListenerInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
