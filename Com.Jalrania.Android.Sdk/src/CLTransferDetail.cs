using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLTransferDetail']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLTransferDetail", DoNotGenerateAcw=true)]
	public class CLTransferDetail : global::Java.Lang.Object {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/CLTransferDetail", typeof (CLTransferDetail));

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

		protected CLTransferDetail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
