/*
 * Wraps static Java string, stream and image helpers so C# can call them with managed types.
 * Strings and streams become JNI local references that finally blocks delete. An Android object
 * such as a PictureDrawable is passed by its existing handle and kept alive with GC.KeepAlive.
 * Results come back as managed strings, a bool, or Bitmap wrappers obtained through GetObject, and
 * every call resolves its Java method through the shared _members cache.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Com.Jalrania.Android.Sdk.Util
{
    [Register("com/jalrania/android/sdk/util/CLStringUtil", DoNotGenerateAcw = true)]
    public class CLStringUtil : global::Java.Lang.Object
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

        protected CLStringUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("capitalizeSentence", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string CapitalizeSentence(string sentence)
        {
            const string __id = "capitalizeSentence.(Ljava/lang/String;)Ljava/lang/String;";
            // Converted once and deleted in finally, so the reference is freed even when the Java
            // call throws.
            IntPtr native_sentence = JNIEnv.NewString (sentence);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_sentence);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_sentence);
            }
        }

        [Register("convertInputStreamToString", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string ConvertInputStreamToString(Stream inputStream)
        {
            const string __id = "convertInputStreamToString.(Ljava/io/InputStream;)Ljava/lang/String;";
            // InputStreamAdapter gives Java a java.io.InputStream local reference for the managed
            // Stream, and the Java side reads through it during the call.
            IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_inputStream);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The result is copied out before the finally block runs, so the stream reference
                // is deleted only after Java has finished with it.
                string __retval = JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                // Keeps the managed stream reachable until the Java call has returned.
                GC.KeepAlive(inputStream);
                return __retval;
            } finally {
                JNIEnv.DeleteLocalRef (native_inputStream);
            }
        }

        [Register("drawableToBitmap", "(Landroid/graphics/drawable/PictureDrawable;)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap DrawableToBitmap(PictureDrawable pd)
        {
            const string __id = "drawableToBitmap.(Landroid/graphics/drawable/PictureDrawable;)Landroid/graphics/Bitmap;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Null becomes a Java null; otherwise the drawable's existing handle is passed, with
            // no new reference to delete.
            __args [0] = new JniArgumentValue((pd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pd).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // GetObject with TransferLocalRef returns a managed Bitmap wrapper for the returned
            // Java bitmap and takes over its local reference; a null result gives null.
            Bitmap __retval = global::Java.Lang.Object.GetObject<Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(pd);
            return __retval;
        }

        [Register("hexString2AsciiString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string HexString2AsciiString(string hexString)
        {
            const string __id = "hexString2AsciiString.(Ljava/lang/String;)Ljava/lang/String;";
            // The hex string is passed through as it is; the C# side does no parsing or checking
            // of it.
            IntPtr native_hexString = JNIEnv.NewString (hexString);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_hexString);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_hexString);
            }
        }

        [Register("isNullOrEmpty", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsNullOrEmpty(string @string)
        {
            const string __id = "isNullOrEmpty.(Ljava/lang/String;)Z";
            // The @ prefix lets the parameter be named string; the value is still marshaled like
            // any other string argument.
            IntPtr native_string = JNIEnv.NewString (@string);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_string);
                // The boolean result is a primitive, so it is returned directly with no reference
                // to release.
                var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_string);
            }
        }

        [Register("resizedVector", "(Ljava/lang/String;F)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap ResizedVector(string vectorString, float maxImageSize)
        {
            const string __id = "resizedVector.(Ljava/lang/String;F)Landroid/graphics/Bitmap;";
            IntPtr native_vectorString = JNIEnv.NewString (vectorString);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (native_vectorString);
                // maxImageSize travels by value as a jfloat, matching the F in the signature, so
                // only the string needs cleanup.
                __args [1] = new JniArgumentValue (maxImageSize);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_vectorString);
            }
        }

        /// <summary>
        /// Per-class cache of the Java class and method IDs, shared by all wrappers in this class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalrania/android/sdk/util/CLStringUtil", typeof(CLStringUtil));
    }
}
