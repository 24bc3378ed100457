/*
 * Binds static Java cryptography helpers: RSA key pair generation, conversion of RSA keys to and
 * from XML strings, RSA decryption with a key object, and AES encryption and decryption of
 * strings. String arguments become JNI local references deleted in finally blocks. Key objects are
 * passed by their existing handles while their managed wrappers are kept alive, and results come
 * back as managed strings or key wrappers. An RSA public key returned by LoadXMLToRSAPublic is
 * itself a Java object and can go straight into ToPkXML or DoAESEncryptPOST.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security;
using Java.Security.Interfaces;
using Com.Jalrania.Android.Sdk.Model;

namespace Com.Jalrania.Android.Sdk.Util.Encryption
{
    [Register("com/jalrania/android/sdk/util/encryption/CLEncryptionUtil", DoNotGenerateAcw = true)]
    public class CLEncryptionUtil : global::Java.Lang.Object
    {
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected CLEncryptionUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("decryptRSA", "(Ljava/lang/String;Lcom/jalrania/android/sdk/model/CLKeyJCE;)Ljava/lang/String;", "")]
        public static unsafe string DecryptRSA(string encrypted, CLKeyJCE key)
        {
            const string __id = "decryptRSA.(Ljava/lang/String;Lcom/jalrania/android/sdk/model/CLKeyJCE;)Ljava/lang/String;";
            // encrypted is converted before the try block, so the finally block can always delete
            // it.
            IntPtr native_encrypted = JNIEnv.NewString (encrypted);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (native_encrypted);
                // The key goes in as its own handle, so no new reference is created and none needs
                // deleting; null becomes a Java null.
                __args [1] = new JniArgumentValue((key == null) ? IntPtr.Zero : key.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_encrypted);
                // Keeping the key alive inside finally holds its wrapper until after the Java
                // call, even when the call throws.
                GC.KeepAlive(key);
            }
        }

        [Register("doAESDecrypt2", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string DoAESDecrypt2(string randomKeyBase64, string encrypted)
        {
            const string __id = "doAESDecrypt2.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
            // The key comes first and the ciphertext second, the reverse of DoAESEncrypt2; since
            // both are strings, swapping them still compiles, so callers must follow this order.
            IntPtr native_randomKeyBase64 = JNIEnv.NewString (randomKeyBase64);
            IntPtr native_encrypted = JNIEnv.NewString (encrypted);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (native_randomKeyBase64);
                __args [1] = new JniArgumentValue (native_encrypted);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_randomKeyBase64);
                JNIEnv.DeleteLocalRef (native_encrypted);
            }
        }

        [Register("doAESEncrypt2", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string DoAESEncrypt2(string strDataToEncrypt, string randomKeyHex)
        {
            const string __id = "doAESEncrypt2.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_strDataToEncrypt = JNIEnv.NewString (strDataToEncrypt);
            // Here the data comes first and the key second, matching the Java signature's argument
            // order.
            IntPtr native_randomKeyHex = JNIEnv.NewString (randomKeyHex);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (native_strDataToEncrypt);
                __args [1] = new JniArgumentValue (native_randomKeyHex);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The encrypted result comes back as a new managed string, and GetString frees its
                // Java local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_strDataToEncrypt);
                JNIEnv.DeleteLocalRef (native_randomKeyHex);
            }
        }

        [Register("doAESEncryptPOST", "(Ljava/lang/String;Ljava/security/interfaces/RSAPublicKey;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string DoAESEncryptPOST(string strDataToEncrypt, IRSAPublicKey serverPublicKey, string aggregatorID)
        {
            const string __id = "doAESEncryptPOST.(Ljava/lang/String;Ljava/security/interfaces/RSAPublicKey;Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_strDataToEncrypt = JNIEnv.NewString (strDataToEncrypt);
            IntPtr native_aggregatorID = JNIEnv.NewString (aggregatorID);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args [0] = new JniArgumentValue (native_strDataToEncrypt);
                // The interface is cast to Java.Lang.Object to reach its handle, so the key must
                // be backed by a Java object; a C# type implementing IRSAPublicKey without that
                // base class throws InvalidCastException here.
                __args [1] = new JniArgumentValue((serverPublicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverPublicKey).Handle);
                __args [2] = new JniArgumentValue (native_aggregatorID);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_strDataToEncrypt);
                // The key wrapper stays reachable until the call has returned, placed between the
                // two string cleanups in the same finally block.
                GC.KeepAlive(serverPublicKey);
                JNIEnv.DeleteLocalRef (native_aggregatorID);
            }
        }

        [Register("genNewRSAKeyPair", "()Ljava/security/KeyPair;", "")]
        public static unsafe KeyPair GenNewRSAKeyPair()
        {
            const string __id = "genNewRSAKeyPair.()Ljava/security/KeyPair;";
            // The method takes no arguments, so null stands in for the argument block.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetObject wraps the returned Java KeyPair in a managed KeyPair and takes over its
            // local reference.
            return global::Java.Lang.Object.GetObject<KeyPair>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("loadXMLToRSAPrivateKey", "(Ljava/lang/String;)Ljava/security/interfaces/RSAPrivateKey;", "")]
        public static unsafe IRSAPrivateKey LoadXMLToRSAPrivateKey(string pvXML)
        {
            const string __id = "loadXMLToRSAPrivateKey.(Ljava/lang/String;)Ljava/security/interfaces/RSAPrivateKey;";
            // The XML is handed to Java as a string; the C# side does no parsing of it.
            IntPtr native_pvXML = JNIEnv.NewString (pvXML);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_pvXML);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The result is wrapped as the IRSAPrivateKey interface, so callers receive an
                // interface wrapper rather than a concrete key class.
                return global::Java.Lang.Object.GetObject<IRSAPrivateKey>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_pvXML);
            }
        }

        [Register("loadXMLToRSAPublic", "(Ljava/lang/String;)Ljava/security/interfaces/RSAPublicKey;", "")]
        public static unsafe IRSAPublicKey LoadXMLToRSAPublic(string pkXML)
        {
            const string __id = "loadXMLToRSAPublic.(Ljava/lang/String;)Ljava/security/interfaces/RSAPublicKey;";
            IntPtr native_pkXML = JNIEnv.NewString (pkXML);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_pkXML);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Wrapped as IRSAPublicKey, which can be passed directly to ToPkXML or
                // DoAESEncryptPOST.
                return global::Java.Lang.Object.GetObject<IRSAPublicKey>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_pkXML);
            }
        }

        [Register("toPkXML", "(Ljava/security/interfaces/RSAPublicKey;)Ljava/lang/String;", "")]
        public static unsafe string ToPkXML(IRSAPublicKey publicKey)
        {
            const string __id = "toPkXML.(Ljava/security/interfaces/RSAPublicKey;)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Same cast as in DoAESEncryptPOST: a null key is sent as a Java null, and a non-Java
            // implementation fails the cast.
            __args [0] = new JniArgumentValue((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // The XML string is copied out before KeepAlive, so the key stays reachable through
            // the whole Java call.
            string __retval = JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(publicKey);
            return __retval;
        }

        /// <summary>
        /// Per-class cache of the Java class and method IDs used by every wrapper above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalrania/android/sdk/util/encryption/CLEncryptionUtil", typeof(CLEncryptionUtil));
    }
}
