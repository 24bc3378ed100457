/*
 * Exposes a Java enum class, CLErrorStatus, to .NET by routing each member through JNI. Each
 * static property reads one Java static field, identified by its name and JNI type descriptor, and
 * wraps the returned reference as a managed CLErrorStatus. The instance members Code,
 * DefaultMessage and GetParam call Java getters on such a wrapper. GetErrorMessageByCode, ValueOf
 * and Values call static Java methods. Every member goes through the single _members table, which
 * binds the Java class to this managed type and caches field and method IDs after their first
 * lookup. No other managed state is kept, so every access crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Service {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/CLErrorStatus", DoNotGenerateAcw=true)]
	public sealed partial class CLErrorStatus : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ACTIVATION_CODE_REQUIRED']"
		[Register ("ACTIVATION_CODE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ActivationCodeRequired {
			get {
				// Reads the Java static field ACTIVATION_CODE_REQUIRED. The text before the dot is
				// the field name and the text after it is the JNI type descriptor. Both must match
				// the Java declaration, or the field lookup throws instead of returning a value.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ACTIVATION_CODE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='AGGREGATOR_ID_REQUIRED']"
		[Register ("AGGREGATOR_ID_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus AggregatorIdRequired {
			get {
				// Reads AGGREGATOR_ID_REQUIRED. _members looks up the field ID on the first read
				// and caches it, so later reads of this property skip the name lookup and go
				// straight to the field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("AGGREGATOR_ID_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='AGGREGATOR_LOGIN_REQUIRED']"
		[Register ("AGGREGATOR_LOGIN_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus AggregatorLoginRequired {
			get {
				// Reads AGGREGATOR_LOGIN_REQUIRED. GetObjectValue returns a local reference, and
				// TransferLocalRef lets GetObject release it after wrapping, so repeated reads do
				// not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("AGGREGATOR_LOGIN_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='AMOUNT_REQUIRED']"
		[Register ("AMOUNT_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus AmountRequired {
			get {
				// Reads AMOUNT_REQUIRED again on every access. No managed field stores the result,
				// so each get makes one JNI round trip into the VM.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("AMOUNT_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATIONE_ACTIVATION_FAIL']"
		[Register ("APPLICATIONE_ACTIVATION_FAIL")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationeActivationFail {
			get {
				// Reads APPLICATIONE_ACTIVATION_FAIL. JNI compares field names character for
				// character, so this string and the Java field name must agree exactly, just as
				// the Register attribute above does.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATIONE_ACTIVATION_FAIL.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_CANNOT_SAVE_TRANSACTION']"
		[Register ("APPLICATION_CANNOT_SAVE_TRANSACTION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationCannotSaveTransaction {
			get {
				// Reads APPLICATION_CANNOT_SAVE_TRANSACTION. GetObject can return a wrapper
				// already registered for the same Java object instead of building a new one
				// through the internal constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_CANNOT_SAVE_TRANSACTION.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_DEVICE_NOT_BELONG_TO_BANK']"
		[Register ("APPLICATION_DEVICE_NOT_BELONG_TO_BANK")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationDeviceNotBelongToBank {
			get {
				// Reads APPLICATION_DEVICE_NOT_BELONG_TO_BANK. If the Java field held null, the
				// handle would be zero and GetObject would return null rather than a wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_DEVICE_NOT_BELONG_TO_BANK.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_DEVICE_UDID_MISSING']"
		[Register ("APPLICATION_DEVICE_UDID_MISSING")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationDeviceUdidMissing {
			get {
				// Reads APPLICATION_DEVICE_UDID_MISSING. Under the JNI rules, the first static
				// field lookup on this class initializes the Java class if it has not been
				// initialized yet.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_DEVICE_UDID_MISSING.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_DEVICE_UDID_NOT_MATCH']"
		[Register ("APPLICATION_DEVICE_UDID_NOT_MATCH")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationDeviceUdidNotMatch {
			get {
				// Reads APPLICATION_DEVICE_UDID_NOT_MATCH. The returned object's Code,
				// DefaultMessage and GetParam members then query Java on that particular instance,
				// each with its own call.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_DEVICE_UDID_NOT_MATCH.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_DEVICE_UDID_NOT_UNIQUE']"
		[Register ("APPLICATION_DEVICE_UDID_NOT_UNIQUE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationDeviceUdidNotUnique {
			get {
				// Reads APPLICATION_DEVICE_UDID_NOT_UNIQUE. Renaming this managed property changes
				// nothing on the Java side, because only the string passed to GetObjectValue
				// chooses the field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_DEVICE_UDID_NOT_UNIQUE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_EXPIRED']"
		[Register ("APPLICATION_EXPIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationExpired {
			get {
				// Reads APPLICATION_EXPIRED. The descriptor uses slashes and a trailing semicolon,
				// the JNI form of a class name, not dotted Java source syntax.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_EXPIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_HOST_BATCH_UPLOAD_FAILED']"
		[Register ("APPLICATION_HOST_BATCH_UPLOAD_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationHostBatchUploadFailed {
			get {
				// Reads APPLICATION_HOST_BATCH_UPLOAD_FAILED through StaticFields, which needs no
				// instance. That is why the property is static and can be read before any
				// CLErrorStatus exists in managed code.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_HOST_BATCH_UPLOAD_FAILED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_HOST_DOWN']"
		[Register ("APPLICATION_HOST_DOWN")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationHostDown {
			get {
				// Reads APPLICATION_HOST_DOWN. Only the raw handle of the returned reference is
				// passed on, and ownership of that local reference moves to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_HOST_DOWN.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_HOST_ERROR']"
		[Register ("APPLICATION_HOST_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationHostError {
			get {
				// Reads APPLICATION_HOST_ERROR. GetObject<CLErrorStatus> types the wrapper as this
				// class, which is sealed, so callers always receive exactly this managed type.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_HOST_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_HOST_RESPONSE_ERROR']"
		[Register ("APPLICATION_HOST_RESPONSE_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationHostResponseError {
			get {
				// Reads APPLICATION_HOST_RESPONSE_ERROR. This is a separate field from
				// APPLICATION_HOST_ERROR above, and each getter reads only the field named in its
				// own string.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_HOST_RESPONSE_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_HOST_RESPONSE_TIMEOUT']"
		[Register ("APPLICATION_HOST_RESPONSE_TIMEOUT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationHostResponseTimeout {
			get {
				// Reads APPLICATION_HOST_RESPONSE_TIMEOUT. The Register attribute carries the same
				// Java name, which ties this managed member back to its Java field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_HOST_RESPONSE_TIMEOUT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_INSTALLMENT_INVALID_CARD']"
		[Register ("APPLICATION_INSTALLMENT_INVALID_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInstallmentInvalidCard {
			get {
				// Reads APPLICATION_INSTALLMENT_INVALID_CARD. No setter is declared, so this
				// binding only ever reads the Java field and never writes it.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_INSTALLMENT_INVALID_CARD.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_INVALID_AGGREGATOR']"
		[Register ("APPLICATION_INVALID_AGGREGATOR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidAggregator {
			get {
				// Reads APPLICATION_INVALID_AGGREGATOR. Building _members does not resolve any
				// fields, so a wrong name in this string only shows up when the property is first
				// read.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_INVALID_AGGREGATOR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_INVALID_CARD']"
		[Register ("APPLICATION_INVALID_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidCard {
			get {
				// Reads APPLICATION_INVALID_CARD. The cached field ID is held in _members together
				// with the class reference it was looked up against.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_INVALID_CARD.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_INVALID_FORMAT_PASSWORD']"
		[Register ("APPLICATION_INVALID_FORMAT_PASSWORD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidFormatPassword {
			get {
				// Reads APPLICATION_INVALID_FORMAT_PASSWORD. If a Java exception is raised during
				// the read, for example for a missing field, it is rethrown in managed code and no
				// value is returned.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_INVALID_FORMAT_PASSWORD.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_INVALID_FORMAT_USER']"
		[Register ("APPLICATION_INVALID_FORMAT_USER")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidFormatUser {
			get {
				// Reads APPLICATION_INVALID_FORMAT_USER. The managed name drops the underscores
				// and uses Pascal case, while the string keeps the Java spelling that JNI needs.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_INVALID_FORMAT_USER.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_INVALID_PAGINATION']"
		[Register ("APPLICATION_INVALID_PAGINATION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidPagination {
			get {
				// Reads APPLICATION_INVALID_PAGINATION. Each get performs a JNI call, so a caller
				// that reads it in a tight loop can keep the result in a local variable.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_INVALID_PAGINATION.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_INVALID_TID']"
		[Register ("APPLICATION_INVALID_TID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidTid {
			get {
				// Reads APPLICATION_INVALID_TID. The returned wrapper stays tied to the Java
				// object, so its members answer from Java and not from any managed copy.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_INVALID_TID.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_INVALID_URL']"
		[Register ("APPLICATION_INVALID_URL")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidUrl {
			get {
				// Reads APPLICATION_INVALID_URL. The lookup runs against the Java class registered
				// in _members, the same class named in the Register attribute on this type.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_INVALID_URL.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT']"
		[Register ("APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationLoginFailFinalAttempt {
			get {
				// Reads APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT in three steps: field ID lookup, a
				// static read that returns a local reference, then GetObject wrapping that
				// reference and releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_MERCHANT_NON_EXISTENCE']"
		[Register ("APPLICATION_MERCHANT_NON_EXISTENCE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMerchantNonExistence {
			get {
				// Reads APPLICATION_MERCHANT_NON_EXISTENCE. The descriptor after the dot declares
				// the field's type as CLErrorStatus itself, so the value read is an instance of
				// this same class.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_MERCHANT_NON_EXISTENCE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_3_TIMES']"
		[Register ("APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_3_TIMES")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserAccountLocked3Times {
			get {
				// Reads APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_3_TIMES. The digit becomes part of
				// the managed name as 3Times, while the string keeps the Java form with
				// underscores.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_3_TIMES.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_5_TIMES']"
		[Register ("APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_5_TIMES")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserAccountLocked5Times {
			get {
				// Reads APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_5_TIMES, a separate field from the
				// _3_TIMES one above. The two names differ by one digit, so swapping it would
				// silently read the other field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_5_TIMES.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_MOBILE_USER_ACTIVATION_FAILED']"
		[Register ("APPLICATION_MOBILE_USER_ACTIVATION_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserActivationFailed {
			get {
				// Reads APPLICATION_MOBILE_USER_ACTIVATION_FAILED. The local reference from
				// GetObjectValue must not be used after GetObject returns, because
				// TransferLocalRef lets GetObject delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_MOBILE_USER_ACTIVATION_FAILED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_MOBILE_USER_ALREADY_EXIST']"
		[Register ("APPLICATION_MOBILE_USER_ALREADY_EXIST")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserAlreadyExist {
			get {
				// Reads APPLICATION_MOBILE_USER_ALREADY_EXIST. Nothing here checks the value, so
				// the caller gets whatever the Java field holds at the moment of the read.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_MOBILE_USER_ALREADY_EXIST.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_MOBILE_USER_IS_NOT_ACTIVE']"
		[Register ("APPLICATION_MOBILE_USER_IS_NOT_ACTIVE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserIsNotActive {
			get {
				// Reads APPLICATION_MOBILE_USER_IS_NOT_ACTIVE. Only the first read of this field
				// pays for the ID lookup; later reads reuse the ID cached in _members.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_MOBILE_USER_IS_NOT_ACTIVE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_MOBILE_USER_NO_SETTLE_PERMISSION']"
		[Register ("APPLICATION_MOBILE_USER_NO_SETTLE_PERMISSION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserNoSettlePermission {
			get {
				// Reads APPLICATION_MOBILE_USER_NO_SETTLE_PERMISSION. This name differs from the
				// NO_VOID_AND_SETTLEMENT and NO_VOID fields below, and each string picks exactly
				// one of them.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_MOBILE_USER_NO_SETTLE_PERMISSION.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION']"
		[Register ("APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserNoVoidAndSettlementPermission {
			get {
				// Reads APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION. GetObject
				// already returns the wrapper typed as CLErrorStatus, so callers need no cast.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_MOBILE_USER_NO_VOID_PERMISSION']"
		[Register ("APPLICATION_MOBILE_USER_NO_VOID_PERMISSION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserNoVoidPermission {
			get {
				// Reads APPLICATION_MOBILE_USER_NO_VOID_PERMISSION. If the Java class moved or
				// were renamed, this descriptor and the class name given to _members would have to
				// change together.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_MOBILE_USER_NO_VOID_PERMISSION.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE']"
		[Register ("APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserOldPasswordReuse {
			get {
				// Reads APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE. The StaticFields accessor is
				// used because the field belongs to the class itself, not to an instance of it.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_NEW_VERSION']"
		[Register ("APPLICATION_NEW_VERSION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationNewVersion {
			get {
				// Reads APPLICATION_NEW_VERSION. The wrapper's Code property is a separate JNI
				// call, so reading a constant and then its code costs two crossings into Java.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_NEW_VERSION.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_NOTIFICATION_SERVICE_DOWN']"
		[Register ("APPLICATION_NOTIFICATION_SERVICE_DOWN")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationNotificationServiceDown {
			get {
				// Reads APPLICATION_NOTIFICATION_SERVICE_DOWN. Property bodies differ only in the
				// field name inside the string, and that name must agree with the Register
				// attribute above it.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_NOTIFICATION_SERVICE_DOWN.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_OUTDATED']"
		[Register ("APPLICATION_OUTDATED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationOutdated {
			get {
				// Reads APPLICATION_OUTDATED. A field read runs no Java method by itself; Java
				// code can only run here through class initialization on first access.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_OUTDATED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_PIN_LENGTH']"
		[Register ("APPLICATION_PIN_LENGTH")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationPinLength {
			get {
				// Reads APPLICATION_PIN_LENGTH. The result is an object wrapper, not a number; any
				// int tied to it comes from its Code or DefaultMessage getters.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_PIN_LENGTH.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_READER_NOT_KEY_INJECTED']"
		[Register ("APPLICATION_READER_NOT_KEY_INJECTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationReaderNotKeyInjected {
			get {
				// Reads APPLICATION_READER_NOT_KEY_INJECTED. GetObject owns the handle once the
				// call returns, so this getter needs no finally block for cleanup.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_READER_NOT_KEY_INJECTED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_READER_NOT_LINKED_TO_MERCHANT']"
		[Register ("APPLICATION_READER_NOT_LINKED_TO_MERCHANT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationReaderNotLinkedToMerchant {
			get {
				// Reads APPLICATION_READER_NOT_LINKED_TO_MERCHANT. Even when GetObject reuses an
				// existing wrapper, it still releases the local reference passed in, so ownership
				// is handled the same way on both paths.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_READER_NOT_LINKED_TO_MERCHANT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_READER_SUSPENDED']"
		[Register ("APPLICATION_READER_SUSPENDED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationReaderSuspended {
			get {
				// Reads APPLICATION_READER_SUSPENDED. The descriptor must name the field's
				// declared type, so a field of any other type could not be read through this
				// string.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_READER_SUSPENDED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_RESOURCE_NOT_FOUND']"
		[Register ("APPLICATION_RESOURCE_NOT_FOUND")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationResourceNotFound {
			get {
				// Reads APPLICATION_RESOURCE_NOT_FOUND. The value is read at the moment of the
				// call, so a later read would see any change made to the Java field in between.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_RESOURCE_NOT_FOUND.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_SAME_PASSWORD']"
		[Register ("APPLICATION_SAME_PASSWORD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationSamePassword {
			get {
				// Reads APPLICATION_SAME_PASSWORD. It is a separate field from
				// APPLICATION_USED_PASSWORD further down, and the two strings must not be swapped.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_SAME_PASSWORD.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_SETTLEMENT_FAILED']"
		[Register ("APPLICATION_SETTLEMENT_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationSettlementFailed {
			get {
				// Reads APPLICATION_SETTLEMENT_FAILED. GetObjectValue returns a JniObjectReference
				// struct, only its Handle is passed on, so ownership has to be stated explicitly
				// with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_SETTLEMENT_FAILED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_SETTLEMENT_REQUIRED']"
		[Register ("APPLICATION_SETTLEMENT_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationSettlementRequired {
			get {
				// Reads APPLICATION_SETTLEMENT_REQUIRED. The getter has no parameters and no
				// managed state, so its result depends only on the Java field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_SETTLEMENT_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_SETTLEMENT_SUSPENDED']"
		[Register ("APPLICATION_SETTLEMENT_SUSPENDED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationSettlementSuspended {
			get {
				// Reads APPLICATION_SETTLEMENT_SUSPENDED. The property is static and read-only in
				// managed code, matching a Java static field that this binding only reads.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_SETTLEMENT_SUSPENDED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_SETTLEMENT_UNAUTHORIZED']"
		[Register ("APPLICATION_SETTLEMENT_UNAUTHORIZED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationSettlementUnauthorized {
			get {
				// Reads APPLICATION_SETTLEMENT_UNAUTHORIZED, the last of four SETTLEMENT fields in
				// a row. Only the final word of each string tells them apart.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_SETTLEMENT_UNAUTHORIZED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_SYSTEM_DOWN']"
		[Register ("APPLICATION_SYSTEM_DOWN")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationSystemDown {
			get {
				// Reads APPLICATION_SYSTEM_DOWN. A wrong descriptor, for example one naming
				// java/lang/Object, would make the field lookup fail instead of returning a value.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_SYSTEM_DOWN.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TERMINAL_IS_INACTIVE']"
		[Register ("APPLICATION_TERMINAL_IS_INACTIVE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTerminalIsInactive {
			get {
				// Reads APPLICATION_TERMINAL_IS_INACTIVE. The call goes through _members, so the
				// class reference and field ID it uses belong to this binding's table.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TERMINAL_IS_INACTIVE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TID_UNAVAILABLE']"
		[Register ("APPLICATION_TID_UNAVAILABLE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTidUnavailable {
			get {
				// Reads APPLICATION_TID_UNAVAILABLE. The wrapper it returns is registered with the
				// runtime, which lets later reads of the same Java object find and reuse it.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TID_UNAVAILABLE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_ALREADY_APPROVE']"
		[Register ("APPLICATION_TRANSACTION_ALREADY_APPROVE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionAlreadyApprove {
			get {
				// Reads APPLICATION_TRANSACTION_ALREADY_APPROVE. The string holds the Java name
				// exactly, and the managed name ApplicationTransactionAlreadyApprove follows it
				// word for word.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_ALREADY_APPROVE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_AMOUNT_MISMATCH']"
		[Register ("APPLICATION_TRANSACTION_AMOUNT_MISMATCH")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionAmountMismatch {
			get {
				// Reads APPLICATION_TRANSACTION_AMOUNT_MISMATCH, the first of the
				// APPLICATION_TRANSACTION group. Each member of that group reads a different
				// field, even where the names share long prefixes.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_AMOUNT_MISMATCH.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_BATCH_NOT_READY']"
		[Register ("APPLICATION_TRANSACTION_BATCH_NOT_READY")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionBatchNotReady {
			get {
				// Reads APPLICATION_TRANSACTION_BATCH_NOT_READY. The result wraps the original
				// Java object, so it can be passed back into Java wherever a CLErrorStatus is
				// expected.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_BATCH_NOT_READY.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_BELOW_LIMIT']"
		[Register ("APPLICATION_TRANSACTION_BELOW_LIMIT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionBelowLimit {
			get {
				// Reads APPLICATION_TRANSACTION_BELOW_LIMIT. This getter compares no limit; it
				// only fetches the object stored under that name.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_BELOW_LIMIT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_CREDIT_FOR_DEBIT_CARD']"
		[Register ("APPLICATION_TRANSACTION_CREDIT_FOR_DEBIT_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionCreditForDebitCard {
			get {
				// Reads APPLICATION_TRANSACTION_CREDIT_FOR_DEBIT_CARD. Its mirror,
				// DEBIT_FOR_CREDIT_CARD, comes two fields later, and swapping the two strings
				// would swap the returned objects.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_CREDIT_FOR_DEBIT_CARD.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_CURRENCY_NOT_SUPPORTED']"
		[Register ("APPLICATION_TRANSACTION_CURRENCY_NOT_SUPPORTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionCurrencyNotSupported {
			get {
				// Reads APPLICATION_TRANSACTION_CURRENCY_NOT_SUPPORTED. The call is synchronous:
				// the JNI read finishes before the getter returns.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_CURRENCY_NOT_SUPPORTED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_DEBIT_FOR_CREDIT_CARD']"
		[Register ("APPLICATION_TRANSACTION_DEBIT_FOR_CREDIT_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionDebitForCreditCard {
			get {
				// Reads APPLICATION_TRANSACTION_DEBIT_FOR_CREDIT_CARD. As with
				// CREDIT_FOR_DEBIT_CARD above, each getter is bound only by the name in its own
				// string.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_DEBIT_FOR_CREDIT_CARD.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_DISALLOW_MAGSTRIPE_AND_SIGNATURE']"
		[Register ("APPLICATION_TRANSACTION_DISALLOW_MAGSTRIPE_AND_SIGNATURE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionDisallowMagstripeAndSignature {
			get {
				// Reads APPLICATION_TRANSACTION_DISALLOW_MAGSTRIPE_AND_SIGNATURE. GetObjectValue
				// is the reference-type variant of the static field readers, used because the
				// field holds an object, not a primitive.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_DISALLOW_MAGSTRIPE_AND_SIGNATURE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_DUPLICATE_KSN']"
		[Register ("APPLICATION_TRANSACTION_DUPLICATE_KSN")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionDuplicateKsn {
			get {
				// Reads APPLICATION_TRANSACTION_DUPLICATE_KSN. The letters KSN are part of the
				// Java field name and are passed on unchanged.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_DUPLICATE_KSN.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_ERROR']"
		[Register ("APPLICATION_TRANSACTION_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionError {
			get {
				// Reads APPLICATION_TRANSACTION_ERROR, the shortest name in its group. JNI matches
				// whole names, so it never picks up a longer field that begins with the same text.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_INCORRECT_OFFLINE_PIN']"
		[Register ("APPLICATION_TRANSACTION_INCORRECT_OFFLINE_PIN")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionIncorrectOfflinePin {
			get {
				// Reads APPLICATION_TRANSACTION_INCORRECT_OFFLINE_PIN. The getter only returns the
				// wrapper; no PIN is read or handled in this code.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_INCORRECT_OFFLINE_PIN.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_INVALID_SMS_TEMPLATE']"
		[Register ("APPLICATION_TRANSACTION_INVALID_SMS_TEMPLATE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionInvalidSmsTemplate {
			get {
				// Reads APPLICATION_TRANSACTION_INVALID_SMS_TEMPLATE. Like the other getters it
				// uses TransferLocalRef, the flag that fits a fresh local reference no other code
				// holds.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_INVALID_SMS_TEMPLATE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_KEYS_NOT_PROPERLY_CONFIGURED']"
		[Register ("APPLICATION_TRANSACTION_KEYS_NOT_PROPERLY_CONFIGURED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionKeysNotProperlyConfigured {
			get {
				// Reads APPLICATION_TRANSACTION_KEYS_NOT_PROPERLY_CONFIGURED. The actual field
				// read uses this string, not the Register attribute, so the string is what must be
				// right.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_KEYS_NOT_PROPERLY_CONFIGURED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_LOCATION_OUT_OF_RANGE']"
		[Register ("APPLICATION_TRANSACTION_LOCATION_OUT_OF_RANGE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionLocationOutOfRange {
			get {
				// Reads APPLICATION_TRANSACTION_LOCATION_OUT_OF_RANGE. No location data is
				// accessed; the getter only retrieves the stored CLErrorStatus object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_LOCATION_OUT_OF_RANGE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT']"
		[Register ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionMobileUserMaxDailyLimit {
			get {
				// Reads APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT. The MONTHLY and PER
				// variants that follow are separate fields read the same way.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT']"
		[Register ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionMobileUserMaxMonthlyLimit {
			get {
				// Reads APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT. Writing DAILY here
				// by mistake would not fail; it would silently return the other field's object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT']"
		[Register ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionMobileUserMaxPerLimit {
			get {
				// Reads APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT. The three limit fields
				// share a prefix and differ only in their last words, which the lookup must match
				// exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_MOBILE_USER_NOT_ALLOWED']"
		[Register ("APPLICATION_TRANSACTION_MOBILE_USER_NOT_ALLOWED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionMobileUserNotAllowed {
			get {
				// Reads APPLICATION_TRANSACTION_MOBILE_USER_NOT_ALLOWED. _members is a static
				// readonly field, so it is already built by the time any static property first
				// runs.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_MOBILE_USER_NOT_ALLOWED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_MUST_USE_PIN']"
		[Register ("APPLICATION_TRANSACTION_MUST_USE_PIN")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionMustUsePin {
			get {
				// Reads APPLICATION_TRANSACTION_MUST_USE_PIN. There is no fallback value: the
				// getter returns the field's content, null included, or throws.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_MUST_USE_PIN.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_NOT_FOUND']"
		[Register ("APPLICATION_TRANSACTION_NOT_FOUND")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionNotFound {
			get {
				// Reads APPLICATION_TRANSACTION_NOT_FOUND. If this field lookup itself failed, it
				// would raise an exception rather than return a not-found value.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_NOT_FOUND.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_REVERSED']"
		[Register ("APPLICATION_TRANSACTION_REVERSED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionReversed {
			get {
				// Reads APPLICATION_TRANSACTION_REVERSED, a different field from
				// TRANSACTION_REVERSED further down despite the shared ending.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_REVERSED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL']"
		[Register ("APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionSendReceiptEmail {
			get {
				// Reads APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL. No email is sent or checked
				// here; the getter only returns the object stored in that field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER']"
		[Register ("APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionSendReceiptPhoneNumber {
			get {
				// Reads APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER. It and the EMAIL
				// variant above differ only in the last part of the string.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_USED_PASSWORD']"
		[Register ("APPLICATION_USED_PASSWORD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationUsedPassword {
			get {
				// Reads APPLICATION_USED_PASSWORD. Compare APPLICATION_SAME_PASSWORD above, which
				// is read through its own string.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_USED_PASSWORD.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_VOID_SUSPENDED']"
		[Register ("APPLICATION_VOID_SUSPENDED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationVoidSuspended {
			get {
				// Reads APPLICATION_VOID_SUSPENDED. The fields with the APPLICATION_ prefix end
				// with this getter and the next one; the names after them use other prefixes.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_VOID_SUSPENDED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPLICATION_VOID_UNAUTHORIZED']"
		[Register ("APPLICATION_VOID_UNAUTHORIZED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationVoidUnauthorized {
			get {
				// Reads APPLICATION_VOID_UNAUTHORIZED. Both VOID getters handle ownership the same
				// way, with TransferLocalRef, as every property in this class does.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPLICATION_VOID_UNAUTHORIZED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='APPROVAL_CODE_REQUIRED']"
		[Register ("APPROVAL_CODE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApprovalCodeRequired {
			get {
				// Reads APPROVAL_CODE_REQUIRED. The field name alone is not enough for JNI; it
				// also needs the descriptor after the dot to resolve the field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("APPROVAL_CODE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='BLUETOOTH_OFF']"
		[Register ("BLUETOOTH_OFF")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus BluetoothOff {
			get {
				// Reads BLUETOOTH_OFF. This getter queries no Bluetooth state; it only fetches the
				// CLErrorStatus object stored in the field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("BLUETOOTH_OFF.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='CARD_PROCESSING_MODE_REQUIRED']"
		[Register ("CARD_PROCESSING_MODE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus CardProcessingModeRequired {
			get {
				// Reads CARD_PROCESSING_MODE_REQUIRED. The value is fetched lazily, when the
				// property is read, not when the managed type is loaded.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("CARD_PROCESSING_MODE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='CASH_CANNOT_BE_VOIDED']"
		[Register ("CASH_CANNOT_BE_VOIDED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus CashCannotBeVoided {
			get {
				// Reads CASH_CANNOT_BE_VOIDED. When GetObject has to build a new wrapper, it
				// reaches the internal constructor and passes on the same TransferLocalRef value.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("CASH_CANNOT_BE_VOIDED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='CONNECTION_ERROR']"
		[Register ("CONNECTION_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ConnectionError {
			get {
				// Reads CONNECTION_ERROR. The getter opens no connection; it makes one JNI call
				// into the VM in the same process.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("CONNECTION_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='DEBIT_TRANSFER_CANCELLED']"
		[Register ("DEBIT_TRANSFER_CANCELLED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus DebitTransferCancelled {
			get {
				// Reads DEBIT_TRANSFER_CANCELLED. If the field were unset, the zero handle would
				// yield null rather than an exception, so callers that need an instance have to
				// check for null.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("DEBIT_TRANSFER_CANCELLED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='DECRYPT_PROCESS_FAILED']"
		[Register ("DECRYPT_PROCESS_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus DecryptProcessFailed {
			get {
				// Reads DECRYPT_PROCESS_FAILED. No decryption happens here, only a static field
				// read and the wrapping of its result.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("DECRYPT_PROCESS_FAILED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='DIMO_RESPONSE_REQUIRED']"
		[Register ("DIMO_RESPONSE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus DimoResponseRequired {
			get {
				// Reads the field named in this string, passing the name exactly as Java declares
				// it. Upper case and underscores are part of what JNI matches.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("DIMO_RESPONSE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='DOWNLOAD_IMAGE_FAILED']"
		[Register ("DOWNLOAD_IMAGE_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus DownloadImageFailed {
			get {
				// Reads DOWNLOAD_IMAGE_FAILED. Every getter uses the same descriptor, because
				// every field read here is declared with the CLErrorStatus type.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("DOWNLOAD_IMAGE_FAILED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='EMAIL_FORMAT_AND_PHONE_NOT_VALID']"
		[Register ("EMAIL_FORMAT_AND_PHONE_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus EmailFormatAndPhoneNotValid {
			get {
				// Reads EMAIL_FORMAT_AND_PHONE_NOT_VALID, a field of its own and not a combination
				// of EMAIL_FORMAT_NOT_VALID and PHONE_NOT_VALID, which are read elsewhere.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("EMAIL_FORMAT_AND_PHONE_NOT_VALID.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='EMAIL_FORMAT_NOT_VALID']"
		[Register ("EMAIL_FORMAT_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus EmailFormatNotValid {
			get {
				// Reads EMAIL_FORMAT_NOT_VALID. No email address is parsed here; the getter
				// returns the stored object only.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("EMAIL_FORMAT_NOT_VALID.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='EMAIL_OR_PHONE_REQUIRED']"
		[Register ("EMAIL_OR_PHONE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus EmailOrPhoneRequired {
			get {
				// Reads EMAIL_OR_PHONE_REQUIRED. Like its neighbours it is static, so it is
				// reached through the type name and needs no instance.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("EMAIL_OR_PHONE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ENCRYPTION_ERROR']"
		[Register ("ENCRYPTION_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus EncryptionError {
			get {
				// Reads ENCRYPTION_ERROR, which is distinct from
				// ERROR_DURING_ENCRYPTION_OR_DECRYPTION further down. Each getter's string alone
				// decides which field it reads.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ENCRYPTION_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_CLIENT_DISCONNECTED']"
		[Register ("ERROR_CLIENT_DISCONNECTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorClientDisconnected {
			get {
				// Reads ERROR_CLIENT_DISCONNECTED, the first of the ERROR_ prefixed fields. All of
				// them are read with the same lookup, read and wrap pattern.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_CLIENT_DISCONNECTED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_CONNECTION_TIMED_OUT']"
		[Register ("ERROR_CONNECTION_TIMED_OUT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorConnectionTimedOut {
			get {
				// Reads ERROR_CONNECTION_TIMED_OUT. The getter sets no timeout of its own and
				// returns as soon as the JNI read finishes.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_CONNECTION_TIMED_OUT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_DURING_ENCRYPTION_OR_DECRYPTION']"
		[Register ("ERROR_DURING_ENCRYPTION_OR_DECRYPTION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorDuringEncryptionOrDecryption {
			get {
				// Reads ERROR_DURING_ENCRYPTION_OR_DECRYPTION. The reference from GetObjectValue
				// is local and valid only until freed, which GetObject does after wrapping it.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_DURING_ENCRYPTION_OR_DECRYPTION.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_HELP_MESSAGE']"
		[Register ("ERROR_HELP_MESSAGE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorHelpMessage {
			get {
				// Reads ERROR_HELP_MESSAGE. The value is a CLErrorStatus object, not a message
				// string.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_HELP_MESSAGE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_LOGIN_FAILED']"
		[Register ("ERROR_LOGIN_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorLoginFailed {
			get {
				// Reads ERROR_LOGIN_FAILED. The thread that calls the getter performs the JNI read
				// itself; nothing is handed off to another thread.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_LOGIN_FAILED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED']"
		[Register ("ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorLoginTokenCouldNotBeCreated {
			get {
				// Reads ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED. The three LOGIN_TOKEN fields are
				// separate, and each resolves to its own cached field ID.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_LOGIN_TOKEN_EXPIRED']"
		[Register ("ERROR_LOGIN_TOKEN_EXPIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorLoginTokenExpired {
			get {
				// Reads ERROR_LOGIN_TOKEN_EXPIRED. No token is inspected; the getter only reads
				// the static field that holds this CLErrorStatus object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_LOGIN_TOKEN_EXPIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_LOGIN_TOKEN_MISMATCH']"
		[Register ("ERROR_LOGIN_TOKEN_MISMATCH")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorLoginTokenMismatch {
			get {
				// Reads ERROR_LOGIN_TOKEN_MISMATCH. Like every getter here it only retrieves a
				// value and changes no managed state.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_LOGIN_TOKEN_MISMATCH.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_METHOD_INVOCATION_ERROR']"
		[Register ("ERROR_METHOD_INVOCATION_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorMethodInvocationError {
			get {
				// Reads ERROR_METHOD_INVOCATION_ERROR. The getter invokes no Java method itself,
				// only the static field accessor through JNI.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_METHOD_INVOCATION_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_PAYMENT_CARD_ERROR']"
		[Register ("ERROR_PAYMENT_CARD_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorPaymentCardError {
			get {
				// Reads ERROR_PAYMENT_CARD_ERROR. The result's Code getter, called separately,
				// yields the int that Java's getCode returns for this object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_PAYMENT_CARD_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED']"
		[Register ("ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorPaymentCardNoApplicationSelected {
			get {
				// Reads ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED. A long name costs nothing
				// extra after the first read, because the cached field ID replaces the name
				// lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_READER_ID_DOES_NOT_EXIST']"
		[Register ("ERROR_READER_ID_DOES_NOT_EXIST")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorReaderIdDoesNotExist {
			get {
				// Reads ERROR_READER_ID_DOES_NOT_EXIST. If the field itself did not exist, the
				// read would throw instead of returning this object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_READER_ID_DOES_NOT_EXIST.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_READER_ID_MISMATCH']"
		[Register ("ERROR_READER_ID_MISMATCH")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorReaderIdMismatch {
			get {
				// Reads ERROR_READER_ID_MISMATCH. No reader ID is compared here; the getter just
				// fetches the stored object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_READER_ID_MISMATCH.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_REVERSAL_BEFORE_VOID']"
		[Register ("ERROR_REVERSAL_BEFORE_VOID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorReversalBeforeVoid {
			get {
				// Reads ERROR_REVERSAL_BEFORE_VOID. TransferLocalRef matches what GetObjectValue
				// returns, a local reference; a global reference would need a different ownership
				// flag.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_REVERSAL_BEFORE_VOID.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_SERVICE_NOT_FOUND']"
		[Register ("ERROR_SERVICE_NOT_FOUND")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorServiceNotFound {
			get {
				// Reads ERROR_SERVICE_NOT_FOUND. The returned wrapper has the sealed CLErrorStatus
				// type, so a type check on it needs no further subtype cases.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_SERVICE_NOT_FOUND.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_THREAD_INTERRUPTED']"
		[Register ("ERROR_THREAD_INTERRUPTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorThreadInterrupted {
			get {
				// Reads ERROR_THREAD_INTERRUPTED. The getter starts no thread and does not observe
				// interruption; it performs a single read.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_THREAD_INTERRUPTED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_THREAD_LIMIT_REACHED']"
		[Register ("ERROR_THREAD_LIMIT_REACHED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorThreadLimitReached {
			get {
				// Reads ERROR_THREAD_LIMIT_REACHED. No thread count is consulted here, only the
				// static field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_THREAD_LIMIT_REACHED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED']"
		[Register ("ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorTransactionTransferObjectExpired {
			get {
				// Reads ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED. The wrapper keeps its own
				// reference to the Java object until it is disposed, apart from the local
				// reference that GetObject freed.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='FAILED_GENERATE_QR']"
		[Register ("FAILED_GENERATE_QR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus FailedGenerateQr {
			get {
				// Reads FAILED_GENERATE_QR. No QR code is produced here; the getter returns the
				// object stored under that name.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("FAILED_GENERATE_QR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='FAILED_TO_START_READER']"
		[Register ("FAILED_TO_START_READER")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus FailedToStartReader {
			get {
				// Reads FAILED_TO_START_READER. The getter touches no device; it reads one static
				// field through JNI.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("FAILED_TO_START_READER.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='FIELD_REQUIRED']"
		[Register ("FIELD_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus FieldRequired {
			get {
				// Reads FIELD_REQUIRED. Here FIELD is part of the Java constant's name and has
				// nothing to do with the StaticFields accessor doing the read.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("FIELD_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='GOOGLE_PLAY_SERVICE_NEED_UPDATE']"
		[Register ("GOOGLE_PLAY_SERVICE_NEED_UPDATE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus GooglePlayServiceNeedUpdate {
			get {
				// Reads GOOGLE_PLAY_SERVICE_NEED_UPDATE. This getter does not check Google Play
				// services; it only reads the static field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("GOOGLE_PLAY_SERVICE_NEED_UPDATE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='GOOGLE_PLAY_SERVICE_NOT_AVAILABLE']"
		[Register ("GOOGLE_PLAY_SERVICE_NOT_AVAILABLE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus GooglePlayServiceNotAvailable {
			get {
				// Reads GOOGLE_PLAY_SERVICE_NOT_AVAILABLE. It and NEED_UPDATE above are separate
				// fields with separate cached IDs.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("GOOGLE_PLAY_SERVICE_NOT_AVAILABLE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='GPN_IS_NOT_ENABLED']"
		[Register ("GPN_IS_NOT_ENABLED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus GpnIsNotEnabled {
			get {
				// Reads the field named in this string. Like every getter it takes the name
				// literally, so case and underscores must match the Java declaration.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("GPN_IS_NOT_ENABLED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='GPS_OFF']"
		[Register ("GPS_OFF")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus GpsOff {
			get {
				// Reads GPS_OFF, the shortest name in the class, with the same lookup, read and
				// wrap as every other getter.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("GPS_OFF.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='HANDSHAKE_FAILED']"
		[Register ("HANDSHAKE_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus HandshakeFailed {
			get {
				// Reads HANDSHAKE_FAILED. No handshake takes place here, only a JNI static field
				// read.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("HANDSHAKE_FAILED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='HELP_MESSAGE_REQUIRED']"
		[Register ("HELP_MESSAGE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus HelpMessageRequired {
			get {
				// Reads HELP_MESSAGE_REQUIRED. Compare ERROR_HELP_MESSAGE above, a different field
				// resolved from a different string.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("HELP_MESSAGE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='IMAGE_ALREADY_EXIST']"
		[Register ("IMAGE_ALREADY_EXIST")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ImageAlreadyExist {
			get {
				// Reads IMAGE_ALREADY_EXIST. No image storage is checked; the getter returns the
				// CLErrorStatus stored in that field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("IMAGE_ALREADY_EXIST.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='INIT_ERROR']"
		[Register ("INIT_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus InitError {
			get {
				// Reads INIT_ERROR. On first access the read can start Java class initialization,
				// and an error thrown there would surface from this getter.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("INIT_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='INVALID_BANK_ACCOUNT_NO']"
		[Register ("INVALID_BANK_ACCOUNT_NO")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus InvalidBankAccountNo {
			get {
				// Reads INVALID_BANK_ACCOUNT_NO. The trailing NO is part of the Java name and is
				// matched as written.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("INVALID_BANK_ACCOUNT_NO.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='INVALID_BANK_CODE']"
		[Register ("INVALID_BANK_CODE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus InvalidBankCode {
			get {
				// Reads INVALID_BANK_CODE. The getter validates no bank code; it returns the
				// stored object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("INVALID_BANK_CODE.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='INVALID_EGALMEZA_KEY']"
		[Register ("INVALID_EGALMEZA_KEY")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus InvalidEgalmezaKey {
			get {
				// Reads the field named in this string. JNI treats the name as an opaque
				// identifier and matches it in full.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("INVALID_EGALMEZA_KEY.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='INVOICE_ID_REQUIRED']"
		[Register ("INVOICE_ID_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus InvoiceIdRequired {
			get {
				// Reads INVOICE_ID_REQUIRED. Like the other REQUIRED fields, it is fetched on
				// demand and never cached in managed code.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("INVOICE_ID_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='LTWK_KEY_DOWNLOAD_ERROR']"
		[Register ("LTWK_KEY_DOWNLOAD_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus LtwkKeyDownloadError {
			get {
				// Reads LTWK_KEY_DOWNLOAD_ERROR. No key is downloaded here; only one static field
				// is read.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("LTWK_KEY_DOWNLOAD_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='MANDIRIPAY_RESPONSE_REQUIRED']"
		[Register ("MANDIRIPAY_RESPONSE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus MandiripayResponseRequired {
			get {
				// Reads the field named in this string, using the name exactly as Java declares
				// it, with the same CLErrorStatus descriptor as the rest.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("MANDIRIPAY_RESPONSE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='MERCHANT_TRANSACTION_ID_REQUIRED']"
		[Register ("MERCHANT_TRANSACTION_ID_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus MerchantTransactionIdRequired {
			get {
				// Reads MERCHANT_TRANSACTION_ID_REQUIRED, which is distinct from
				// TRANSACTION_ID_REQUIRED further down even though that name forms its ending.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("MERCHANT_TRANSACTION_ID_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='MISSING_TRANSFER_DETAIL']"
		[Register ("MISSING_TRANSFER_DETAIL")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus MissingTransferDetail {
			get {
				// Reads MISSING_TRANSFER_DETAIL. The TRANSFER_DETAIL fields read later, such as
				// NO_TRANSFER_DETAIL_ON_MANUAL, are separate lookups.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("MISSING_TRANSFER_DETAIL.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='NO_PRINTER_PAIRED']"
		[Register ("NO_PRINTER_PAIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus NoPrinterPaired {
			get {
				// Reads NO_PRINTER_PAIRED. No printer pairing is checked; the getter only returns
				// the stored object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("NO_PRINTER_PAIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='NO_READER_PAIRED']"
		[Register ("NO_READER_PAIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus NoReaderPaired {
			get {
				// Reads NO_READER_PAIRED. Like NO_PRINTER_PAIRED above, it is a plain field read
				// whose local reference GetObject releases.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("NO_READER_PAIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='NO_TRANSFER_DETAIL_ON_MANUAL']"
		[Register ("NO_TRANSFER_DETAIL_ON_MANUAL")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus NoTransferDetailOnManual {
			get {
				// Reads NO_TRANSFER_DETAIL_ON_MANUAL. Its counterpart, TRANSFER_DETAIL_ON_AUTO, is
				// read near the end through its own string.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("NO_TRANSFER_DETAIL_ON_MANUAL.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ONLY_SEND_EMAIL_BUT_EMAIL_EMPTY']"
		[Register ("ONLY_SEND_EMAIL_BUT_EMAIL_EMPTY")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus OnlySendEmailButEmailEmpty {
			get {
				// Reads ONLY_SEND_EMAIL_BUT_EMAIL_EMPTY. It and
				// ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID share a long prefix, and only the end of the
				// string separates them.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ONLY_SEND_EMAIL_BUT_EMAIL_EMPTY.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID']"
		[Register ("ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus OnlySendEmailButEmailNotValid {
			get {
				// Reads ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID. Compare SEND_ONLY_EMAIL_RECEIPT
				// later, where similar words in another order name another field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PAPER_EMPTY']"
		[Register ("PAPER_EMPTY")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PaperEmpty {
			get {
				// Reads PAPER_EMPTY. The getter queries no printer, only the Java static field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PAPER_EMPTY.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PASSWORD_REQUIRED']"
		[Register ("PASSWORD_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PasswordRequired {
			get {
				// Reads PASSWORD_REQUIRED. No password value passes through this code, only the
				// CLErrorStatus object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PASSWORD_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PAYMENT_DATA_REQUIRED']"
		[Register ("PAYMENT_DATA_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PaymentDataRequired {
			get {
				// Reads PAYMENT_DATA_REQUIRED. The returned object can be used with Code or
				// GetParam, and each of those makes its own call into Java.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PAYMENT_DATA_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PAYMENT_STATUS_NOT_VALID']"
		[Register ("PAYMENT_STATUS_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PaymentStatusNotValid {
			get {
				// Reads PAYMENT_STATUS_NOT_VALID. The descriptor is the same in every getter, so a
				// new getter only needs a different field name before the dot.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PAYMENT_STATUS_NOT_VALID.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PHONE_NOT_VALID']"
		[Register ("PHONE_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PhoneNotValid {
			get {
				// Reads PHONE_NOT_VALID. No phone number is checked; the getter returns the object
				// in that field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PHONE_NOT_VALID.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PHONE_REQUIRED']"
		[Register ("PHONE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PhoneRequired {
			get {
				// Reads PHONE_REQUIRED. Each access costs one field read; the lookup happens once
				// and is cached after the first use.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PHONE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PIN_REQUIRED']"
		[Register ("PIN_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PinRequired {
			get {
				// Reads PIN_REQUIRED. ValueOf with the same name takes a different route, a static
				// method call on the Java class, instead of this field read.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PIN_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PIN_TOO_SHORT']"
		[Register ("PIN_TOO_SHORT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PinTooShort {
			get {
				// Reads PIN_TOO_SHORT. No length is measured here; the getter just returns the
				// stored object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PIN_TOO_SHORT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PRINTER_BATTERY_LOW']"
		[Register ("PRINTER_BATTERY_LOW")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PrinterBatteryLow {
			get {
				// Reads PRINTER_BATTERY_LOW, the first of the PRINTER_ fields, each read
				// separately in the same way.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PRINTER_BATTERY_LOW.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PRINTER_DISCONNECTED']"
		[Register ("PRINTER_DISCONNECTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PrinterDisconnected {
			get {
				// Reads PRINTER_DISCONNECTED. The getter holds no connection state, so its result
				// does not depend on any printer.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PRINTER_DISCONNECTED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PRINTER_ERROR']"
		[Register ("PRINTER_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PrinterError {
			get {
				// Reads PRINTER_ERROR, a different field from PRINTER_FAILED, which follows,
				// despite the similar names.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PRINTER_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PRINTER_FAILED']"
		[Register ("PRINTER_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PrinterFailed {
			get {
				// Reads PRINTER_FAILED. Like every getter, it returns whatever the Java field
				// references at that moment, null included.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PRINTER_FAILED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PRINTER_OFF']"
		[Register ("PRINTER_OFF")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PrinterOff {
			get {
				// Reads PRINTER_OFF. The value comes from the Java side on every read; there is no
				// managed default.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PRINTER_OFF.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='PRINTER_OVERHEAT']"
		[Register ("PRINTER_OVERHEAT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PrinterOverheat {
			get {
				// Reads PRINTER_OVERHEAT, the last of the PRINTER_ group, with the same ownership
				// handling as the others.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("PRINTER_OVERHEAT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_CARD_EXPIRED']"
		[Register ("READER_CARD_EXPIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderCardExpired {
			get {
				// Reads READER_CARD_EXPIRED, the first of the READER_ group. None of these getters
				// touches reader hardware.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_CARD_EXPIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_CARD_NOT_VALID']"
		[Register ("READER_CARD_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderCardNotValid {
			get {
				// Reads READER_CARD_NOT_VALID. Compare APPLICATION_INVALID_CARD above, a separate
				// field under a different name.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_CARD_NOT_VALID.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_DISCONNECTED']"
		[Register ("READER_DISCONNECTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderDisconnected {
			get {
				// Reads READER_DISCONNECTED. The getter returns the stored object and tracks no
				// connection state.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_DISCONNECTED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_ERROR']"
		[Register ("READER_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderError {
			get {
				// Reads READER_ERROR. JNI matches the whole name, so this read does not collide
				// with READER_ERROR_WHILE_PROCESSING, which follows.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_ERROR_WHILE_PROCESSING']"
		[Register ("READER_ERROR_WHILE_PROCESSING")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderErrorWhileProcessing {
			get {
				// Reads READER_ERROR_WHILE_PROCESSING. Its longer name is resolved once and then
				// cached, like all the others.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_ERROR_WHILE_PROCESSING.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_FAILED_GET_SERIAL_NUMBER']"
		[Register ("READER_FAILED_GET_SERIAL_NUMBER")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderFailedGetSerialNumber {
			get {
				// Reads READER_FAILED_GET_SERIAL_NUMBER. No serial number is read from anywhere,
				// only this static field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_FAILED_GET_SERIAL_NUMBER.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_NOT_ACTIVATED']"
		[Register ("READER_NOT_ACTIVATED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderNotActivated {
			get {
				// Reads READER_NOT_ACTIVATED. The getter's only input is the name and descriptor
				// in its string.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_NOT_ACTIVATED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_NOT_CONNECTED']"
		[Register ("READER_NOT_CONNECTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderNotConnected {
			get {
				// Reads READER_NOT_CONNECTED. Compare READER_DISCONNECTED and
				// READER_WAIT_CONNECTION, separate fields read the same way.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_NOT_CONNECTED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_NOT_VALID']"
		[Register ("READER_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderNotValid {
			get {
				// Reads READER_NOT_VALID, distinct from READER_CARD_NOT_VALID above, which has
				// CARD in its name.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_NOT_VALID.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_PROCESS_INTERRUPTED']"
		[Register ("READER_PROCESS_INTERRUPTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderProcessInterrupted {
			get {
				// Reads READER_PROCESS_INTERRUPTED. The getter does not react to thread
				// interruption; it performs one JNI read and returns.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_PROCESS_INTERRUPTED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_REQUIRED']"
		[Register ("READER_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderRequired {
			get {
				// Reads READER_REQUIRED. This and the other REQUIRED constants are retrieved on
				// demand and never built in advance on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_TRANSACTION_CANCELLED']"
		[Register ("READER_TRANSACTION_CANCELLED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderTransactionCancelled {
			get {
				// Reads READER_TRANSACTION_CANCELLED. The three READER_TRANSACTION_ fields that
				// start here each have their own string.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_TRANSACTION_CANCELLED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_TRANSACTION_DECLINED']"
		[Register ("READER_TRANSACTION_DECLINED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderTransactionDeclined {
			get {
				// Reads READER_TRANSACTION_DECLINED. GetObject creates or reuses the wrapper; this
				// getter never builds one directly.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_TRANSACTION_DECLINED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_TRANSACTION_FAILED']"
		[Register ("READER_TRANSACTION_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderTransactionFailed {
			get {
				// Reads READER_TRANSACTION_FAILED. Compare APPLICATION_TRANSACTION_ERROR above, a
				// different field under a different prefix.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_TRANSACTION_FAILED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_WAIT_CONNECTION']"
		[Register ("READER_WAIT_CONNECTION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderWaitConnection {
			get {
				// Reads READER_WAIT_CONNECTION. The getter waits for nothing and returns as soon
				// as the field is read.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_WAIT_CONNECTION.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='READER_WAIT_TIME_OUT']"
		[Register ("READER_WAIT_TIME_OUT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderWaitTimeOut {
			get {
				// Reads READER_WAIT_TIME_OUT. No timer is involved here, only the stored object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("READER_WAIT_TIME_OUT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='REQUEST_FAILED']"
		[Register ("REQUEST_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus RequestFailed {
			get {
				// Reads REQUEST_FAILED. The getter makes no network request, only a JNI call into
				// the local VM.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("REQUEST_FAILED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='SEARCH_PAGE_NO_REQUIRED']"
		[Register ("SEARCH_PAGE_NO_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus SearchPageNoRequired {
			get {
				// Reads SEARCH_PAGE_NO_REQUIRED. This getter supplies and checks no page number.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("SEARCH_PAGE_NO_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='SEND_ONLY_EMAIL_RECEIPT']"
		[Register ("SEND_ONLY_EMAIL_RECEIPT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus SendOnlyEmailReceipt {
			get {
				// Reads SEND_ONLY_EMAIL_RECEIPT. Its words overlap with the ONLY_SEND_EMAIL fields
				// above, but the order differs, and so does the field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("SEND_ONLY_EMAIL_RECEIPT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='SERVER_PUBLIC_KEY_REQUIRED']"
		[Register ("SERVER_PUBLIC_KEY_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ServerPublicKeyRequired {
			get {
				// Reads SERVER_PUBLIC_KEY_REQUIRED. No key material passes through this code, only
				// the CLErrorStatus object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("SERVER_PUBLIC_KEY_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='SESSION_TIMED_OUT']"
		[Register ("SESSION_TIMED_OUT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus SessionTimedOut {
			get {
				// Reads SESSION_TIMED_OUT. Compare ERROR_CONNECTION_TIMED_OUT above, which is a
				// separate field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("SESSION_TIMED_OUT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='SIGNATURE_REQUIRED']"
		[Register ("SIGNATURE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus SignatureRequired {
			get {
				// Reads SIGNATURE_REQUIRED. Here SIGNATURE is part of the constant's name and is
				// not the JNI type signature after the dot.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("SIGNATURE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='TCASH_QR_RESPONSE_REQUIRED']"
		[Register ("TCASH_QR_RESPONSE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TcashQrResponseRequired {
			get {
				// Reads the field named in this string. JNI matches the name exactly, with no case
				// folding.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("TCASH_QR_RESPONSE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='TLE_LOGON_ERROR']"
		[Register ("TLE_LOGON_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TleLogonError {
			get {
				// Reads TLE_LOGON_ERROR. The letters TLE are passed to JNI exactly as they appear.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("TLE_LOGON_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='TRANSACTION_DATE_REQUIRED']"
		[Register ("TRANSACTION_DATE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TransactionDateRequired {
			get {
				// Reads TRANSACTION_DATE_REQUIRED. The getter supplies no date; it returns the
				// stored object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("TRANSACTION_DATE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='TRANSACTION_ID_REQUIRED']"
		[Register ("TRANSACTION_ID_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TransactionIdRequired {
			get {
				// Reads TRANSACTION_ID_REQUIRED. See MERCHANT_TRANSACTION_ID_REQUIRED above, a
				// different field whose name ends with this one.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("TRANSACTION_ID_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='TRANSACTION_PAID']"
		[Register ("TRANSACTION_PAID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TransactionPaid {
			get {
				// Reads TRANSACTION_PAID. No payment status is queried; the getter returns the
				// object in that field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("TRANSACTION_PAID.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='TRANSACTION_REVERSED']"
		[Register ("TRANSACTION_REVERSED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TransactionReversed {
			get {
				// Reads TRANSACTION_REVERSED. See APPLICATION_TRANSACTION_REVERSED above, which is
				// a separate field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("TRANSACTION_REVERSED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='TRANSACTION_TYPE_REQUIRED']"
		[Register ("TRANSACTION_TYPE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TransactionTypeRequired {
			get {
				// Reads TRANSACTION_TYPE_REQUIRED, the last of the TRANSACTION_ prefixed fields,
				// handled the same way.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("TRANSACTION_TYPE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='TRANSFER_DETAIL_ON_AUTO']"
		[Register ("TRANSFER_DETAIL_ON_AUTO")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TransferDetailOnAuto {
			get {
				// Reads TRANSFER_DETAIL_ON_AUTO, the counterpart to NO_TRANSFER_DETAIL_ON_MANUAL
				// above, each read through its own string.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("TRANSFER_DETAIL_ON_AUTO.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='TRANSFER_DETAIL_TAMPERED']"
		[Register ("TRANSFER_DETAIL_TAMPERED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TransferDetailTampered {
			get {
				// Reads TRANSFER_DETAIL_TAMPERED. Nothing is checked for tampering here; the
				// getter only reads the field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("TRANSFER_DETAIL_TAMPERED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='UNAUTHORIZED_USER']"
		[Register ("UNAUTHORIZED_USER")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UnauthorizedUser {
			get {
				// Reads UNAUTHORIZED_USER. The getter performs no authorization, and any caller
				// gets the field's current value.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("UNAUTHORIZED_USER.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='UNHANDLED_ERROR']"
		[Register ("UNHANDLED_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UnhandledError {
			get {
				// Reads UNHANDLED_ERROR. A failure inside this getter is not mapped to this
				// constant; it is thrown as an exception.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("UNHANDLED_ERROR.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='UPDATING_LOCATION']"
		[Register ("UPDATING_LOCATION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UpdatingLocation {
			get {
				// Reads UPDATING_LOCATION. This getter updates no location; it reads one field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("UPDATING_LOCATION.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='UPLOAD_IMAGE_FAILED']"
		[Register ("UPLOAD_IMAGE_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UploadImageFailed {
			get {
				// Reads UPLOAD_IMAGE_FAILED. Compare DOWNLOAD_IMAGE_FAILED above; the two are
				// separate fields with separate IDs.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("UPLOAD_IMAGE_FAILED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='USERNAME_PIN_REQUIRED']"
		[Register ("USERNAME_PIN_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UsernamePinRequired {
			get {
				// Reads USERNAME_PIN_REQUIRED. It uses USERNAME as one word, while
				// USER_NAME_PIN_TOO_SHORT below uses USER_NAME, and each string must keep its own
				// form.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("USERNAME_PIN_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='USERNAME_REQUIRED']"
		[Register ("USERNAME_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UsernameRequired {
			get {
				// Reads USERNAME_REQUIRED, which is distinct from USER_REQUIRED below because JNI
				// matches the whole name.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("USERNAME_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='USERNAME_TOO_SHORT']"
		[Register ("USERNAME_TOO_SHORT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UsernameTooShort {
			get {
				// Reads USERNAME_TOO_SHORT. This getter measures no username length.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("USERNAME_TOO_SHORT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='USER_NAME_PIN_TOO_SHORT']"
		[Register ("USER_NAME_PIN_TOO_SHORT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UserNamePinTooShort {
			get {
				// Reads USER_NAME_PIN_TOO_SHORT, written with USER_NAME, unlike the USERNAME
				// fields above. The string must match the Java declaration exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("USER_NAME_PIN_TOO_SHORT.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='USER_REQUIRED']"
		[Register ("USER_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UserRequired {
			get {
				// Reads USER_REQUIRED. The managed name UserRequired corresponds to the Java name
				// given in the Register attribute.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("USER_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='VALID_EMAIL_IMAGE_PATH_REQUIRED']"
		[Register ("VALID_EMAIL_IMAGE_PATH_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValidEmailImagePathRequired {
			get {
				// Reads VALID_EMAIL_IMAGE_PATH_REQUIRED. The VALID_ fields from here on differ
				// only in their middle words, and each string picks its own field.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("VALID_EMAIL_IMAGE_PATH_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='VALID_EMAIL_REQUIRED']"
		[Register ("VALID_EMAIL_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValidEmailRequired {
			get {
				// Reads VALID_EMAIL_REQUIRED. No address is validated; the getter returns the
				// stored object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("VALID_EMAIL_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='VALID_EMAIL_USERNAME_IMAGE_PATH_REQUIRED']"
		[Register ("VALID_EMAIL_USERNAME_IMAGE_PATH_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValidEmailUsernameImagePathRequired {
			get {
				// Reads VALID_EMAIL_USERNAME_IMAGE_PATH_REQUIRED, the longest VALID_ name. After
				// the first read, its cached field ID is used.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("VALID_EMAIL_USERNAME_IMAGE_PATH_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='VALID_EMAIL_USERNAME_REQUIRED']"
		[Register ("VALID_EMAIL_USERNAME_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValidEmailUsernameRequired {
			get {
				// Reads VALID_EMAIL_USERNAME_REQUIRED. It differs from the field above only in
				// lacking the IMAGE_PATH words.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("VALID_EMAIL_USERNAME_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='VALID_IMAGE_PATH_REQUIRED']"
		[Register ("VALID_IMAGE_PATH_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValidImagePathRequired {
			get {
				// Reads VALID_IMAGE_PATH_REQUIRED. This getter examines no file path.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("VALID_IMAGE_PATH_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='VALID_QR_REQUIRED']"
		[Register ("VALID_QR_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValidQrRequired {
			get {
				// Reads VALID_QR_REQUIRED. No QR content is checked here, only the field read.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("VALID_QR_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/field[@name='VERIFICATION_MODE_REQUIRED']"
		[Register ("VERIFICATION_MODE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus VerificationModeRequired {
			get {
				// Reads VERIFICATION_MODE_REQUIRED, the last static field exposed. A new field
				// would be added with the same lookup, read and TransferLocalRef wrap used here.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (_members.StaticFields.GetObjectValue ("VERIFICATION_MODE_REQUIRED.Lcom/jalrania/android/sdk/service/CLErrorStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref and returns this binding's own Java class handle, taken
		/// from _members, so code that needs the raw JNI class gets CLErrorStatus and not a base
		/// class. The handle stays owned by _members, so callers only borrow it and must not delete
		/// it.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table, so inherited
		/// operations resolve fields and methods against the CLErrorStatus Java class rather than a
		/// base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, reports the Java class and the managed type this
		/// binding was made for. The base class compares them with an instance's actual type when
		/// deciding how to dispatch calls. Both come from _members, so they always describe the
		/// same class.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is typeof(CLErrorStatus), as passed
		/// when that table is created further down.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. javaReference is a JNI handle,
		/// and transfer says whether this wrapper takes over that reference, as with
		/// TransferLocalRef in the getters. GetObject calls this constructor when no wrapper is
		/// registered yet for the Java object it is given.
		/// </summary>
		internal CLErrorStatus (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			// Binds this getter to the Java method getCode with signature ()I, which takes no
			// arguments and returns an int.
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// __id joins the Java method name and its JNI signature with a dot. _members
				// resolves it to a method ID on the first call and caches it for later calls.
				const string __id = "getCode.()I";
			// The finally block is empty because the call takes no arguments, so no JNI references
			// are created that would need freeing.
			try {
				// Calls getCode on this object's Java peer without virtual dispatch, so the method
				// as declared on CLErrorStatus runs directly; null means no arguments. A Java
				// exception thrown by getCode surfaces here as a managed exception.
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/method[@name='getDefaultMessage' and count(parameter)=0]"
		public unsafe int DefaultMessage {
			// Binds this getter to getDefaultMessage with signature ()I, so despite its name the
			// property yields an int, not a string.
			[Register ("getDefaultMessage", "()I", "GetGetDefaultMessageHandler")]
			get {
				// Same pattern as Code: the method name and signature are joined into one id and
				// resolved once through _members.
				const string __id = "getDefaultMessage.()I";
			try {
				// Invokes getDefaultMessage nonvirtually on this instance. The int Java returns is
				// passed back unchanged, with no lookup or conversion on the managed side.
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/method[@name='getErrorMessageByCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getErrorMessageByCode", "(I)I", "")]
		public static unsafe int GetErrorMessageByCode (int errorCode)
		{
			const string __id = "getErrorMessageByCode.(I)I";
			try {
				// stackalloc puts the single argument slot on the stack, which is why the method
				// is unsafe. The buffer lives until the method returns, which is long enough for
				// the JNI call that reads it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs errorCode as a JNI int. Any int value, including zero and negative
				// numbers, passes through unchecked, and whatever handling it gets happens in
				// Java.
				__args [0] = new JniArgumentValue (errorCode);
				// Calls the static Java method on the CLErrorStatus class, so no instance is
				// needed, and returns Java's int result directly to the caller.
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/method[@name='getParam' and count(parameter)=0]"
		[Register ("getParam", "()[Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object[] GetParam ()
		{
			// The signature ()[Ljava/lang/Object; means no arguments and a Java Object array as
			// the result.
			const string __id = "getParam.()[Ljava/lang/Object;";
			try {
				// Invokes getParam nonvirtually on this instance and gets back a local reference
				// to the Java array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetArray builds a new managed array from the Java one, wrapping each element as
				// Java.Lang.Object, and TransferLocalRef releases the array's local reference
				// afterwards. Changing the managed array therefore does not change the Java array.
				return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/service/CLErrorStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValueOf (string name)
		{
			// The signature takes one java.lang.String and returns a CLErrorStatus, matching the
			// static valueOf that every Java enum has.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/service/CLErrorStatus;";
			// Converts name into a Java string local reference before the try block, so the
			// finally below can always free it. A null name becomes a zero handle, which Java
			// receives as a null string.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Java string handle as the only argument; the managed string itself is
				// not handed to JNI.
				__args [0] = new JniArgumentValue (native_name);
				// Calls the static valueOf on the Java class. For a Java enum, a name that matches
				// no constant exactly, case included, raises IllegalArgumentException there, which
				// reaches the caller as an exception. For example, ValueOf("PIN_REQUIRED") asks
				// Java for the constant declared with exactly that name.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned local reference and hands its ownership to GetObject, the
				// same way the static properties do.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string even when valueOf throws, so repeated failed lookups do
				// not pile up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLErrorStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/jalrania/android/sdk/service/CLErrorStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus[] Values ()
		{
			// The signature takes no arguments and returns an array of CLErrorStatus, matching the
			// static values method of a Java enum.
			const string __id = "values.()[Lcom/jalrania/android/sdk/service/CLErrorStatus;";
			try {
				// null means no arguments. For a Java enum, values returns a new array holding
				// every constant in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the Java array into a new managed CLErrorStatus array and
				// releases the local reference. Each call therefore builds a fresh array, and
				// changing it affects no other caller.
				return (global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus));
			} finally {
			}
		}

		/// <summary>
		/// Shared by every member above: it binds the JNI class name to this managed type and
		/// caches the field and method IDs resolved through it. As a static readonly field it is
		/// created once, during type initialization, before any property or method can use it. Its
		/// class name must match the Java class exactly and agrees with the Register attribute on
		/// the class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/service/CLErrorStatus", typeof (CLErrorStatus));
	}
}
