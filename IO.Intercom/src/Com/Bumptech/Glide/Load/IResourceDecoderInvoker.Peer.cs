/*
 * Managed proxy for a Java object that implements ResourceDecoder. The constructor checks the
 * handle's Java type and keeps a global reference to the object's concrete class. The method
 * partials use that reference to look up method IDs. Dispose releases the global reference before
 * the base dispose runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Bumptech.Glide.Load
{
    [global::Android.Runtime.RegisterAttribute ("io/intercom/com/bumptech/glide/load/ResourceDecoder", DoNotGenerateAcw = true)]
    internal partial class IResourceDecoderInvoker : global::Java.Lang.Object, IResourceDecoder
    {
        /// <summary>
        /// Peer members bound to the ResourceDecoder interface type, and java_class_ref and
        /// ThresholdType both read from them.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/com/bumptech/glide/load/ResourceDecoder", typeof (IResourceDecoderInvoker));

        /// <summary>
        /// Global reference to the wrapped object's runtime class. This instance owns it, and it is
        /// zero after Dispose.
        /// </summary>
        nint class_ref;

        static nint java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override nint ThresholdClass {
            get {
                return class_ref;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        public static IResourceDecoder GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IResourceDecoder> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle of the wrong Java type throws
        /// InvalidCastException, naming its actual class, before any peer is built.
        /// </summary>
        static nint Validate (nint handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new System.InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'io.intercom.com.bumptech.glide.load.ResourceDecoder'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IResourceDecoderInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is promoted to a global one so it
            // stays valid across calls. The local reference is then freed.
            var type = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (type);
            JNIEnv.DeleteLocalRef (type);
        }
    }
}
