/*
 * Exposes a Java enum to .NET through JNI. Each static property returns one named Java constant,
 * and the instance and static members forward their calls to the matching Java methods. All
 * traffic goes through the shared _members table, whose class handle (class_ref) is the target of
 * every field lookup and static call. A constant getter looks up its JNI field ID once and keeps
 * it in a static IntPtr. On every access it then reads the static field and wraps the returned
 * local reference. Instance getters call Java methods on the wrapped object and turn the returned
 * Java strings into .NET strings, while the static lookups convert their argument to JNI form,
 * call Java and wrap the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean
{

	/// <summary>
	/// Sealed .NET peer for the Java enum, derived from Java.Lang.Enum and implementing IStatus.
	/// DoNotGenerateAcw=true tells the build not to emit a Java callable wrapper, because the Java
	/// class already exists. The Register path must equal the JNI path passed to XAPeerMembers
	/// below and the one embedded in all eighty field signatures; changing only one of them makes
	/// the lookups fail at run time. The only constructor is internal and takes an existing Java
	/// handle, so each instance wraps an object that already exists on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/ApprovalStatus", DoNotGenerateAcw=true)]
	public sealed class ApprovalStatus : global::Java.Lang.Enum, global::Com.Jalrania.Android.Sdk.Bean.IStatus {


		/// <summary>
		/// Cached JNI field ID for the Java static field ACTIVITY_AMT_LIMIT_EXCEED. It starts as
		/// IntPtr.Zero, which the getter treats as "not looked up yet", and after the first lookup
		/// it keeps the ID for later reads. Only the ID is cached, not the constant object, so each
		/// read still fetches the field from Java.
		/// </summary>
		static IntPtr ACTIVITY_AMT_LIMIT_EXCEED_FieldId;

		/// <summary>
		/// The Register name ties this property to the Java field of the same name. Both it and the
		/// string passed to GetStaticFieldID must spell the Java field exactly; the C# property
		/// name itself can differ.
		/// </summary>
		[Register ("ACTIVITY_AMT_LIMIT_EXCEED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ActivityAmtLimitExceed {
			get {
				// The lookup needs three things: the class handle, the field name and the JNI type
				// signature. Here the signature is an object of this same enum class, written as
				// L<class path>;.
				if (ACTIVITY_AMT_LIMIT_EXCEED_FieldId == IntPtr.Zero)
					ACTIVITY_AMT_LIMIT_EXCEED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_AMT_LIMIT_EXCEED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				// GetStaticObjectField returns a JNI local reference to the constant.
				// TransferLocalRef hands that reference to GetObject, which wraps it as an
				// ApprovalStatus and takes over releasing it, so no DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ACTIVITY_AMT_LIMIT_EXCEED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Same lazy-ID pattern for ACTIVITY_COUNT_LIMIT_EXCEED. Each constant has its own cache
		/// field, so reading one property never fills in another's ID.
		/// </summary>
		static IntPtr ACTIVITY_COUNT_LIMIT_EXCEED_FieldId;

		[Register ("ACTIVITY_COUNT_LIMIT_EXCEED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ActivityCountLimitExceed {
			get {
				if (ACTIVITY_COUNT_LIMIT_EXCEED_FieldId == IntPtr.Zero)
					ACTIVITY_COUNT_LIMIT_EXCEED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_COUNT_LIMIT_EXCEED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ACTIVITY_COUNT_LIMIT_EXCEED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for APPROVED. Trace: the first read of Approved sees Zero, calls
		/// GetStaticFieldID and stores the result. A second read finds a non-zero value, skips the
		/// lookup and goes straight to GetStaticObjectField.
		/// </summary>
		static IntPtr APPROVED_FieldId;

		[Register ("APPROVED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Approved {
			get {
				// Only this Zero check guards the lookup, and the stored ID is never rechecked.
				// That holds because a JNI field ID stays valid while its class remains loaded.
				if (APPROVED_FieldId == IntPtr.Zero)
					APPROVED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "APPROVED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				// Like every constant getter here, this makes one JNI field read per access; only
				// the lookup before it is skipped after the first call.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, APPROVED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for AUTHORIZING, filled on the first read of Authorizing and reused afterwards.
		/// </summary>
		static IntPtr AUTHORIZING_FieldId;

		[Register ("AUTHORIZING")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Authorizing {
			get {
				if (AUTHORIZING_FieldId == IntPtr.Zero)
					AUTHORIZING_FieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTHORIZING", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, AUTHORIZING_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for BAD_TID. The field name string is case-sensitive and must match the Java
		/// declaration character for character, or the lookup on first read cannot resolve it.
		/// </summary>
		static IntPtr BAD_TID_FieldId;

		[Register ("BAD_TID")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus BadTid {
			get {
				if (BAD_TID_FieldId == IntPtr.Zero)
					BAD_TID_FieldId = JNIEnv.GetStaticFieldID (class_ref, "BAD_TID", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, BAD_TID_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for BATCH_ALREADY_OPEN. Once it is non-zero nothing resets it, so later reads
		/// never repeat the lookup.
		/// </summary>
		static IntPtr BATCH_ALREADY_OPEN_FieldId;

		[Register ("BATCH_ALREADY_OPEN")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus BatchAlreadyOpen {
			get {
				if (BATCH_ALREADY_OPEN_FieldId == IntPtr.Zero)
					BATCH_ALREADY_OPEN_FieldId = JNIEnv.GetStaticFieldID (class_ref, "BATCH_ALREADY_OPEN", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, BATCH_ALREADY_OPEN_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for BATCH_NOT_FOUND. The getter reaches class_ref through _members, which is
		/// declared near the end of the class. C# runs static field initialisers before a static
		/// field is first used, so _members is ready even on this first access.
		/// </summary>
		static IntPtr BATCH_NOT_FOUND_FieldId;

		[Register ("BATCH_NOT_FOUND")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus BatchNotFound {
			get {
				if (BATCH_NOT_FOUND_FieldId == IntPtr.Zero)
					BATCH_NOT_FOUND_FieldId = JNIEnv.GetStaticFieldID (class_ref, "BATCH_NOT_FOUND", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, BATCH_NOT_FOUND_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for CARD_ISSUER, used only by the CardIssuer getter below.
		/// </summary>
		static IntPtr CARD_ISSUER_FieldId;

		[Register ("CARD_ISSUER")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus CardIssuer {
			get {
				if (CARD_ISSUER_FieldId == IntPtr.Zero)
					CARD_ISSUER_FieldId = JNIEnv.GetStaticFieldID (class_ref, "CARD_ISSUER", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, CARD_ISSUER_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for CRYTOGRAPHIC. The Register attribute, the lookup string and the Java field
		/// name all use this same spelling; changing any one of them alone would break the mapping.
		/// </summary>
		static IntPtr CRYTOGRAPHIC_FieldId;

		[Register ("CRYTOGRAPHIC")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Crytographic {
			get {
				if (CRYTOGRAPHIC_FieldId == IntPtr.Zero)
					CRYTOGRAPHIC_FieldId = JNIEnv.GetStaticFieldID (class_ref, "CRYTOGRAPHIC", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, CRYTOGRAPHIC_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for CRYTO_ERROR, with the same once-only lookup keyed by the name string in its
		/// getter.
		/// </summary>
		static IntPtr CRYTO_ERROR_FieldId;

		[Register ("CRYTO_ERROR")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus CrytoError {
			get {
				if (CRYTO_ERROR_FieldId == IntPtr.Zero)
					CRYTO_ERROR_FieldId = JNIEnv.GetStaticFieldID (class_ref, "CRYTO_ERROR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, CRYTO_ERROR_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for DECLINED. A field ID is an opaque JNI handle, not the constant's value or
		/// position, and nothing outside this getter reads it.
		/// </summary>
		static IntPtr DECLINED_FieldId;

		[Register ("DECLINED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Declined {
			get {
				if (DECLINED_FieldId == IntPtr.Zero)
					DECLINED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "DECLINED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, DECLINED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for DO_NOT_HONOR, filled lazily by DoNotHonor.
		/// </summary>
		static IntPtr DO_NOT_HONOR_FieldId;

		[Register ("DO_NOT_HONOR")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus DoNotHonor {
			get {
				if (DO_NOT_HONOR_FieldId == IntPtr.Zero)
					DO_NOT_HONOR_FieldId = JNIEnv.GetStaticFieldID (class_ref, "DO_NOT_HONOR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, DO_NOT_HONOR_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_BANK_NOT_SUPPORTED_BY_SWITCH. The C# property name is the Java name
		/// converted to PascalCase; at run time only the Java name inside the strings matters.
		/// </summary>
		static IntPtr ERROR_BANK_NOT_SUPPORTED_BY_SWITCH_FieldId;

		[Register ("ERROR_BANK_NOT_SUPPORTED_BY_SWITCH")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorBankNotSupportedBySwitch {
			get {
				if (ERROR_BANK_NOT_SUPPORTED_BY_SWITCH_FieldId == IntPtr.Zero)
					ERROR_BANK_NOT_SUPPORTED_BY_SWITCH_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_BANK_NOT_SUPPORTED_BY_SWITCH", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_BANK_NOT_SUPPORTED_BY_SWITCH_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP. The ERROR_CALL_HELP_* constants below each get their own
		/// cache and getter, and sharing a name prefix does not share any lookup.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_FieldId;

		[Register ("ERROR_CALL_HELP")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelp {
			get {
				if (ERROR_CALL_HELP_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_AM, set on the first read of ErrorCallHelpAm.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_AM_FieldId;

		[Register ("ERROR_CALL_HELP_AM")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpAm {
			get {
				if (ERROR_CALL_HELP_AM_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_AM_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_AM", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_AM_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_CUSTOMER_CANCELLATION. The longest names follow exactly the
		/// same lookup and read path as the short ones.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_CUSTOMER_CANCELLATION_FieldId;

		[Register ("ERROR_CALL_HELP_CUSTOMER_CANCELLATION")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpCustomerCancellation {
			get {
				if (ERROR_CALL_HELP_CUSTOMER_CANCELLATION_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_CUSTOMER_CANCELLATION_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_CUSTOMER_CANCELLATION", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_CUSTOMER_CANCELLATION_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_DC.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_DC_FieldId;

		[Register ("ERROR_CALL_HELP_DC")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpDc {
			get {
				if (ERROR_CALL_HELP_DC_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_DC_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_DC", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_DC_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_DUPLICATED_TRX. The only static initialiser in the class is
		/// _members, so this and every other ID field simply starts at Zero.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_DUPLICATED_TRX_FieldId;

		[Register ("ERROR_CALL_HELP_DUPLICATED_TRX")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpDuplicatedTrx {
			get {
				if (ERROR_CALL_HELP_DUPLICATED_TRX_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_DUPLICATED_TRX_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_DUPLICATED_TRX", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_DUPLICATED_TRX_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_FILE_TEMP_UNAVAIL.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_FILE_TEMP_UNAVAIL_FieldId;

		[Register ("ERROR_CALL_HELP_FILE_TEMP_UNAVAIL")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpFileTempUnavail {
			get {
				if (ERROR_CALL_HELP_FILE_TEMP_UNAVAIL_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_FILE_TEMP_UNAVAIL_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_FILE_TEMP_UNAVAIL", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_FILE_TEMP_UNAVAIL_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_HONOUR_WITH_ID.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_HONOUR_WITH_ID_FieldId;

		[Register ("ERROR_CALL_HELP_HONOUR_WITH_ID")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpHonourWithId {
			get {
				if (ERROR_CALL_HELP_HONOUR_WITH_ID_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_HONOUR_WITH_ID_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_HONOUR_WITH_ID", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_HONOUR_WITH_ID_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_II.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_II_FieldId;

		[Register ("ERROR_CALL_HELP_II")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpIi {
			get {
				if (ERROR_CALL_HELP_II_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_II_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_II", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_II_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_INVALID_MERCHANT.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_INVALID_MERCHANT_FieldId;

		[Register ("ERROR_CALL_HELP_INVALID_MERCHANT")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpInvalidMerchant {
			get {
				if (ERROR_CALL_HELP_INVALID_MERCHANT_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_INVALID_MERCHANT_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_INVALID_MERCHANT", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_INVALID_MERCHANT_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_ISSUER_UNAVAIL, read only by ErrorCallHelpIssuerUnavail.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_ISSUER_UNAVAIL_FieldId;

		[Register ("ERROR_CALL_HELP_ISSUER_UNAVAIL")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpIssuerUnavail {
			get {
				if (ERROR_CALL_HELP_ISSUER_UNAVAIL_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_ISSUER_UNAVAIL_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_ISSUER_UNAVAIL", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_ISSUER_UNAVAIL_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_NO_ACTION_TAKEN; it stays Zero until the getter below first
		/// runs.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_NO_ACTION_TAKEN_FieldId;

		[Register ("ERROR_CALL_HELP_NO_ACTION_TAKEN")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpNoActionTaken {
			get {
				if (ERROR_CALL_HELP_NO_ACTION_TAKEN_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_NO_ACTION_TAKEN_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_NO_ACTION_TAKEN", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_NO_ACTION_TAKEN_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_NO_DEST.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_NO_DEST_FieldId;

		[Register ("ERROR_CALL_HELP_NO_DEST")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpNoDest {
			get {
				if (ERROR_CALL_HELP_NO_DEST_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_NO_DEST_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_NO_DEST", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_NO_DEST_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_NT.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_NT_FieldId;

		[Register ("ERROR_CALL_HELP_NT")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpNt {
			get {
				if (ERROR_CALL_HELP_NT_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_NT_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_NT", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_NT_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_PICK_UP_CARD. The PICK_UP_* variants that follow are
		/// distinct Java fields with separate caches.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_PICK_UP_CARD_FieldId;

		[Register ("ERROR_CALL_HELP_PICK_UP_CARD")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpPickUpCard {
			get {
				if (ERROR_CALL_HELP_PICK_UP_CARD_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_PICK_UP_CARD_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_PICK_UP_CARD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_PICK_UP_CARD_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_PICK_UP_LOST_CARD.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_PICK_UP_LOST_CARD_FieldId;

		[Register ("ERROR_CALL_HELP_PICK_UP_LOST_CARD")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpPickUpLostCard {
			get {
				if (ERROR_CALL_HELP_PICK_UP_LOST_CARD_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_PICK_UP_LOST_CARD_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_PICK_UP_LOST_CARD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_PICK_UP_LOST_CARD_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_PICK_UP_OTHER.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_PICK_UP_OTHER_FieldId;

		[Register ("ERROR_CALL_HELP_PICK_UP_OTHER")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpPickUpOther {
			get {
				if (ERROR_CALL_HELP_PICK_UP_OTHER_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_PICK_UP_OTHER_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_PICK_UP_OTHER", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_PICK_UP_OTHER_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_PICK_UP_STOLEN_CARD.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_PICK_UP_STOLEN_CARD_FieldId;

		[Register ("ERROR_CALL_HELP_PICK_UP_STOLEN_CARD")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpPickUpStolenCard {
			get {
				if (ERROR_CALL_HELP_PICK_UP_STOLEN_CARD_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_PICK_UP_STOLEN_CARD_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_PICK_UP_STOLEN_CARD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_PICK_UP_STOLEN_CARD_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_RE. The lookup matches the whole name, so
		/// ERROR_CALL_HELP_RE and ERROR_CALL_HELP_RE_ENTER below never resolve to each other
		/// despite the shared prefix.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_RE_FieldId;

		[Register ("ERROR_CALL_HELP_RE")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpRe {
			get {
				if (ERROR_CALL_HELP_RE_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_RE_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_RE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_RE_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_RE_ENTER.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_RE_ENTER_FieldId;

		[Register ("ERROR_CALL_HELP_RE_ENTER")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpReEnter {
			get {
				if (ERROR_CALL_HELP_RE_ENTER_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_RE_ENTER_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_RE_ENTER", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_RE_ENTER_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_SE.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_SE_FieldId;

		[Register ("ERROR_CALL_HELP_SE")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpSe {
			get {
				if (ERROR_CALL_HELP_SE_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_SE_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_SE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_SE_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_TR. ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW is a
		/// separate field even though it starts with the same text.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_TR_FieldId;

		[Register ("ERROR_CALL_HELP_TR")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpTr {
			get {
				if (ERROR_CALL_HELP_TR_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_TR_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_TR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_TR_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW_FieldId;

		[Register ("ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpTrxNotCompleteViolationLaw {
			get {
				if (ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW_FieldId == IntPtr.Zero)
					ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// ID cache for ERROR_FORMAT_ERROR, set once by ErrorFormatError.
		/// </summary>
		static IntPtr ERROR_FORMAT_ERROR_FieldId;

		[Register ("ERROR_FORMAT_ERROR")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorFormatError {
			get {
				if (ERROR_FORMAT_ERROR_FieldId == IntPtr.Zero)
					ERROR_FORMAT_ERROR_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_FORMAT_ERROR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_FORMAT_ERROR_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for ERROR_INVALID_FUNC, resolved on first read.
		/// </summary>
		static IntPtr ERROR_INVALID_FUNC_FieldId;

		[Register ("ERROR_INVALID_FUNC")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorInvalidFunc {
			get {
				if (ERROR_INVALID_FUNC_FieldId == IntPtr.Zero)
					ERROR_INVALID_FUNC_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_INVALID_FUNC", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_INVALID_FUNC_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for ERROR_NO_CREDIT_ACC, resolved on first read.
		/// </summary>
		static IntPtr ERROR_NO_CREDIT_ACC_FieldId;

		[Register ("ERROR_NO_CREDIT_ACC")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorNoCreditAcc {
			get {
				if (ERROR_NO_CREDIT_ACC_FieldId == IntPtr.Zero)
					ERROR_NO_CREDIT_ACC_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_NO_CREDIT_ACC", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_NO_CREDIT_ACC_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for ERROR_WRONG_BITMAP.
		/// </summary>
		static IntPtr ERROR_WRONG_BITMAP_FieldId;

		[Register ("ERROR_WRONG_BITMAP")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorWrongBitmap {
			get {
				if (ERROR_WRONG_BITMAP_FieldId == IntPtr.Zero)
					ERROR_WRONG_BITMAP_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_WRONG_BITMAP", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_WRONG_BITMAP_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for ERROR_WRONG_KEY_TLE.
		/// </summary>
		static IntPtr ERROR_WRONG_KEY_TLE_FieldId;

		[Register ("ERROR_WRONG_KEY_TLE")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorWrongKeyTle {
			get {
				if (ERROR_WRONG_KEY_TLE_FieldId == IntPtr.Zero)
					ERROR_WRONG_KEY_TLE_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_WRONG_KEY_TLE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_WRONG_KEY_TLE_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for EXPIRED_CARD.
		/// </summary>
		static IntPtr EXPIRED_CARD_FieldId;

		[Register ("EXPIRED_CARD")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ExpiredCard {
			get {
				if (EXPIRED_CARD_FieldId == IntPtr.Zero)
					EXPIRED_CARD_FieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPIRED_CARD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, EXPIRED_CARD_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for HOST_TELLER_REJECT.
		/// </summary>
		static IntPtr HOST_TELLER_REJECT_FieldId;

		[Register ("HOST_TELLER_REJECT")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus HostTellerReject {
			get {
				if (HOST_TELLER_REJECT_FieldId == IntPtr.Zero)
					HOST_TELLER_REJECT_FieldId = JNIEnv.GetStaticFieldID (class_ref, "HOST_TELLER_REJECT", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, HOST_TELLER_REJECT_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for INCORRECT_CVV. INCORRECT_CVV_ICVV, next, is its own field with its own
		/// cache.
		/// </summary>
		static IntPtr INCORRECT_CVV_FieldId;

		[Register ("INCORRECT_CVV")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus IncorrectCvv {
			get {
				if (INCORRECT_CVV_FieldId == IntPtr.Zero)
					INCORRECT_CVV_FieldId = JNIEnv.GetStaticFieldID (class_ref, "INCORRECT_CVV", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, INCORRECT_CVV_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for INCORRECT_CVV_ICVV.
		/// </summary>
		static IntPtr INCORRECT_CVV_ICVV_FieldId;

		[Register ("INCORRECT_CVV_ICVV")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus IncorrectCvvIcvv {
			get {
				if (INCORRECT_CVV_ICVV_FieldId == IntPtr.Zero)
					INCORRECT_CVV_ICVV_FieldId = JNIEnv.GetStaticFieldID (class_ref, "INCORRECT_CVV_ICVV", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, INCORRECT_CVV_ICVV_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for INCORRECT_PIN.
		/// </summary>
		static IntPtr INCORRECT_PIN_FieldId;

		[Register ("INCORRECT_PIN")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus IncorrectPin {
			get {
				if (INCORRECT_PIN_FieldId == IntPtr.Zero)
					INCORRECT_PIN_FieldId = JNIEnv.GetStaticFieldID (class_ref, "INCORRECT_PIN", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, INCORRECT_PIN_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for INSUFFICIENT_FUND.
		/// </summary>
		static IntPtr INSUFFICIENT_FUND_FieldId;

		[Register ("INSUFFICIENT_FUND")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus InsufficientFund {
			get {
				if (INSUFFICIENT_FUND_FieldId == IntPtr.Zero)
					INSUFFICIENT_FUND_FieldId = JNIEnv.GetStaticFieldID (class_ref, "INSUFFICIENT_FUND", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				// The generic argument to GetObject fixes the wrapper type. The type signature
				// used in the lookup already requires the Java field to hold this class, so the
				// typed wrap agrees with what Java returns.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, INSUFFICIENT_FUND_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for INVALID_DATE.
		/// </summary>
		static IntPtr INVALID_DATE_FieldId;

		[Register ("INVALID_DATE")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus InvalidDate {
			get {
				if (INVALID_DATE_FieldId == IntPtr.Zero)
					INVALID_DATE_FieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_DATE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, INVALID_DATE_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for INVALID_TRX.
		/// </summary>
		static IntPtr INVALID_TRX_FieldId;

		[Register ("INVALID_TRX")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus InvalidTrx {
			get {
				if (INVALID_TRX_FieldId == IntPtr.Zero)
					INVALID_TRX_FieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_TRX", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, INVALID_TRX_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for ISSUER_REFERRAL. ISSUER_REFERRAL_SPECIAL below is resolved separately.
		/// </summary>
		static IntPtr ISSUER_REFERRAL_FieldId;

		[Register ("ISSUER_REFERRAL")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus IssuerReferral {
			get {
				if (ISSUER_REFERRAL_FieldId == IntPtr.Zero)
					ISSUER_REFERRAL_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ISSUER_REFERRAL", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ISSUER_REFERRAL_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for ISSUER_REFERRAL_SPECIAL.
		/// </summary>
		static IntPtr ISSUER_REFERRAL_SPECIAL_FieldId;

		[Register ("ISSUER_REFERRAL_SPECIAL")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus IssuerReferralSpecial {
			get {
				if (ISSUER_REFERRAL_SPECIAL_FieldId == IntPtr.Zero)
					ISSUER_REFERRAL_SPECIAL_FieldId = JNIEnv.GetStaticFieldID (class_ref, "ISSUER_REFERRAL_SPECIAL", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, ISSUER_REFERRAL_SPECIAL_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for NOT_ACCEPTED.
		/// </summary>
		static IntPtr NOT_ACCEPTED_FieldId;

		[Register ("NOT_ACCEPTED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus NotAccepted {
			get {
				if (NOT_ACCEPTED_FieldId == IntPtr.Zero)
					NOT_ACCEPTED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_ACCEPTED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, NOT_ACCEPTED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for NO_CARD_RECORD.
		/// </summary>
		static IntPtr NO_CARD_RECORD_FieldId;

		[Register ("NO_CARD_RECORD")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus NoCardRecord {
			get {
				if (NO_CARD_RECORD_FieldId == IntPtr.Zero)
					NO_CARD_RECORD_FieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_CARD_RECORD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, NO_CARD_RECORD_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for NO_CHEQUING_ACC.
		/// </summary>
		static IntPtr NO_CHEQUING_ACC_FieldId;

		[Register ("NO_CHEQUING_ACC")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus NoChequingAcc {
			get {
				if (NO_CHEQUING_ACC_FieldId == IntPtr.Zero)
					NO_CHEQUING_ACC_FieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_CHEQUING_ACC", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, NO_CHEQUING_ACC_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for NO_SAVING_ACC.
		/// </summary>
		static IntPtr NO_SAVING_ACC_FieldId;

		[Register ("NO_SAVING_ACC")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus NoSavingAcc {
			get {
				if (NO_SAVING_ACC_FieldId == IntPtr.Zero)
					NO_SAVING_ACC_FieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_SAVING_ACC", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, NO_SAVING_ACC_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for OFFLINE_COMPLETED.
		/// </summary>
		static IntPtr OFFLINE_COMPLETED_FieldId;

		[Register ("OFFLINE_COMPLETED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus OfflineCompleted {
			get {
				if (OFFLINE_COMPLETED_FieldId == IntPtr.Zero)
					OFFLINE_COMPLETED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFLINE_COMPLETED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				// The first access makes two JNI calls (the lookup, then this read); every later
				// access makes only this one.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, OFFLINE_COMPLETED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for PARTIAL_APPROVE.
		/// </summary>
		static IntPtr PARTIAL_APPROVE_FieldId;

		[Register ("PARTIAL_APPROVE")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PartialApprove {
			get {
				if (PARTIAL_APPROVE_FieldId == IntPtr.Zero)
					PARTIAL_APPROVE_FieldId = JNIEnv.GetStaticFieldID (class_ref, "PARTIAL_APPROVE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, PARTIAL_APPROVE_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for PENDING. The three PENDING_* fields after it are resolved independently.
		/// </summary>
		static IntPtr PENDING_FieldId;

		[Register ("PENDING")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Pending {
			get {
				if (PENDING_FieldId == IntPtr.Zero)
					PENDING_FieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, PENDING_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for PENDING_OFFLINE.
		/// </summary>
		static IntPtr PENDING_OFFLINE_FieldId;

		[Register ("PENDING_OFFLINE")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PendingOffline {
			get {
				if (PENDING_OFFLINE_FieldId == IntPtr.Zero)
					PENDING_OFFLINE_FieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING_OFFLINE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, PENDING_OFFLINE_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for PENDING_SIGNATURE.
		/// </summary>
		static IntPtr PENDING_SIGNATURE_FieldId;

		[Register ("PENDING_SIGNATURE")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PendingSignature {
			get {
				if (PENDING_SIGNATURE_FieldId == IntPtr.Zero)
					PENDING_SIGNATURE_FieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING_SIGNATURE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, PENDING_SIGNATURE_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for PENDING_TC_ADVICE.
		/// </summary>
		static IntPtr PENDING_TC_ADVICE_FieldId;

		[Register ("PENDING_TC_ADVICE")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PendingTcAdvice {
			get {
				if (PENDING_TC_ADVICE_FieldId == IntPtr.Zero)
					PENDING_TC_ADVICE_FieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING_TC_ADVICE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, PENDING_TC_ADVICE_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for PIN_NOT_CHANGED.
		/// </summary>
		static IntPtr PIN_NOT_CHANGED_FieldId;

		[Register ("PIN_NOT_CHANGED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PinNotChanged {
			get {
				if (PIN_NOT_CHANGED_FieldId == IntPtr.Zero)
					PIN_NOT_CHANGED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "PIN_NOT_CHANGED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, PIN_NOT_CHANGED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for PIN_RETRIED_EXCEEDED.
		/// </summary>
		static IntPtr PIN_RETRIED_EXCEEDED_FieldId;

		[Register ("PIN_RETRIED_EXCEEDED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PinRetriedExceeded {
			get {
				if (PIN_RETRIED_EXCEEDED_FieldId == IntPtr.Zero)
					PIN_RETRIED_EXCEEDED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "PIN_RETRIED_EXCEEDED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, PIN_RETRIED_EXCEEDED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for PIN_VALIDATION.
		/// </summary>
		static IntPtr PIN_VALIDATION_FieldId;

		[Register ("PIN_VALIDATION")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PinValidation {
			get {
				if (PIN_VALIDATION_FieldId == IntPtr.Zero)
					PIN_VALIDATION_FieldId = JNIEnv.GetStaticFieldID (class_ref, "PIN_VALIDATION", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, PIN_VALIDATION_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for PROCESSING_ERROR.
		/// </summary>
		static IntPtr PROCESSING_ERROR_FieldId;

		[Register ("PROCESSING_ERROR")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ProcessingError {
			get {
				if (PROCESSING_ERROR_FieldId == IntPtr.Zero)
					PROCESSING_ERROR_FieldId = JNIEnv.GetStaticFieldID (class_ref, "PROCESSING_ERROR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, PROCESSING_ERROR_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for PURCHASE_AMOUNT_NOT_ALLOWED.
		/// </summary>
		static IntPtr PURCHASE_AMOUNT_NOT_ALLOWED_FieldId;

		[Register ("PURCHASE_AMOUNT_NOT_ALLOWED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PurchaseAmountNotAllowed {
			get {
				if (PURCHASE_AMOUNT_NOT_ALLOWED_FieldId == IntPtr.Zero)
					PURCHASE_AMOUNT_NOT_ALLOWED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "PURCHASE_AMOUNT_NOT_ALLOWED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, PURCHASE_AMOUNT_NOT_ALLOWED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for RECONCILE_ERROR.
		/// </summary>
		static IntPtr RECONCILE_ERROR_FieldId;

		[Register ("RECONCILE_ERROR")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ReconcileError {
			get {
				if (RECONCILE_ERROR_FieldId == IntPtr.Zero)
					RECONCILE_ERROR_FieldId = JNIEnv.GetStaticFieldID (class_ref, "RECONCILE_ERROR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, RECONCILE_ERROR_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for RESPONSE_RECEIVED_LATE.
		/// </summary>
		static IntPtr RESPONSE_RECEIVED_LATE_FieldId;

		[Register ("RESPONSE_RECEIVED_LATE")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ResponseReceivedLate {
			get {
				if (RESPONSE_RECEIVED_LATE_FieldId == IntPtr.Zero)
					RESPONSE_RECEIVED_LATE_FieldId = JNIEnv.GetStaticFieldID (class_ref, "RESPONSE_RECEIVED_LATE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, RESPONSE_RECEIVED_LATE_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for RESTRICTED_CARD.
		/// </summary>
		static IntPtr RESTRICTED_CARD_FieldId;

		[Register ("RESTRICTED_CARD")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus RestrictedCard {
			get {
				if (RESTRICTED_CARD_FieldId == IntPtr.Zero)
					RESTRICTED_CARD_FieldId = JNIEnv.GetStaticFieldID (class_ref, "RESTRICTED_CARD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, RESTRICTED_CARD_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for REVERSED.
		/// </summary>
		static IntPtr REVERSED_FieldId;

		[Register ("REVERSED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Reversed {
			get {
				if (REVERSED_FieldId == IntPtr.Zero)
					REVERSED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "REVERSED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, REVERSED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for SECURITY_VIOLATION.
		/// </summary>
		static IntPtr SECURITY_VIOLATION_FieldId;

		[Register ("SECURITY_VIOLATION")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus SecurityViolation {
			get {
				if (SECURITY_VIOLATION_FieldId == IntPtr.Zero)
					SECURITY_VIOLATION_FieldId = JNIEnv.GetStaticFieldID (class_ref, "SECURITY_VIOLATION", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, SECURITY_VIOLATION_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for SETTLED.
		/// </summary>
		static IntPtr SETTLED_FieldId;

		[Register ("SETTLED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Settled {
			get {
				if (SETTLED_FieldId == IntPtr.Zero)
					SETTLED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "SETTLED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				// The handle read here is a local reference. It is handed to the wrapper rather
				// than kept in a static field, because local references are scoped to the current
				// JNI call frame.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, SETTLED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for SUSPECTED_FRAUD.
		/// </summary>
		static IntPtr SUSPECTED_FRAUD_FieldId;

		[Register ("SUSPECTED_FRAUD")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus SuspectedFraud {
			get {
				if (SUSPECTED_FRAUD_FieldId == IntPtr.Zero)
					SUSPECTED_FRAUD_FieldId = JNIEnv.GetStaticFieldID (class_ref, "SUSPECTED_FRAUD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, SUSPECTED_FRAUD_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for TRANSACTION_NOT_FULFILL_AMT_REQUIRED.
		/// </summary>
		static IntPtr TRANSACTION_NOT_FULFILL_AMT_REQUIRED_FieldId;

		[Register ("TRANSACTION_NOT_FULFILL_AMT_REQUIRED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus TransactionNotFulfillAmtRequired {
			get {
				if (TRANSACTION_NOT_FULFILL_AMT_REQUIRED_FieldId == IntPtr.Zero)
					TRANSACTION_NOT_FULFILL_AMT_REQUIRED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSACTION_NOT_FULFILL_AMT_REQUIRED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, TRANSACTION_NOT_FULFILL_AMT_REQUIRED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for TRANSACTION_NUMBER_NOT_FOUND.
		/// </summary>
		static IntPtr TRANSACTION_NUMBER_NOT_FOUND_FieldId;

		[Register ("TRANSACTION_NUMBER_NOT_FOUND")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus TransactionNumberNotFound {
			get {
				if (TRANSACTION_NUMBER_NOT_FOUND_FieldId == IntPtr.Zero)
					TRANSACTION_NUMBER_NOT_FOUND_FieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSACTION_NUMBER_NOT_FOUND", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, TRANSACTION_NUMBER_NOT_FOUND_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for TRX_NOT_PERMITTED.
		/// </summary>
		static IntPtr TRX_NOT_PERMITTED_FieldId;

		[Register ("TRX_NOT_PERMITTED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus TrxNotPermitted {
			get {
				if (TRX_NOT_PERMITTED_FieldId == IntPtr.Zero)
					TRX_NOT_PERMITTED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "TRX_NOT_PERMITTED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, TRX_NOT_PERMITTED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for UNABLE_VERIFY_PIN.
		/// </summary>
		static IntPtr UNABLE_VERIFY_PIN_FieldId;

		[Register ("UNABLE_VERIFY_PIN")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus UnableVerifyPin {
			get {
				if (UNABLE_VERIFY_PIN_FieldId == IntPtr.Zero)
					UNABLE_VERIFY_PIN_FieldId = JNIEnv.GetStaticFieldID (class_ref, "UNABLE_VERIFY_PIN", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, UNABLE_VERIFY_PIN_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for UNKNOWN_ERROR.
		/// </summary>
		static IntPtr UNKNOWN_ERROR_FieldId;

		[Register ("UNKNOWN_ERROR")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus UnknownError {
			get {
				if (UNKNOWN_ERROR_FieldId == IntPtr.Zero)
					UNKNOWN_ERROR_FieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_ERROR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_ERROR_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for UNPAID.
		/// </summary>
		static IntPtr UNPAID_FieldId;

		[Register ("UNPAID")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Unpaid {
			get {
				if (UNPAID_FieldId == IntPtr.Zero)
					UNPAID_FieldId = JNIEnv.GetStaticFieldID (class_ref, "UNPAID", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, UNPAID_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for VIP_APPROVAL.
		/// </summary>
		static IntPtr VIP_APPROVAL_FieldId;

		[Register ("VIP_APPROVAL")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus VipApproval {
			get {
				if (VIP_APPROVAL_FieldId == IntPtr.Zero)
					VIP_APPROVAL_FieldId = JNIEnv.GetStaticFieldID (class_ref, "VIP_APPROVAL", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, VIP_APPROVAL_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Field ID for VOIDED, the last of the cached constant lookups.
		/// </summary>
		static IntPtr VOIDED_FieldId;

		[Register ("VOIDED")]
		public static Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Voided {
			get {
				if (VOIDED_FieldId == IntPtr.Zero)
					VOIDED_FieldId = JNIEnv.GetStaticFieldID (class_ref, "VOIDED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				// The members after this getter are the shared JNI plumbing and the forwarding
				// methods that every getter above depends on.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (JNIEnv.GetStaticObjectField (class_ref, VOIDED_FieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
/// <summary>
/// Shared JNI metadata for the class, built from the same JNI path as the Register attribute and
/// the field signatures. It supplies the class handle used by every constant lookup. It also holds
/// the InstanceMethods and StaticMethods tables, which resolve Java methods from the
/// "name.signature" id strings below.
/// </summary>
internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/bean/ApprovalStatus", typeof (ApprovalStatus));
		/// <summary>
		/// Raw JNI handle of the Java class, read from _members on each access. Every
		/// GetStaticFieldID and GetStaticObjectField call above passes it as the class argument.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Interop runtime reach this type's member tables through any instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and which
		/// .NET type this binding stands for. The runtime compares them with an object's actual
		/// types when choosing between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the .NET type recorded in _members when it was built, which is ApprovalStatus.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wrapping constructor used when a Java handle is turned into an ApprovalStatus, as
		/// GetObject does in the getters and static methods. The transfer argument says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		internal ApprovalStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Int result of the Java getCode method on this constant.
		/// </summary>
		public unsafe int Code {
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// The id string joins the Java method name to its JNI signature; "()I" means no
				// parameters and an int result.
				const string __id = "getCode.()I";

				// The call is non-virtual, so the ApprovalStatus implementation of getCode runs
				// directly. The null argument pointer matches the empty parameter list.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}


		/// <summary>
		/// Result of the Java getCodeInStringFormat method, as a .NET string.
		/// </summary>
		public unsafe string CodeInStringFormat {
			[global::Android.Runtime.Register ("getCodeInStringFormat", "()Ljava/lang/String;", "GetGetCodeInStringFormatHandler")]
			get {
				const string __id = "getCodeInStringFormat.()Ljava/lang/String;";

				// Unlike Message, which calls non-virtually, this uses the abstract-method
				// invocation and so dispatches virtually on the Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString builds a .NET string from the returned java.lang.String. With
				// TransferLocalRef it also releases that local reference, so the handle in __rm is
				// not used afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Result of the Java getMessage method on this constant.
		/// </summary>
		public unsafe string Message {
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";

				// Non-virtual call, the same dispatch style as Code, with no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Calls the Java method getName, which is separate from Java's built-in Enum.name(); the
		/// string returned is whatever this class's getName produces.
		/// </summary>
		public unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";

				// Virtual dispatch through the abstract-method path, as in CodeInStringFormat.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Static Java lookup that takes a string and returns a constant of this enum. Which
		/// constant a given string maps to is decided entirely in Java.
		/// </summary>
		[global::Android.Runtime.Register ("getApprovalCode", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ApprovalStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus GetApprovalCode (string value)
		{
			const string __id = "getApprovalCode.(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ApprovalStatus;";
			// Converts the .NET string into a new Java string local reference, which this method
			// owns and must delete.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One JNI argument slot on the stack holds the string handle. stackalloc memory
				// goes away when the method returns, so the slot needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Static call on the Java class; the result comes back as a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned handle as an ApprovalStatus, and the wrapper takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even if the Java call throws, so the argument's local reference is
				// always deleted. Without it, each call would leave one more local reference in
				// the current JNI frame.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Static Java lookup from an int code to a constant; the mapping lives in Java.
		/// </summary>
		[global::Android.Runtime.Register ("getStatus", "(I)Lcom/jalrania/android/sdk/bean/ApprovalStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus GetStatus (int statusCode)
		{
			const string __id = "getStatus.(I)Lcom/jalrania/android/sdk/bean/ApprovalStatus;";
			// There is no try/finally here because an int is passed by value and creates no JNI
			// reference to delete.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (statusCode);
			// Worked case: GetStatus(5) stores 5 in the single slot, Java getStatus runs with that
			// int, and the handle it returns is wrapped on the next line.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Standard Java enum valueOf, which compares the name exactly and case-sensitively with
		/// the declared constant names. For example, "APPROVED" matches only a constant declared
		/// with exactly that name, and "approved" does not. Java throws IllegalArgumentException
		/// when no constant has the given name, and that exception comes back out of this call.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ApprovalStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ApprovalStatus;";
			// Same string-argument handling as GetApprovalCode: a local reference is created here
			// and deleted in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument reference whether valueOf returned a constant or threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Standard Java enum values(), which returns the constants in the order the Java enum
		/// declares them. The alphabetical order of the properties above does not show that order.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/jalrania/android/sdk/bean/ApprovalStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus[] Values ()
		{
			const string __id = "values.()[Lcom/jalrania/android/sdk/bean/ApprovalStatus;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array into a managed ApprovalStatus[], wrapping each
			// element as this type. With TransferLocalRef it takes over the array's local
			// reference.
			return (Com.Jalrania.Android.Sdk.Bean.ApprovalStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Jalrania.Android.Sdk.Bean.ApprovalStatus));
		}

	}
}
