using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment {
	// The rest of the SDK's com.jalrania.android.sdk.payment.CLPaymentResponse peer, whose properties
	// are in CLPaymentResponse.cs: its Java class, member table, constructor, handler caches and the
	// cardHolderName property that the callbacks there reach.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/CLPaymentResponse", DoNotGenerateAcw=true)]
	public partial class CLPaymentResponse : global::Com.Jalrania.Android.Sdk.CLResponse {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/payment/CLPaymentResponse", typeof (CLPaymentResponse));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CLPaymentResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getAppLoyaltyType;
		static Delegate cb_getAppStatus;
		static Delegate cb_getApplicationCryptogram;
		static Delegate cb_getApplicationLabel;
		static Delegate cb_getApprovalCode;
		static Delegate cb_getApprovedCurrencyCode;
		static Delegate cb_getBankName;
		static Delegate cb_getBankSetting;
		static Delegate cb_getBatchNo;
		static Delegate cb_getCardHolderName;
		static Delegate cb_setAppLoyaltyName_Ljava_lang_String_;
		static Delegate cb_setAppLoyaltyType_Ljava_lang_String_;
		static Delegate cb_setAppStatus_Ljava_lang_String_;
		static Delegate cb_setApplicationCryptogram_Ljava_lang_String_;
		static Delegate cb_setApplicationLabel_Ljava_lang_String_;
		static Delegate cb_setApprovalCode_Ljava_lang_String_;
		static Delegate cb_setApprovedCurrencyCode_Ljava_lang_String_;
		static Delegate cb_setBankName_Ljava_lang_String_;
		static Delegate cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
		static Delegate cb_setBatchNo_Ljava_lang_String_;
		static Delegate cb_setCardHolderName_Ljava_lang_String_;

		public virtual unsafe string CardHolderName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getCardHolderName' and count(parameter)=0]"
			[Register ("getCardHolderName", "()Ljava/lang/String;", "GetGetCardHolderNameHandler")]
			get {
				const string __id = "getCardHolderName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setCardHolderName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCardHolderName", "(Ljava/lang/String;)V", "GetSetCardHolderName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardHolderName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
