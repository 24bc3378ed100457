/*
 * Exposes a Java enum of SDK response statuses to C# code through JNI. Each static property reads
 * the matching Java enum constant through GetStaticField, which builds a lookup key from the field
 * name and the type signature and resolves it through the shared _members table. Code, Message,
 * ValueOf and Values call the Java methods through the same table and turn the JNI references they
 * get back into managed strings, wrappers or arrays. Nothing is cached on the managed side, so
 * every access crosses into the Java VM.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean
{
    /// <summary>
    /// The registered name must match the Java class's JNI path exactly. DoNotGenerateAcw = true
    /// says the Java class already exists, so no Android callable wrapper is emitted for this
    /// managed type.
    /// </summary>
    [Register ("com/jalrania/android/sdk/bean/ResponseCodeStatus", DoNotGenerateAcw = true)]
    public sealed class ResponseCodeStatus : Java.Lang.Enum
    {
        /// <summary>
        /// This JNI descriptor of the enum type is appended to field and method keys so each lookup
        /// names an exact signature. For example, the ValueOf key becomes
        /// "valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;".
        /// </summary>
        const string TypeSignature = "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;";

        /// <summary>
        /// This member table is shared by every property and method here and by the overrides
        /// below. It resolves static fields and static and instance methods of the Java class from
        /// "name.signature" keys.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/bean/ResponseCodeStatus", typeof (ResponseCodeStatus));

        /// <summary>
        /// Reads the named static field on every call, because nothing is cached on the managed
        /// side. For "SUCCESS" the lookup key is
        /// "SUCCESS.Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;".
        /// </summary>
        static ResponseCodeStatus GetStaticField (string fieldName)
        {
            // GetObjectValue returns a JNI local reference to the Java constant. That reference is
            // handed straight to GetObject and never deleted here.
            var reference = _members.StaticFields.GetObjectValue (fieldName + "." + TypeSignature);
            // TransferLocalRef gives GetObject ownership of the local reference, so it finds or
            // creates the managed wrapper and then releases the handle. Deleting the reference
            // again here would free it twice.
            return Java.Lang.Object.GetObject<ResponseCodeStatus> (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The string in each Register attribute and the argument passed to GetStaticField must
        /// both match the Java field name character for character, spelling included. Otherwise the
        /// field lookup finds nothing.
        /// </summary>
        [Register ("APPLICATIONE_ACTIVATION_FAIL")]
        public static ResponseCodeStatus ApplicationeActivationFail => GetStaticField ("APPLICATIONE_ACTIVATION_FAIL");

        [Register ("APPLICATION_DEVICE_NOT_BELONG_TO_BANK")]
        public static ResponseCodeStatus ApplicationDeviceNotBelongToBank => GetStaticField ("APPLICATION_DEVICE_NOT_BELONG_TO_BANK");

        [Register ("APPLICATION_DEVICE_UDID_MISSING")]
        public static ResponseCodeStatus ApplicationDeviceUdidMissing => GetStaticField ("APPLICATION_DEVICE_UDID_MISSING");

        [Register ("APPLICATION_DEVICE_UDID_NOT_MATCH")]
        public static ResponseCodeStatus ApplicationDeviceUdidNotMatch => GetStaticField ("APPLICATION_DEVICE_UDID_NOT_MATCH");

        [Register ("APPLICATION_DEVICE_UDID_NOT_UNIQUE")]
        public static ResponseCodeStatus ApplicationDeviceUdidNotUnique => GetStaticField ("APPLICATION_DEVICE_UDID_NOT_UNIQUE");

        [Register ("APPLICATION_HOST_BATCH_UPLOAD_FAILED")]
        public static ResponseCodeStatus ApplicationHostBatchUploadFailed => GetStaticField ("APPLICATION_HOST_BATCH_UPLOAD_FAILED");

        [Register ("APPLICATION_HOST_DOWN")]
        public static ResponseCodeStatus ApplicationHostDown => GetStaticField ("APPLICATION_HOST_DOWN");

        [Register ("APPLICATION_HOST_ERROR")]
        public static ResponseCodeStatus ApplicationHostError => GetStaticField ("APPLICATION_HOST_ERROR");

        [Register ("APPLICATION_HOST_RESPONSE_TIMEOUT")]
        public static ResponseCodeStatus ApplicationHostResponseTimeout => GetStaticField ("APPLICATION_HOST_RESPONSE_TIMEOUT");

        [Register ("APPLICATION_INVALID_PAGINATION")]
        public static ResponseCodeStatus ApplicationInvalidPagination => GetStaticField ("APPLICATION_INVALID_PAGINATION");

        [Register ("APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT")]
        public static ResponseCodeStatus ApplicationLoginFailFinalAttempt => GetStaticField ("APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT");

        [Register ("APPLICATION_MERCHANT_NON_EXISTENCE")]
        public static ResponseCodeStatus ApplicationMerchantNonExistence => GetStaticField ("APPLICATION_MERCHANT_NON_EXISTENCE");

        [Register ("APPLICATION_MOBILE_USER_ACCOUNT_LOCKED")]
        public static ResponseCodeStatus ApplicationMobileUserAccountLocked => GetStaticField ("APPLICATION_MOBILE_USER_ACCOUNT_LOCKED");

        [Register ("APPLICATION_MOBILE_USER_ACTIVATION_FAILED")]
        public static ResponseCodeStatus ApplicationMobileUserActivationFailed => GetStaticField ("APPLICATION_MOBILE_USER_ACTIVATION_FAILED");

        [Register ("APPLICATION_MOBILE_USER_IS_NOT_ACTIVE")]
        public static ResponseCodeStatus ApplicationMobileUserIsNotActive => GetStaticField ("APPLICATION_MOBILE_USER_IS_NOT_ACTIVE");

        [Register ("APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION")]
        public static ResponseCodeStatus ApplicationMobileUserNoVoidAndSettlementPermission => GetStaticField ("APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION");

        [Register ("APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE")]
        public static ResponseCodeStatus ApplicationMobileUserOldPasswordReuse => GetStaticField ("APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE");

        [Register ("APPLICATION_NOTIFICATION_SERVICE_DOWN")]
        public static ResponseCodeStatus ApplicationNotificationServiceDown => GetStaticField ("APPLICATION_NOTIFICATION_SERVICE_DOWN");

        [Register ("APPLICATION_PIN_LENGTH")]
        public static ResponseCodeStatus ApplicationPinLength => GetStaticField ("APPLICATION_PIN_LENGTH");

        [Register ("APPLICATION_READER_NOT_KEY_INJECTED")]
        public static ResponseCodeStatus ApplicationReaderNotKeyInjected => GetStaticField ("APPLICATION_READER_NOT_KEY_INJECTED");

        [Register ("APPLICATION_READER_NOT_LINKED_TO_MERCHANT")]
        public static ResponseCodeStatus ApplicationReaderNotLinkedToMerchant => GetStaticField ("APPLICATION_READER_NOT_LINKED_TO_MERCHANT");

        [Register ("APPLICATION_READER_SUSPENDED")]
        public static ResponseCodeStatus ApplicationReaderSuspended => GetStaticField ("APPLICATION_READER_SUSPENDED");

        [Register ("APPLICATION_SYSTEM_DOWN")]
        public static ResponseCodeStatus ApplicationSystemDown => GetStaticField ("APPLICATION_SYSTEM_DOWN");

        [Register ("APPLICATION_TERMINAL_IS_INACTIVE")]
        public static ResponseCodeStatus ApplicationTerminalIsInactive => GetStaticField ("APPLICATION_TERMINAL_IS_INACTIVE");

        [Register ("APPLICATION_TRANSACTION_BATCH_NOT_READY")]
        public static ResponseCodeStatus ApplicationTransactionBatchNotReady => GetStaticField ("APPLICATION_TRANSACTION_BATCH_NOT_READY");

        [Register ("APPLICATION_TRANSACTION_ERROR")]
        public static ResponseCodeStatus ApplicationTransactionError => GetStaticField ("APPLICATION_TRANSACTION_ERROR");

        [Register ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT")]
        public static ResponseCodeStatus ApplicationTransactionMobileUserMaxDailyLimit => GetStaticField ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT");

        [Register ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT")]
        public static ResponseCodeStatus ApplicationTransactionMobileUserMaxMonthlyLimit => GetStaticField ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT");

        [Register ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT")]
        public static ResponseCodeStatus ApplicationTransactionMobileUserMaxPerLimit => GetStaticField ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT");

        [Register ("APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL")]
        public static ResponseCodeStatus ApplicationTransactionSendReceiptEmail => GetStaticField ("APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL");

        [Register ("APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER")]
        public static ResponseCodeStatus ApplicationTransactionSendReceiptPhoneNumber => GetStaticField ("APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER");

        [Register ("ERROR_CLIENT_DISCONNECTED")]
        public static ResponseCodeStatus ErrorClientDisconnected => GetStaticField ("ERROR_CLIENT_DISCONNECTED");

        [Register ("ERROR_CONNECTION_TIMED_OUT")]
        public static ResponseCodeStatus ErrorConnectionTimedOut => GetStaticField ("ERROR_CONNECTION_TIMED_OUT");

        [Register ("ERROR_DURING_ENCRYPTION_OR_DECRYPTION")]
        public static ResponseCodeStatus ErrorDuringEncryptionOrDecryption => GetStaticField ("ERROR_DURING_ENCRYPTION_OR_DECRYPTION");

        [Register ("ERROR_HELP_MESSAGE")]
        public static ResponseCodeStatus ErrorHelpMessage => GetStaticField ("ERROR_HELP_MESSAGE");

        [Register ("ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED")]
        public static ResponseCodeStatus ErrorLoginTokenCouldNotBeCreated => GetStaticField ("ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED");

        [Register ("ERROR_LOGIN_TOKEN_EXPIRED")]
        public static ResponseCodeStatus ErrorLoginTokenExpired => GetStaticField ("ERROR_LOGIN_TOKEN_EXPIRED");

        [Register ("ERROR_LOGIN_TOKEN_MISMATCH")]
        public static ResponseCodeStatus ErrorLoginTokenMismatch => GetStaticField ("ERROR_LOGIN_TOKEN_MISMATCH");

        [Register ("ERROR_METHOD_INVOCATION_ERROR")]
        public static ResponseCodeStatus ErrorMethodInvocationError => GetStaticField ("ERROR_METHOD_INVOCATION_ERROR");

        [Register ("ERROR_PAYMENT_CARD_ERROR")]
        public static ResponseCodeStatus ErrorPaymentCardError => GetStaticField ("ERROR_PAYMENT_CARD_ERROR");

        [Register ("ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED")]
        public static ResponseCodeStatus ErrorPaymentCardNoApplicationSelected => GetStaticField ("ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED");

        [Register ("ERROR_READER_ID_DOES_NOT_EXIST")]
        public static ResponseCodeStatus ErrorReaderIdDoesNotExist => GetStaticField ("ERROR_READER_ID_DOES_NOT_EXIST");

        [Register ("ERROR_SERVICE_NOT_FOUND")]
        public static ResponseCodeStatus ErrorServiceNotFound => GetStaticField ("ERROR_SERVICE_NOT_FOUND");

        [Register ("ERROR_THREAD_INTERRUPTED")]
        public static ResponseCodeStatus ErrorThreadInterrupted => GetStaticField ("ERROR_THREAD_INTERRUPTED");

        [Register ("ERROR_THREAD_LIMIT_REACHED")]
        public static ResponseCodeStatus ErrorThreadLimitReached => GetStaticField ("ERROR_THREAD_LIMIT_REACHED");

        [Register ("ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED")]
        public static ResponseCodeStatus ErrorTransactionTransferObjectExpired => GetStaticField ("ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED");

        [Register ("HOST_REJECTED")]
        public static ResponseCodeStatus HostRejected => GetStaticField ("HOST_REJECTED");

        [Register ("INITIALIZATION_ERROR")]
        public static ResponseCodeStatus InitializationError => GetStaticField ("INITIALIZATION_ERROR");

        [Register ("LTWK_KEY_DOWNLOAD_ERROR")]
        public static ResponseCodeStatus LtwkKeyDownloadError => GetStaticField ("LTWK_KEY_DOWNLOAD_ERROR");

        [Register ("SESSION_TIMED_OUT")]
        public static ResponseCodeStatus SessionTimedOut => GetStaticField ("SESSION_TIMED_OUT");

        /// <summary>
        /// A read of Success builds the key
        /// "SUCCESS.Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;", fetches that static field
        /// and wraps it. The same steps repeat on every access.
        /// </summary>
        [Register ("SUCCESS")]
        public static ResponseCodeStatus Success => GetStaticField ("SUCCESS");

        [Register ("UNHANDLED_ERROR")]
        public static ResponseCodeStatus UnhandledError => GetStaticField ("UNHANDLED_ERROR");

        /// <summary>
        /// This is the raw JNI class handle of the Java enum, the same value ThresholdClass
        /// returns. It is internal, so only code inside this assembly can reach it.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// The base Java.Lang.Object uses this table to dispatch member calls made on this
        /// instance.
        /// </summary>
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and which managed
        /// type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// This constructor only wraps a Java reference that already exists, and GetObject calls it
        /// when it needs a new wrapper. The transfer value decides whether the wrapper takes
        /// ownership of the handle. Because the constructor is internal, outside code cannot build
        /// instances and must get them from the static properties, ValueOf or Values.
        /// </summary>
        internal ResponseCodeStatus (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Each read calls the Java getCode method, and no value is stored on the managed side.
        /// </summary>
        public unsafe string Code {
            [Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
            get {
                // InvokeAbstractObjectMethod makes a virtual call on the Java object. If a
                // constant defines its own body for getCode, that override is the one that runs.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCode.()Ljava/lang/String;", this, null);
                // GetString copies the Java string into a .NET string and, through
                // TransferLocalRef, releases the local reference afterwards.
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Message works the same way as Code but calls getMessage. Each read crosses into Java and
        /// releases the returned reference once it is converted.
        /// </summary>
        public unsafe string Message {
            [Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
            get {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMessage.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// ValueOf forwards to the Java enum's valueOf, which matches names exactly and is case
        /// sensitive. "SUCCESS" yields the constant, while "Success" matches nothing and makes Java
        /// throw instead of returning null.
        /// </summary>
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;", "")]
        public static unsafe ResponseCodeStatus ValueOf (string name)
        {
            // The managed string is copied into a new Java string, and this local reference must
            // be deleted by the finally block.
            IntPtr nativeName = JNIEnv.NewString (name);
            try {
                // This one-slot argument buffer on the stack only lives for the duration of the
                // call, which is enough because the JNI call reads it synchronously.
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (nativeName);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)" + TypeSignature, args);
                // The returned constant's local reference is passed to GetObject with
                // TransferLocalRef, the same way GetStaticField handles it.
                return Java.Lang.Object.GetObject<ResponseCodeStatus> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // This runs even when valueOf throws, so the Java string created for the argument
                // never stays in the JNI local reference table.
                JNIEnv.DeleteLocalRef (nativeName);
            }
        }

        /// <summary>
        /// Values forwards to the Java enum's values(), which returns a new array each call with
        /// the constants in their Java declaration order.
        /// </summary>
        [Register ("values", "()[Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;", "")]
        public static unsafe ResponseCodeStatus[] Values ()
        {
            var result = _members.StaticMethods.InvokeObjectMethod ("values.()[" + TypeSignature, null);
            // GetArray converts each element into a ResponseCodeStatus wrapper and, through
            // TransferLocalRef, releases the Java array reference afterwards. The cast is valid
            // because the element type is passed as typeof(ResponseCodeStatus).
            return (ResponseCodeStatus[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (ResponseCodeStatus));
        }
    }
}
