/*
 * Exposes a Java enum of service identifiers to C#: each named constant is read from a static
 * field of the Java class, ValueOf and Values call the enum's static lookups, and DisplayValue and
 * Value call instance getters on a constant. All Java access goes through the shared _members
 * table, using keys built from a name, a dot and a JNI signature. Each Java reference that comes
 * back is taken over by the call that wraps it (GetObject, GetString or GetArray) through
 * TransferLocalRef. ValueOf alone creates a reference of its own, its string argument, and frees
 * it in a finally block.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Jalrania.Android.Sdk.Bean
{
	/// <summary>
	/// DoNotGenerateAcw means the build creates no Java wrapper for this type; it only binds the
	/// existing Java class of the same registered name.
	/// </summary>
	[Register ("com/jalrania/android/sdk/bean/ServiceName", DoNotGenerateAcw = true)]
	public sealed class ServiceName : global::Java.Lang.Enum
	{
		/// <summary>
		/// Holds the Java class binding that every field read, method call and threshold property
		/// below resolves against, so its class name must match the Register name above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/bean/ServiceName", typeof (ServiceName));

		/// <summary>
		/// Reads the Java static field with the given constant name. The key joins the field name,
		/// a dot and the field's JNI type, for example
		/// "LOGIN.Lcom/jalrania/android/sdk/bean/ServiceName;". A name with no matching field fails
		/// at the JNI lookup.
		/// </summary>
		static ServiceName GetConstant (string name)
		{
			var __v = _members.StaticFields.GetObjectValue (name + ".Lcom/jalrania/android/sdk/bean/ServiceName;");
			return global::Java.Lang.Object.GetObject<ServiceName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each property below calls GetConstant on every read, so nothing is stored on the C#
		/// side. The string passed to GetConstant must match the Java constant's name exactly,
		/// including case, because it becomes the field key.
		/// </summary>
		[Register ("ACTIVATION")]
		public static ServiceName Activation { get { return GetConstant ("ACTIVATION"); } }

		[Register ("AGGREGATOR_LOGIN")]
		public static ServiceName AggregatorLogin { get { return GetConstant ("AGGREGATOR_LOGIN"); } }

		[Register ("BILL_DETAIL")]
		public static ServiceName BillDetail { get { return GetConstant ("BILL_DETAIL"); } }

		[Register ("BILL_LIST")]
		public static ServiceName BillList { get { return GetConstant ("BILL_LIST"); } }

		[Register ("CHANGE_PASSWORD")]
		public static ServiceName ChangePassword { get { return GetConstant ("CHANGE_PASSWORD"); } }

		[Register ("CHECK_READER")]
		public static ServiceName CheckReader { get { return GetConstant ("CHECK_READER"); } }

		[Register ("CONFIRM_PIN")]
		public static ServiceName ConfirmPin { get { return GetConstant ("CONFIRM_PIN"); } }

		[Register ("CONFIRM_SIGNATURE")]
		public static ServiceName ConfirmSignature { get { return GetConstant ("CONFIRM_SIGNATURE"); } }

		[Register ("CONFIRM_VOID")]
		public static ServiceName ConfirmVoid { get { return GetConstant ("CONFIRM_VOID"); } }

		[Register ("CREDIT_SETTLEMENT")]
		public static ServiceName CreditSettlement { get { return GetConstant ("CREDIT_SETTLEMENT"); } }

		[Register ("DIMO_CANCEL_INVOICE")]
		public static ServiceName DimoCancelInvoice { get { return GetConstant ("DIMO_CANCEL_INVOICE"); } }

		[Register ("DIMO_CHECK_INVOICE")]
		public static ServiceName DimoCheckInvoice { get { return GetConstant ("DIMO_CHECK_INVOICE"); } }

		[Register ("DIMO_CREATE_INVOICE")]
		public static ServiceName DimoCreateInvoice { get { return GetConstant ("DIMO_CREATE_INVOICE"); } }

		[Register ("DOWNLOAD_LOGO")]
		public static ServiceName DownloadLogo { get { return GetConstant ("DOWNLOAD_LOGO"); } }

		[Register ("FORGOT_PASSWORD")]
		public static ServiceName ForgotPassword { get { return GetConstant ("FORGOT_PASSWORD"); } }

		[Register ("HANDSHAKE")]
		public static ServiceName Handshake { get { return GetConstant ("HANDSHAKE"); } }

		[Register ("HELP_MESSAGE")]
		public static ServiceName HelpMessage { get { return GetConstant ("HELP_MESSAGE"); } }

		[Register ("INIT_PAYMENT")]
		public static ServiceName InitPayment { get { return GetConstant ("INIT_PAYMENT"); } }

		[Register ("INQUIRY_QR_MPAY")]
		public static ServiceName InquiryQrMpay { get { return GetConstant ("INQUIRY_QR_MPAY"); } }

		[Register ("INQUIRY_STATUS_MPAY")]
		public static ServiceName InquiryStatusMpay { get { return GetConstant ("INQUIRY_STATUS_MPAY"); } }

		[Register ("INSTALLMENT")]
		public static ServiceName Installment { get { return GetConstant ("INSTALLMENT"); } }

		[Register ("LOGIN")]
		public static ServiceName Login { get { return GetConstant ("LOGIN"); } }

		[Register ("LOGOUT")]
		public static ServiceName Logout { get { return GetConstant ("LOGOUT"); } }

		[Register ("OVO_CHECK_STATUS")]
		public static ServiceName OvoCheckStatus { get { return GetConstant ("OVO_CHECK_STATUS"); } }

		[Register ("OVO_PUSH_TO_PAY")]
		public static ServiceName OvoPushToPay { get { return GetConstant ("OVO_PUSH_TO_PAY"); } }

		[Register ("OVO_VOID_PUSH_TO_PAY")]
		public static ServiceName OvoVoidPushToPay { get { return GetConstant ("OVO_VOID_PUSH_TO_PAY"); } }

		[Register ("PRE_START_PAYMENT")]
		public static ServiceName PreStartPayment { get { return GetConstant ("PRE_START_PAYMENT"); } }

		[Register ("QUERY_LOGIN_PARAM")]
		public static ServiceName QueryLoginParam { get { return GetConstant ("QUERY_LOGIN_PARAM"); } }

		[Register ("REQUEST_TOKEN")]
		public static ServiceName RequestToken { get { return GetConstant ("REQUEST_TOKEN"); } }

		[Register ("REVERSAL")]
		public static ServiceName Reversal { get { return GetConstant ("REVERSAL"); } }

		[Register ("REVERSE_LIST")]
		public static ServiceName ReverseList { get { return GetConstant ("REVERSE_LIST"); } }

		[Register ("SALES_HISTORY")]
		public static ServiceName SalesHistory { get { return GetConstant ("SALES_HISTORY"); } }

		[Register ("SALES_HISTORY_DETAIL")]
		public static ServiceName SalesHistoryDetail { get { return GetConstant ("SALES_HISTORY_DETAIL"); } }

		[Register ("SEND_RECEIPT")]
		public static ServiceName SendReceipt { get { return GetConstant ("SEND_RECEIPT"); } }

		[Register ("SETTLEMENT_INFO")]
		public static ServiceName SettlementInfo { get { return GetConstant ("SETTLEMENT_INFO"); } }

		[Register ("START_PAYMENT")]
		public static ServiceName StartPayment { get { return GetConstant ("START_PAYMENT"); } }

		[Register ("START_PAYMENT_CASH")]
		public static ServiceName StartPaymentCash { get { return GetConstant ("START_PAYMENT_CASH"); } }

		[Register ("START_PAYMENT_INTERNATIONAL")]
		public static ServiceName StartPaymentInternational { get { return GetConstant ("START_PAYMENT_INTERNATIONAL"); } }

		[Register ("START_PAYMENT_LOCAL")]
		public static ServiceName StartPaymentLocal { get { return GetConstant ("START_PAYMENT_LOCAL"); } }

		[Register ("TCASH_QR_INQUIRY")]
		public static ServiceName TcashQrInquiry { get { return GetConstant ("TCASH_QR_INQUIRY"); } }

		[Register ("TCASH_QR_PAYMENT")]
		public static ServiceName TcashQrPayment { get { return GetConstant ("TCASH_QR_PAYMENT"); } }

		[Register ("TC_ADVICE")]
		public static ServiceName TcAdvice { get { return GetConstant ("TC_ADVICE"); } }

		[Register ("UPLOAD_FAILED_TRANSACTION")]
		public static ServiceName UploadFailedTransaction { get { return GetConstant ("UPLOAD_FAILED_TRANSACTION"); } }

		[Register ("VOID_LIST")]
		public static ServiceName VoidList { get { return GetConstant ("VOID_LIST"); } }

		/// <summary>
		/// Raw handle of the Java class, for code in this assembly that makes JNI calls against the
		/// class directly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base this bound class, so it
		/// can compare an instance's runtime type against it when choosing how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; GetObject calls this constructor when it needs a new
		/// wrapper, and transfer states how the given handle is owned.
		/// </summary>
		internal ServiceName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// DisplayValue and Value are read-only and have no C# backing field; each read calls the
		/// Java getter again on this constant.
		/// </summary>
		public unsafe string DisplayValue {
			[Register ("getDisplayValue", "()Ljava/lang/String;", "GetGetDisplayValueHandler")]
			get {
				const string __id = "getDisplayValue.()Ljava/lang/String;";
				// InvokeAbstractObjectMethod dispatches virtually, so if the Java class of this
				// constant overrides getDisplayValue, that override runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the Java string into a .NET string and, with
				// TransferLocalRef, deletes the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				// An int comes back from JNI as a plain value, so unlike DisplayValue there is no
				// reference to convert or free.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ServiceName;", "")]
		public static unsafe ServiceName ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ServiceName;";
			// Converts the C# name into a Java string local reference, which the call below passes
			// as its single argument.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf throws IllegalArgumentException when no constant has exactly
				// this name, and the error surfaces here as a Java exception rather than a null
				// result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ServiceName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both the return and the exception path, so the string's local reference
				// is never left behind in the JNI frame.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/jalrania/android/sdk/bean/ServiceName;", "")]
		public static unsafe ServiceName[] Values ()
		{
			const string __id = "values.()[Lcom/jalrania/android/sdk/bean/ServiceName;";
			// Passing null as the argument pointer suits values(), which takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
			// GetArray builds a managed array with one wrapper per Java element and, through
			// TransferLocalRef, frees the Java array's local reference.
			return (ServiceName[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (ServiceName));
		}
	}
}
