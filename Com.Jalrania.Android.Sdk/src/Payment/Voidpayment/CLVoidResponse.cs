using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.voidpayment']/class[@name='CLVoidResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/voidpayment/CLVoidResponse", DoNotGenerateAcw=true)]
	public class CLVoidResponse : global::Com.Jalrania.Android.Sdk.CLResponse {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/payment/voidpayment/CLVoidResponse", typeof (CLVoidResponse));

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

		protected CLVoidResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
