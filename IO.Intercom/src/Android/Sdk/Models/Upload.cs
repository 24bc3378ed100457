/*
 * Exposes two Java model classes, Upload and User, and their nested builders to C# as peer objects
 * that wrap Java references. Calls from C# go out through each type's _members table, which
 * invokes Java methods by name and signature and turns the returned local references into managed
 * strings or peers. Calls from Java come back in through the static n_ callbacks, which the
 * handler methods named in each Register attribute supply when a managed subclass overrides a
 * property. UploadInvoker is the concrete wrapper used for Java Upload objects that have no
 * managed subclass, so the abstract Upload properties still reach Java. Every local reference
 * taken from Java is either handed to a peer or deleted.
 */
using Android.Runtime;
using IO.Intercom.Android.Sdk.Models;
using Java.Interop;
using Java.Lang;
using System;

namespace IO.Intercom.Android.Sdk.Models {

    // Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']"
    [Register ("io/intercom/android/sdk/models/Upload", DoNotGenerateAcw=true)]
    public abstract class Upload : global::Java.Lang.Object {
        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getAcl' and count(parameter)=0]"
        public abstract string Acl {
            // The third Register argument names the static handler method below. The runtime calls
            // that handler when it registers a managed subclass that overrides this property, so
            // that Java's getAcl reaches the override. Each abstract property in this class is
            // paired with its handler in the same way.
            [Register ("getAcl", "()Ljava/lang/String;", "GetGetAclHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getAwsAccessKey' and count(parameter)=0]"
        public abstract string AwsAccessKey {
            [Register ("getAwsAccessKey", "()Ljava/lang/String;", "GetGetAwsAccessKeyHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getContentType' and count(parameter)=0]"
        public abstract string ContentType {
            [Register ("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getId' and count(parameter)=0]"
        public abstract int Id {
            [Register ("getId", "()I", "GetGetIdHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getKey' and count(parameter)=0]"
        public abstract string Key {
            [Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getPolicy' and count(parameter)=0]"
        public abstract string Policy {
            [Register ("getPolicy", "()Ljava/lang/String;", "GetGetPolicyHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getPublicUrl' and count(parameter)=0]"
        public abstract string PublicUrl {
            [Register ("getPublicUrl", "()Ljava/lang/String;", "GetGetPublicUrlHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getSignature' and count(parameter)=0]"
        public abstract string Signature {
            [Register ("getSignature", "()Ljava/lang/String;", "GetGetSignatureHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getSuccessActionStatus' and count(parameter)=0]"
        public abstract string SuccessActionStatus {
            [Register ("getSuccessActionStatus", "()Ljava/lang/String;", "GetGetSuccessActionStatusHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getUploadDestination' and count(parameter)=0]"
        public abstract string UploadDestination {
            [Register ("getUploadDestination", "()Ljava/lang/String;", "GetGetUploadDestinationHandler")]
            get;
        }

        /// <summary>
        /// JNI handle of the Java class io/intercom/android/sdk/models/Upload, read from the shared
        /// _members table. It refers to the class, not to any instance.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's own table makes instance calls on this peer look up methods in
        /// Upload's Java class rather than in Java.Lang.Object's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the runtime this binding's own Java class and
        /// managed type. It compares them with an object's actual type to decide whether a call
        /// should dispatch virtually or go straight to the Java implementation.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer flag says whether this peer takes
        /// over the given reference (TransferLocalRef) or leaves it with the caller
        /// (DoNotTransfer). UploadInvoker and managed subclasses reach the base class through this
        /// constructor.
        /// </summary>
        protected Upload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/constructor[@name='Upload' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe Upload () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already non-zero when the runtime is activating this peer for an
            // existing Java object. In that case no second Java object is created, which keeps
            // exactly one Java object behind each peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passing GetType() rather than typeof(Upload) lets a managed subclass create an
                // instance of its own Java class, since the abstract Upload class itself cannot be
                // instantiated. "()V" selects the no-argument constructor.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle has to be attached before FinishCreateInstance runs the Java
                // constructor, so that any overridden method the constructor calls back into can
                // find this peer. TransferLocalRef hands the local reference over to the peer,
                // which holds its own reference from then on.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the getAcl callback. It is built on the first request and returned
        /// unchanged on every later one.
        /// </summary>
        static Delegate cb_getAcl;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name given in the Register attribute on Acl.
        /// Renaming it without updating that attribute breaks the link from Java to the managed
        /// property.
        /// </summary>
        static Delegate GetGetAclHandler ()
        {
            // On the first call, n_GetAcl is wrapped with JNINativeWrapper.CreateDelegate, which
            // adds the runtime's exception handling around calls that arrive from Java. Later
            // calls reuse the stored delegate.
            if (cb_getAcl == null)
                cb_getAcl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcl);
            return cb_getAcl;
        }

        /// <summary>
        /// Java calls this entry point for getAcl when the object is backed by a managed subclass.
        /// jnienv is the raw JNI environment and native__this is the Java this reference.
        /// </summary>
        static IntPtr n_GetAcl (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the Java caller's frame. The
            // lookup finds the managed peer for it without taking ownership of that reference or
            // freeing it.
            global::IO.Intercom.Android.Sdk.Models.Upload __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Upload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Acl is abstract, so this read reaches the subclass override. NewString creates a new
            // local reference that goes back to Java as the return value, and a null result
            // becomes IntPtr.Zero, which Java sees as null.
            return JNIEnv.NewString (__this.Acl);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same cache-and-callback pattern as cb_getAcl, here for getAwsAccessKey. The string
        /// callbacks that follow differ only in which property they read.
        /// </summary>
        static Delegate cb_getAwsAccessKey;
#pragma warning disable 0169
        static Delegate GetGetAwsAccessKeyHandler ()
        {
            if (cb_getAwsAccessKey == null)
                cb_getAwsAccessKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAwsAccessKey);
            return cb_getAwsAccessKey;
        }

        /// <summary>
        /// The callback reads AwsAccessKey from the managed peer and returns it to Java as a new
        /// string reference, or as null when the property is null.
        /// </summary>
        static IntPtr n_GetAwsAccessKey (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.Upload __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Upload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.AwsAccessKey);
        }
#pragma warning restore 0169

        static Delegate cb_getContentType;
#pragma warning disable 0169
        static Delegate GetGetContentTypeHandler ()
        {
            if (cb_getContentType == null)
                cb_getContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentType);
            return cb_getContentType;
        }

        static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.Upload __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Upload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ContentType);
        }
#pragma warning restore 0169

        static Delegate cb_getId;
#pragma warning disable 0169
        static Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
            return cb_getId;
        }

        static int n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.Upload __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Upload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int goes back to Java unchanged, so no local reference is created and nothing is
            // converted.
            return __this.Id;
        }
#pragma warning restore 0169

        static Delegate cb_getKey;
#pragma warning disable 0169
        static Delegate GetGetKeyHandler ()
        {
            if (cb_getKey == null)
                cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
            return cb_getKey;
        }

        static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.Upload __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Upload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Key);
        }
#pragma warning restore 0169

        static Delegate cb_getPolicy;
#pragma warning disable 0169
        static Delegate GetGetPolicyHandler ()
        {
            if (cb_getPolicy == null)
                cb_getPolicy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolicy);
            return cb_getPolicy;
        }

        static IntPtr n_GetPolicy (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.Upload __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Upload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Policy);
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback cache for getPublicUrl, following the same lazy pattern as the others.
        /// </summary>
        static Delegate cb_getPublicUrl;
#pragma warning disable 0169
        static Delegate GetGetPublicUrlHandler ()
        {
            if (cb_getPublicUrl == null)
                cb_getPublicUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublicUrl);
            return cb_getPublicUrl;
        }

        static IntPtr n_GetPublicUrl (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.Upload __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Upload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.PublicUrl);
        }
#pragma warning restore 0169

        static Delegate cb_getSignature;
#pragma warning disable 0169
        static Delegate GetGetSignatureHandler ()
        {
            if (cb_getSignature == null)
                cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
            return cb_getSignature;
        }

        static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.Upload __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Upload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Signature);
        }
#pragma warning restore 0169

        static Delegate cb_getSuccessActionStatus;
#pragma warning disable 0169
        static Delegate GetGetSuccessActionStatusHandler ()
        {
            if (cb_getSuccessActionStatus == null)
                cb_getSuccessActionStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuccessActionStatus);
            return cb_getSuccessActionStatus;
        }

        static IntPtr n_GetSuccessActionStatus (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.Upload __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Upload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.SuccessActionStatus);
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback cache for getUploadDestination, the last of the ten Upload property callbacks.
        /// </summary>
        static Delegate cb_getUploadDestination;
#pragma warning disable 0169
        static Delegate GetGetUploadDestinationHandler ()
        {
            if (cb_getUploadDestination == null)
                cb_getUploadDestination = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUploadDestination);
            return cb_getUploadDestination;
        }

        static IntPtr n_GetUploadDestination (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.Upload __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Upload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.UploadDestination);
        }
#pragma warning restore 0169

        /// <summary>
        /// Table shared by every JNI lookup in Upload, pairing the Java class path with the managed
        /// type. Method IDs resolved through it are kept and reused, so the constructor and
        /// properties do not repeat the lookups.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/Upload", typeof (Upload));

        // Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload.Builder']"
        [global::Android.Runtime.Register ("io/intercom/android/sdk/models/Upload$Builder", DoNotGenerateAcw=true)]
        public sealed class Builder : global::Java.Lang.Object {

            /// <summary>
            /// Class handle for the nested Java class Upload$Builder, which is a separate class
            /// from Upload.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Threshold members for the builder, used the same way as in Upload. Because Builder
            /// is sealed, the only instances are plain Builder peers.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap an existing Java builder. It is internal, so code
            /// outside this assembly creates builders only through the public constructor.
            /// </summary>
            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload.Builder']/constructor[@name='Upload.Builder' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same early return as in Upload's constructor, for a peer that is being activated
                // around an existing Java object.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Creates a new Java Upload$Builder with its no-argument constructor, attaches
                    // the handle, and then completes construction, in the same order as Upload's
                    // constructor.
                    JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload.Builder']/method[@name='build' and count(parameter)=0]"
            [Register ("build", "()Lio/intercom/android/sdk/models/Upload;", "")]
            public unsafe global::IO.Intercom.Android.Sdk.Models.Upload Build ()
            {
                try {
                    // Calls the Java build() method on this builder. The returned local reference
                    // is passed on to GetObject together with ownership.
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lio/intercom/android/sdk/models/Upload;", this, null);
                    // GetObject returns the peer already registered for that Java object, or else
                    // creates one. Because Upload is abstract, a plain Java Upload is wrapped in
                    // UploadInvoker, and a null Java result gives null.
                    return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Upload> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Builder keeps its own table because its Java class path,
            /// io/intercom/android/sdk/models/Upload$Builder, differs from Upload's.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/Upload$Builder", typeof (global::IO.Intercom.Android.Sdk.Models.Upload.Builder));
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']"
    [global::Android.Runtime.Register ("io/intercom/android/sdk/models/Upload", DoNotGenerateAcw=true)]
    internal class UploadInvoker : global::IO.Intercom.Android.Sdk.Models.Upload {

        /// <summary>
        /// The runtime uses this constructor to wrap a Java Upload whose managed type would
        /// otherwise be the abstract Upload. It only forwards the handle and the ownership flag.
        /// </summary>
        public UploadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Points lookups at the invoker's own table. That table is built with JniPeerMembers for
        /// the same Java class but is mapped to UploadInvoker.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports UploadInvoker as the threshold type. ThresholdClass is inherited from Upload, so
        /// it still resolves to the Upload Java class.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getAcl' and count(parameter)=0]"
        public override unsafe string Acl {
            [global::Android.Runtime.Register ("getAcl", "()Ljava/lang/String;", "GetGetAclHandler")]
            get {
                try {
                    // Calls getAcl on the Java object by name and signature. The abstract-method
                    // form dispatches virtually, so the value comes from whatever Java class the
                    // object actually is.
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getAcl.()Ljava/lang/String;", this, null);
                    // GetString copies the Java string into a managed string and, under
                    // TransferLocalRef, deletes the local reference afterwards. A null Java string
                    // gives null. The other string getters below follow the same two steps.
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getAwsAccessKey' and count(parameter)=0]"
        public override unsafe string AwsAccessKey {
            [global::Android.Runtime.Register ("getAwsAccessKey", "()Ljava/lang/String;", "GetGetAwsAccessKeyHandler")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getAwsAccessKey.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getContentType' and count(parameter)=0]"
        public override unsafe string ContentType {
            [global::Android.Runtime.Register ("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getContentType.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getId' and count(parameter)=0]"
        public override unsafe int Id {
            [global::Android.Runtime.Register ("getId", "()I", "GetGetIdHandler")]
            get {
                try {
                    // getId returns a primitive, so there is no reference to convert or release.
                    int __result = _members.InstanceMethods.InvokeAbstractInt32Method ("getId.()I", this, null);
                    return __result;
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getKey' and count(parameter)=0]"
        public override unsafe string Key {
            [global::Android.Runtime.Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getKey.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getPolicy' and count(parameter)=0]"
        public override unsafe string Policy {
            [global::Android.Runtime.Register ("getPolicy", "()Ljava/lang/String;", "GetGetPolicyHandler")]
            get {
                try {
                    // Same call-then-convert pattern, for getPolicy.
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPolicy.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getPublicUrl' and count(parameter)=0]"
        public override unsafe string PublicUrl {
            [global::Android.Runtime.Register ("getPublicUrl", "()Ljava/lang/String;", "GetGetPublicUrlHandler")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPublicUrl.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getSignature' and count(parameter)=0]"
        public override unsafe string Signature {
            [global::Android.Runtime.Register ("getSignature", "()Ljava/lang/String;", "GetGetSignatureHandler")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSignature.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getSuccessActionStatus' and count(parameter)=0]"
        public override unsafe string SuccessActionStatus {
            [global::Android.Runtime.Register ("getSuccessActionStatus", "()Ljava/lang/String;", "GetGetSuccessActionStatusHandler")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSuccessActionStatus.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Upload']/method[@name='getUploadDestination' and count(parameter)=0]"
        public override unsafe string UploadDestination {
            [global::Android.Runtime.Register ("getUploadDestination", "()Ljava/lang/String;", "GetGetUploadDestinationHandler")]
            get {
                try {
                    // Same pattern for getUploadDestination, the last getter this invoker
                    // forwards.
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getUploadDestination.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Table for the invoker, using the same Java class path as Upload but keyed to
        /// UploadInvoker.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/android/sdk/models/Upload", typeof (UploadInvoker));
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User']"
    [global::Android.Runtime.Register ("io/intercom/android/sdk/models/User", DoNotGenerateAcw=true)]
    public class User : global::Java.Lang.Object {

        /// <summary>
        /// Table for the Java User class. It is used both by the outbound property calls and by the
        /// static NULL field read.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/User", typeof (User));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Threshold members for User. Unlike the abstract Upload, they matter here for plain User
        /// peers as well, because User's properties have Java bodies that run directly.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// User is concrete, so a plain Java User is wrapped through this constructor directly and
        /// no invoker type is needed.
        /// </summary>
        protected User (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User']/constructor[@name='User' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe User () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the other constructors, used when the runtime is activating
            // this peer for an existing Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() lets a managed subclass create its own Java class. For User itself, an
                // instance of the Java User class is created.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// User's properties are virtual and have Java implementations, so these callbacks are
        /// needed only when a managed subclass overrides a property.
        /// </summary>
        static Delegate cb_getAnonymousId;
#pragma warning disable 0169
        static Delegate GetGetAnonymousIdHandler ()
        {
            if (cb_getAnonymousId == null)
                cb_getAnonymousId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnonymousId);
            return cb_getAnonymousId;
        }

        static IntPtr n_GetAnonymousId (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.User __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the possibly overridden AnonymousId and returns it to Java as a new string
            // reference, or as null.
            return JNIEnv.NewString (__this.AnonymousId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User']/method[@name='getAnonymousId' and count(parameter)=0]"
        public virtual unsafe string AnonymousId {
            [Register ("getAnonymousId", "()Ljava/lang/String;", "GetGetAnonymousIdHandler")]
            get {
                try {
                    // InvokeVirtualObjectMethod compares this peer's type with ThresholdType. For
                    // a plain User it makes a normal virtual Java call. For a managed subclass it
                    // calls the User implementation non-virtually, so base.AnonymousId inside an
                    // override does not loop back through n_GetAnonymousId.
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAnonymousId.()Ljava/lang/String;", this, null);
                    // Converts the returned Java string to a managed one and frees the local
                    // reference. A null string gives null.
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback cache for getEmail, built lazily like the others.
        /// </summary>
        static Delegate cb_getEmail;
#pragma warning disable 0169
        static Delegate GetGetEmailHandler ()
        {
            if (cb_getEmail == null)
                cb_getEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmail);
            return cb_getEmail;
        }

        static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.User __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Email);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User']/method[@name='getEmail' and count(parameter)=0]"
        public virtual unsafe string Email {
            [Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
            get {
                try {
                    // Same virtual-or-direct choice as AnonymousId, for getEmail.
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEmail.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback cache for getIntercomId.
        /// </summary>
        static Delegate cb_getIntercomId;
#pragma warning disable 0169
        static Delegate GetGetIntercomIdHandler ()
        {
            if (cb_getIntercomId == null)
                cb_getIntercomId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntercomId);
            return cb_getIntercomId;
        }

        static IntPtr n_GetIntercomId (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.User __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.IntercomId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User']/method[@name='getIntercomId' and count(parameter)=0]"
        public virtual unsafe string IntercomId {
            [Register ("getIntercomId", "()Ljava/lang/String;", "GetGetIntercomIdHandler")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIntercomId.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback cache for getUserId, the last of the four User property callbacks.
        /// </summary>
        static Delegate cb_getUserId;
#pragma warning disable 0169
        static Delegate GetGetUserIdHandler ()
        {
            if (cb_getUserId == null)
                cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserId);
            return cb_getUserId;
        }

        static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Intercom.Android.Sdk.Models.User __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.UserId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User']/method[@name='getUserId' and count(parameter)=0]"
        public virtual unsafe string UserId {
            [Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
            get {
                try {
                    // Same virtual-or-direct call as the other User getters, for getUserId.
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUserId.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User']/field[@name='NULL']"
        [Register ("NULL")]
        public static unsafe global::IO.Intercom.Android.Sdk.Models.User Null {
            get {
                // Reads the Java static field NULL on every access instead of caching it.
                // GetObjectValue returns a local reference that GetObject takes over, and a null
                // field value gives null.
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.User> (_members.StaticFields.GetObjectValue ("NULL.Lio/intercom/android/sdk/models/User;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User.Builder']"
        [global::Android.Runtime.Register ("io/intercom/android/sdk/models/User$Builder", DoNotGenerateAcw=true)]
        public sealed class Builder : global::Java.Lang.Object {
            /// <summary>
            /// Class handle for the nested Java class User$Builder.
            /// </summary>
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
            /// Internal wrapping constructor, used by the runtime when Java returns a builder, for
            /// example from the with methods below.
            /// </summary>
            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User.Builder']/constructor[@name='User.Builder' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same early return as the other constructors, for activation around an existing
                // Java object.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User.Builder']/method[@name='build' and count(parameter)=0]"
            [Register ("build", "()Lio/intercom/android/sdk/models/User;", "")]
            public unsafe global::IO.Intercom.Android.Sdk.Models.User Build ()
            {
                try {
                    // Calls the Java build() method. Because User is concrete, GetObject can wrap
                    // a plain Java User as a User without any invoker, and a null result gives
                    // null.
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lio/intercom/android/sdk/models/User;", this, null);
                    return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.User> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User.Builder']/method[@name='withAnonymousId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("withAnonymousId", "(Ljava/lang/String;)Lio/intercom/android/sdk/models/User$Builder;", "")]
            public unsafe global::IO.Intercom.Android.Sdk.Models.User.Builder WithAnonymousId (string anonymousId)
            {
                // The managed string is turned into a Java local reference before the try block. A
                // null argument gives IntPtr.Zero, which Java receives as null.
                IntPtr native_anonymousId = JNIEnv.NewString (anonymousId);
                const int __methodCount = 1;
                // A one-slot argument array on the stack, matching the single parameter in the
                // Java signature. It exists only for the duration of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [__methodCount];
                __args [0] = new JniArgumentValue (native_anonymousId);
                try {
                    // GetObject maps the builder that Java returns to a peer. If Java returns the
                    // receiver and its peer is still registered, that peer is this same object.
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withAnonymousId.(Ljava/lang/String;)Lio/intercom/android/sdk/models/User$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.User.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // The delete runs in finally, so the local string reference is freed whether
                    // the Java call returns or throws. If Java stored the value, its own reference
                    // keeps the string alive.
                    JNIEnv.DeleteLocalRef (native_anonymousId);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User.Builder']/method[@name='withAvatar' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.models.Avatar.Builder']]"
            [Register ("withAvatar", "(Lio/intercom/android/sdk/models/Avatar$Builder;)Lio/intercom/android/sdk/models/User$Builder;", "")]
            public unsafe global::IO.Intercom.Android.Sdk.Models.User.Builder WithAvatar (global::IO.Intercom.Android.Sdk.Models.Avatar.Builder avatar)
            {
                const int __methodCount = 1;
                JniArgumentValue* __args = stackalloc JniArgumentValue [__methodCount];
                // No conversion is needed here: the existing handle of the avatar peer is passed
                // directly, and a null avatar becomes a Java null. The handle is borrowed rather
                // than created, so nothing is deleted afterwards.
                __args [0] = new JniArgumentValue ((avatar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) avatar).Handle);
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withAvatar.(Lio/intercom/android/sdk/models/Avatar$Builder;)Lio/intercom/android/sdk/models/User$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.User.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps the avatar peer reachable until the Java call has returned. Without
                    // this, the collector could finalize it and release its handle while Java is
                    // still using it.
                    GC.KeepAlive (avatar);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User.Builder']/method[@name='withEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("withEmail", "(Ljava/lang/String;)Lio/intercom/android/sdk/models/User$Builder;", "")]
            public unsafe global::IO.Intercom.Android.Sdk.Models.User.Builder WithEmail (string email)
            {
                // Same convert, call and free pattern as WithAnonymousId, here for the email
                // string.
                IntPtr native_email = JNIEnv.NewString (email);
                const int __methodCount = 1;
                JniArgumentValue* __args = stackalloc JniArgumentValue [__methodCount];
                __args [0] = new JniArgumentValue (native_email);
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withEmail.(Ljava/lang/String;)Lio/intercom/android/sdk/models/User$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.User.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the local reference to the email string on every exit path.
                    JNIEnv.DeleteLocalRef (native_email);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User.Builder']/method[@name='withIntercomId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("withIntercomId", "(Ljava/lang/String;)Lio/intercom/android/sdk/models/User$Builder;", "")]
            public unsafe global::IO.Intercom.Android.Sdk.Models.User.Builder WithIntercomId (string intercomId)
            {
                // Same pattern again for the intercomId string argument.
                IntPtr native_intercomId = JNIEnv.NewString (intercomId);
                const int __methodCount = 1;
                JniArgumentValue* __args = stackalloc JniArgumentValue [__methodCount];
                __args [0] = new JniArgumentValue (native_intercomId);
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withIntercomId.(Ljava/lang/String;)Lio/intercom/android/sdk/models/User$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.User.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_intercomId);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='User.Builder']/method[@name='withUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("withUserId", "(Ljava/lang/String;)Lio/intercom/android/sdk/models/User$Builder;", "")]
            public unsafe global::IO.Intercom.Android.Sdk.Models.User.Builder WithUserId (string userId)
            {
                // Same pattern for the userId string argument.
                IntPtr native_userId = JNIEnv.NewString (userId);
                const int __methodCount = 1;
                JniArgumentValue* __args = stackalloc JniArgumentValue [__methodCount];
                __args [0] = new JniArgumentValue (native_userId);
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withUserId.(Ljava/lang/String;)Lio/intercom/android/sdk/models/User$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.User.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the local reference to the userId string once withUserId returns or
                    // throws.
                    JNIEnv.DeleteLocalRef (native_userId);
                }
            }

            /// <summary>
            /// Table for User$Builder, kept separate from User's because the Java class path is
            /// different.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/User$Builder", typeof (global::IO.Intercom.Android.Sdk.Models.User.Builder));
        }
    }
}
