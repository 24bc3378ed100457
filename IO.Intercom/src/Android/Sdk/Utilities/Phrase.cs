/*
 * Wraps the Java Phrase class through JNI as a sealed type with no public constructor, so
 * instances come only from the static From overloads or from the Phrase returned by Put and
 * PutOptional. Calls chain: From yields a Phrase, Put or PutOptional calls keyed by string each
 * return one, and Format or Into finish. Instance calls dispatch on the Java object's runtime
 * class. Each overload taking a .NET string value wraps it in a temporary Java.Lang.String,
 * delegates to the CharSequence overload and disposes the temporary afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Utilities {
    [global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/Phrase", DoNotGenerateAcw=true)]
    public sealed class Phrase : global::Java.Lang.Object {
        /// <summary>
        /// Caches the Java class lookup and the method IDs for every member below, keyed by name
        /// plus JNI signature.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/utilities/Phrase", typeof (Phrase));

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
        /// This is the only constructor; it is internal and takes an existing handle, so callers
        /// cannot create a Java Phrase directly.
        /// </summary>
        internal Phrase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']/method[@name='format' and count(parameter)=0]"
        [Register ("format", "()Ljava/lang/CharSequence;", "")]
        public unsafe global::Java.Lang.ICharSequence FormatFormatted ()
        {
            try {
                // The method is looked up on the object's runtime class, so a Java override is
                // honoured; format takes no arguments, hence null.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("format.()Ljava/lang/CharSequence;", this, null);
                // Wraps the returned CharSequence; TransferLocalRef lets the wrapper take over the
                // local reference.
                return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// String form of FormatFormatted; each call runs the Java format again instead of reusing
        /// an earlier result.
        /// </summary>
        public string Format ()
        {
            global::Java.Lang.ICharSequence __ret = FormatFormatted ();
            return __ret == null ? null : __ret.ToString ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']/method[@name='from' and count(parameter)=2 and parameter[1][@type='android.app.Fragment'] and parameter[2][@type='int']]"
        [Register ("from", "(Landroid/app/Fragment;I)Lio/intercom/android/sdk/utilities/Phrase;", "")]
        public static unsafe Phrase From (global::Android.App.Fragment f, int patternResourceId)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The four From overloads differ only in what accompanies patternResourceId: a
                // Fragment, Context, Resources or View, each sent as a zero handle when null.
                __args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                // patternResourceId is passed unchanged as a primitive int (I); any check on it
                // happens in Java.
                __args [1] = new JniArgumentValue (patternResourceId);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Landroid/app/Fragment;I)Lio/intercom/android/sdk/utilities/Phrase;", __args);
                // Returns a managed Phrase peer for the Java result, taking ownership of its local
                // reference.
                return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.Phrase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the fragment reachable until the JNI call returns.
                GC.KeepAlive (f);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']/method[@name='from' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
        [Register ("from", "(Landroid/content/Context;I)Lio/intercom/android/sdk/utilities/Phrase;", "")]
        public static unsafe Phrase From (global::Android.Content.Context c, int patternResourceId)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null context becomes a zero handle; the result is wrapped the same way as in
                // the Fragment overload.
                __args [0] = new JniArgumentValue (c == null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
                __args [1] = new JniArgumentValue (patternResourceId);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Landroid/content/Context;I)Lio/intercom/android/sdk/utilities/Phrase;", __args);
                return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.Phrase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (c);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']/method[@name='from' and count(parameter)=2 and parameter[1][@type='android.content.res.Resources'] and parameter[2][@type='int']]"
        [Register ("from", "(Landroid/content/res/Resources;I)Lio/intercom/android/sdk/utilities/Phrase;", "")]
        public static unsafe Phrase From (global::Android.Content.Res.Resources r, int patternResourceId)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null Resources becomes a zero handle; only the first argument type differs
                // from the other From overloads.
                __args [0] = new JniArgumentValue (r == null ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
                __args [1] = new JniArgumentValue (patternResourceId);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Landroid/content/res/Resources;I)Lio/intercom/android/sdk/utilities/Phrase;", __args);
                return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.Phrase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (r);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']/method[@name='from' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
        [Register ("from", "(Landroid/view/View;I)Lio/intercom/android/sdk/utilities/Phrase;", "")]
        public static unsafe Phrase From (global::Android.Views.View v, int patternResourceId)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null View becomes a zero handle, as in the other resource-based overloads.
                __args [0] = new JniArgumentValue (v == null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
                __args [1] = new JniArgumentValue (patternResourceId);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Landroid/view/View;I)Lio/intercom/android/sdk/utilities/Phrase;", __args);
                return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.Phrase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (v);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
        [Register ("from", "(Ljava/lang/CharSequence;)Lio/intercom/android/sdk/utilities/Phrase;", "")]
        public static unsafe Phrase From (global::Java.Lang.ICharSequence pattern)
        {
            // ToLocalJniHandle yields a fresh local reference for any ICharSequence, which the
            // finally block deletes.
            IntPtr native_pattern = global::Android.Runtime.CharSequence.ToLocalJniHandle (pattern);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_pattern);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Ljava/lang/CharSequence;)Lio/intercom/android/sdk/utilities/Phrase;", __args);
                return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.Phrase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_pattern);
                // Keeps pattern reachable until the call ends, even though only its local handle
                // was passed.
                GC.KeepAlive (pattern);
            }
        }

        /// <summary>
        /// For example, From("x") creates one Java.Lang.String, calls the ICharSequence overload
        /// and disposes the wrapper; a null pattern skips the wrapper and passes null.
        /// </summary>
        public static Phrase From (string pattern)
        {
            var __arg0 = pattern == null ? null : new Java.Lang.String (pattern);
            var __result = From ((Java.Lang.ICharSequence) __arg0);
            // Disposing releases the temporary's reference now instead of at finalization; the
            // returned Phrase is a separate object and is not disposed.
            if (__arg0 != null)
                __arg0.Dispose ();
            return __result;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']/method[@name='into' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
        [Register ("into", "(Landroid/widget/TextView;)V", "")]
        public unsafe void Into (global::Android.Widget.TextView textView)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null TextView is sent as a zero handle.
                __args [0] = new JniArgumentValue (textView == null ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
                // into returns void, so there is no result to wrap; the call still dispatches on
                // the object's runtime class.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("into.(Landroid/widget/TextView;)V", this, __args);
            } finally {
                GC.KeepAlive (textView);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register ("put", "(Ljava/lang/String;I)Lio/intercom/android/sdk/utilities/Phrase;", "")]
        public unsafe Phrase Put (string key, int value)
        {
            // The key's local reference is deleted in finally once the call has returned or
            // thrown.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key);
                // value goes as a primitive int (I); this signature is what separates it from the
                // CharSequence overload of put.
                __args [1] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("put.(Ljava/lang/String;I)Lio/intercom/android/sdk/utilities/Phrase;", this, __args);
                // Returns the Phrase that put hands back, so calls can be chained.
                return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.Phrase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.CharSequence']]"
        [Register ("put", "(Ljava/lang/String;Ljava/lang/CharSequence;)Lio/intercom/android/sdk/utilities/Phrase;", "")]
        public unsafe Phrase Put (string key, global::Java.Lang.ICharSequence value)
        {
            IntPtr native_key = JNIEnv.NewString (key);
            // value may be any ICharSequence; its local reference is deleted in finally together
            // with the key's.
            IntPtr native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key);
                __args [1] = new JniArgumentValue (native_value);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("put.(Ljava/lang/String;Ljava/lang/CharSequence;)Lio/intercom/android/sdk/utilities/Phrase;", this, __args);
                return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.Phrase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
                JNIEnv.DeleteLocalRef (native_value);
                // Keeps value reachable until the call returns, since only its handle was passed.
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// The key stays a .NET string and is converted inside the delegated call; only value needs
        /// a temporary Java.Lang.String.
        /// </summary>
        public Phrase Put (string key, string value)
        {
            var __arg1 = value == null ? null : new Java.Lang.String (value);
            var __result = Put (key, (Java.Lang.ICharSequence) __arg1);
            // Disposes the temporary only when one was created; a null value passes straight
            // through as null.
            if (__arg1 != null)
                __arg1.Dispose ();
            return __result;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']/method[@name='putOptional' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register ("putOptional", "(Ljava/lang/String;I)Lio/intercom/android/sdk/utilities/Phrase;", "")]
        public unsafe Phrase PutOptional (string key, int value)
        {
            // Same marshalling as Put with an int; only the Java method name putOptional differs.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key);
                // value goes as a primitive int (I), which sets this overload apart from the
                // CharSequence one.
                __args [1] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("putOptional.(Ljava/lang/String;I)Lio/intercom/android/sdk/utilities/Phrase;", this, __args);
                return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.Phrase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']/method[@name='putOptional' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.CharSequence']]"
        [Register ("putOptional", "(Ljava/lang/String;Ljava/lang/CharSequence;)Lio/intercom/android/sdk/utilities/Phrase;", "")]
        public unsafe Phrase PutOptional (string key, global::Java.Lang.ICharSequence value)
        {
            IntPtr native_key = JNIEnv.NewString (key);
            // Both key and value get local references, and both are deleted in finally.
            IntPtr native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key);
                __args [1] = new JniArgumentValue (native_value);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("putOptional.(Ljava/lang/String;Ljava/lang/CharSequence;)Lio/intercom/android/sdk/utilities/Phrase;", this, __args);
                return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.Phrase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
                JNIEnv.DeleteLocalRef (native_value);
                // Keeps value reachable until the call returns.
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Same wrapping pattern as Put(string, string): wrap value, delegate to the CharSequence
        /// overload, then dispose the temporary.
        /// </summary>
        public Phrase PutOptional (string key, string value)
        {
            var __arg1 = value == null ? null : new Java.Lang.String (value);
            var __result = PutOptional (key, (Java.Lang.ICharSequence) __arg1);
            if (__arg1 != null)
                __arg1.Dispose ();
            return __result;
        }

    }
}
