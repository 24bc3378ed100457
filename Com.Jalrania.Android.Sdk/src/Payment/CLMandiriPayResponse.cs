using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLMandiriPayResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/CLMandiriPayResponse", DoNotGenerateAcw=true)]
	public class CLMandiriPayResponse : global::Com.Jalrania.Android.Sdk.CLResponse {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/payment/CLMandiriPayResponse", typeof (CLMandiriPayResponse));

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

		protected CLMandiriPayResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
