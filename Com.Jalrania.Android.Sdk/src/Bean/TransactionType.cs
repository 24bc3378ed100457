/*
 * Exposes a Java enum to C# by forwarding every member across JNI to the Java class
 * com/jalrania/android/sdk/bean/TransactionType. Each constant property reads a Java static field
 * and wraps the returned reference in a managed TransactionType. The lookup methods turn a C#
 * string into a temporary Java string, call a static Java method and wrap the result. All calls
 * resolve through the one shared _members table, keyed by the class path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Java-side wrapper class is produced for this type, so the
    /// Java enum must already exist in the app.
    /// </summary>
    [Register("com/jalrania/android/sdk/bean/TransactionType", DoNotGenerateAcw = true)]
    public sealed class TransactionType : Java.Lang.Enum
    {
        /// <summary>
        /// Resolves fields and methods against the Java class by its slash-separated name, and
        /// links that class to this managed type for every lookup below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalrania/android/sdk/bean/TransactionType", typeof(TransactionType));

        [Register("CASH")]
        public static TransactionType Cash
        {
            // The encoded member is the field name, a dot, then the JNI type descriptor of the
            // field; the descriptor must match the Java enum's own type or the lookup fails.
            get { return GetStaticField("CASH.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("JALRANIA_LINK")]
        public static TransactionType JalraniaLink
        {
            get { return GetStaticField("JALRANIA_LINK.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("CREDIT")]
        public static TransactionType Credit
        {
            get { return GetStaticField("CREDIT.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("DEBIT")]
        public static TransactionType Debit
        {
            get { return GetStaticField("DEBIT.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("DIMOPAY")]
        public static TransactionType Dimopay
        {
            get { return GetStaticField("DIMOPAY.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("ECOMM")]
        public static TransactionType Ecomm
        {
            get { return GetStaticField("ECOMM.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("INSTALLMENT")]
        public static TransactionType Installment
        {
            get { return GetStaticField("INSTALLMENT.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("MINIATM_TRANSFER")]
        public static TransactionType MiniatmTransfer
        {
            get { return GetStaticField("MINIATM_TRANSFER.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("MPAY")]
        public static TransactionType Mpay
        {
            get { return GetStaticField("MPAY.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("OFFLINE")]
        public static TransactionType Offline
        {
            get { return GetStaticField("OFFLINE.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("OVO_PUSH_TO_PAY")]
        public static TransactionType OvoPushToPay
        {
            get { return GetStaticField("OVO_PUSH_TO_PAY.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("PRE_AUTH")]
        public static TransactionType PreAuth
        {
            get { return GetStaticField("PRE_AUTH.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("QR")]
        public static TransactionType Qr
        {
            get { return GetStaticField("QR.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("RECURRING")]
        public static TransactionType Recurring
        {
            get { return GetStaticField("RECURRING.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        [Register("TCASH_QR")]
        public static TransactionType TcashQr
        {
            get { return GetStaticField("TCASH_QR.Lcom/jalrania/android/sdk/bean/TransactionType;"); }
        }

        /// <summary>
        /// Shared by all constant properties, so a change here affects every constant at once.
        /// </summary>
        private static TransactionType GetStaticField(string encodedMember)
        {
            var __rm = _members.StaticFields.GetObjectValue(encodedMember);
            // TransferLocalRef passes ownership of the local reference to GetObject, so this
            // method does not delete the reference itself.
            return Java.Lang.Object.GetObject<TransactionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Gives other binding code the raw JNI class handle without going through an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, reports the Java class and managed type that
        /// Java.Lang.Object uses when it dispatches calls for this peer.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping an existing Java reference; transfer says whether this wrapper takes
        /// over, copies or leaves the incoming handle.
        /// </summary>
        internal TransactionType(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public unsafe string Value
        {
            [Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get
            {
                // Calls getValue through the instance's Java peer with no arguments, so the Java
                // object's own implementation of getValue runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "getValue.()Ljava/lang/String;",
                    this,
                    null);
                // Converts the returned java.lang.String into a C# string and releases the local
                // reference in the same call.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("getTransactionType",
            "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/TransactionType;",
            "")]
        public static unsafe TransactionType GetTransactionType(string value)
        {
            // A local reference is created before the call because JNI arguments must be Java
            // objects, not managed strings.
            var valueRef = JNIEnv.NewString(value);
            try
            {
                // The argument array lives on the stack, so it needs no cleanup; only the string
                // reference does.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(valueRef);
                // The encoded key is the method name, a dot, then its JNI signature, which takes
                // one String and returns TransactionType.
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "getTransactionType.(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/TransactionType;",
                    __args);
                return Java.Lang.Object.GetObject<TransactionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, so a failed lookup does not leave the
                // string's local reference behind.
                JNIEnv.DeleteLocalRef(valueRef);
            }
        }

        /// <summary>
        /// Follows the same steps as GetTransactionType but calls a separate Java method; how that
        /// method matches its input is decided on the Java side.
        /// </summary>
        [Register("getTransactionTypeByString",
            "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/TransactionType;",
            "")]
        public static unsafe TransactionType GetTransactionTypeByString(string transactionType)
        {
            var transactionTypeRef = JNIEnv.NewString(transactionType);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(transactionTypeRef);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "getTransactionTypeByString.(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/TransactionType;",
                    __args);
                return Java.Lang.Object.GetObject<TransactionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(transactionTypeRef);
            }
        }

        /// <summary>
        /// Forwards to the Java enum's valueOf, which matches against constant names such as "CASH"
        /// rather than any value string.
        /// </summary>
        [Register("valueOf",
            "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/TransactionType;",
            "")]
        public static unsafe TransactionType ValueOf(string name)
        {
            var nameRef = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(nameRef);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/TransactionType;",
                    __args);
                return Java.Lang.Object.GetObject<TransactionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nameRef);
            }
        }

        /// <summary>
        /// Calls the Java enum's values() and returns the constants in the order Java reports them.
        /// </summary>
        [Register("values", "()[Lcom/jalrania/android/sdk/bean/TransactionType;", "")]
        public static unsafe TransactionType[] Values()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/jalrania/android/sdk/bean/TransactionType;", null);
            // GetArray converts the Java array into a managed array, wrapping each element as a
            // TransactionType, and releases the array's local reference.
            return (TransactionType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(TransactionType));
        }
    }
}
