/*
 * Exposes static methods of a Java date utility class to C# as static properties and methods. Each
 * member looks up its Java method through the shared _members cache, using a key made of the
 * method name and its JNI signature. It packs the arguments into a stack array of JNI values,
 * invokes the method, and turns the returned Java reference into a managed string or string array.
 * String arguments become JNI local references that a finally block deletes, and object arguments
 * stay reachable through GC.KeepAlive until Java has finished with their handles. Only the
 * protected handle constructor exists, so instances come from wrapping existing Java objects or
 * from subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Com.Jalrania.Android.Sdk.Bean;

namespace Com.Jalrania.Android.Sdk.Util
{
    /// <summary>
    /// Maps this type to the Java class of the same path; DoNotGenerateAcw stops the build from
    /// emitting a Java wrapper class, because the Java class already exists.
    /// </summary>
    [Register("com/jalrania/android/sdk/util/CLDateUtil", DoNotGenerateAcw = true)]
    public class CLDateUtil : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle resolved through _members, available to other code in this assembly
        /// that needs the class reference directly.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding stands for, so it can tell calls on this exact type apart from
        /// calls on managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
        /// given reference and later deletes it.
        /// </summary>
        protected CLDateUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static unsafe string DateToday
        {
            [Register("getDateToday", "()Ljava/lang/String;", "GetGetDateTodayHandler")]
            get
            {
                // The key has the form name.signature and must match the Java method's name and
                // JNI signature exactly, or the method lookup fails at call time.
                const string __id = "getDateToday.()Ljava/lang/String;";
                // The Java method takes no arguments, so null is passed in place of an argument
                // block.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // TransferLocalRef makes GetString delete the returned local reference after
                // copying its characters, so repeated reads of the property don't pile up
                // references; a Java null comes back as a C# null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe string GMTCode
        {
            [Register("getGMTCode", "()Ljava/lang/String;", "GetGetGMTCodeHandler")]
            get
            {
                // Same call path as DateToday, reaching a different Java getter through its own
                // key.
                const string __id = "getGMTCode.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("getDisplayTransDate", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)[Ljava/lang/String;", "")]
        public static unsafe string[] GetDisplayTransDate(JSONServiceDTO jsonServiceDTO)
        {
            const string __id = "getDisplayTransDate.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)[Ljava/lang/String;";
            // The argument block lives on the stack and is valid only during this call, so it is
            // filled and used at once.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null DTO is passed to Java as a null reference; otherwise the DTO's existing
            // handle is passed, and no new reference is created that would need deleting.
            __args [0] = new JniArgumentValue(jsonServiceDTO == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonServiceDTO).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // GetArray with typeof(string) copies each element of the returned Java String array
            // into a new managed array and frees the returned local reference.
            string[] __retval = (string[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
            // Keeps the DTO wrapper reachable until the Java call has returned, so a collection
            // can't release its handle while Java still uses it.
            GC.KeepAlive(jsonServiceDTO);
            return __retval;
        }

        [Register("getDisplayVoidedDate", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)[Ljava/lang/String;", "")]
        public static unsafe string[] GetDisplayVoidedDate(JSONServiceDTO jsonServiceDTO)
        {
            const string __id = "getDisplayVoidedDate.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)[Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Marshaled the same way as GetDisplayTransDate; only the Java method named in the key
            // differs.
            __args [0] = new JniArgumentValue(jsonServiceDTO == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonServiceDTO).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            string[] __retval = (string[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
            GC.KeepAlive(jsonServiceDTO);
            return __retval;
        }

        [Register("getPrintTransTime", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetPrintTransTime(string time, string gmt)
        {
            const string __id = "getPrintTransTime.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
            // Both strings become JNI local references before the try block, and the finally block
            // deletes both whether the call returns or throws, so a loop of calls doesn't fill the
            // local reference table.
            IntPtr native_time = JNIEnv.NewString (time);
            IntPtr native_gmt = JNIEnv.NewString (gmt);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (native_time);
                // Argument order must follow the signature: time goes first, then gmt.
                __args [1] = new JniArgumentValue (native_gmt);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_time);
                JNIEnv.DeleteLocalRef (native_gmt);
            }
        }

        [Register("getPrintedDate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetPrintedDate(string date)
        {
            const string __id = "getPrintedDate.(Ljava/lang/String;)Ljava/lang/String;";
            // The date is copied into a Java string for the call and released in finally; the
            // returned managed string is a separate copy with no tie to the Java object.
            IntPtr native_date = JNIEnv.NewString (date);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_date);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_date);
            }
        }

        [Register("getPrintedDateMaybank", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetPrintedDateMaybank(string date)
        {
            const string __id = "getPrintedDateMaybank.(Ljava/lang/String;)Ljava/lang/String;";
            // Same marshaling as GetPrintedDate; only the target Java method differs.
            IntPtr native_date = JNIEnv.NewString (date);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_date);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_date);
            }
        }

        [Register("getReversePrintedDate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetReversePrintedDate(string date)
        {
            const string __id = "getReversePrintedDate.(Ljava/lang/String;)Ljava/lang/String;";
            // Same marshaling as GetPrintedDate, with its own key selecting a different Java
            // method.
            IntPtr native_date = JNIEnv.NewString (date);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_date);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_date);
            }
        }

        /// <summary>
        /// Caches the Java class and its method IDs, keyed by the __id strings; every member here
        /// resolves its Java method through it, and it is created once when the type is first
        /// initialized.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalrania/android/sdk/util/CLDateUtil", typeof(CLDateUtil));
    }
}
