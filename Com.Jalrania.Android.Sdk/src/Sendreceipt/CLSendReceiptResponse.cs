using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Sendreceipt {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse", DoNotGenerateAcw=true)]
	public class CLSendReceiptResponse : global::Com.Jalrania.Android.Sdk.CLResponse {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse", typeof (CLSendReceiptResponse));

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

		protected CLSendReceiptResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
