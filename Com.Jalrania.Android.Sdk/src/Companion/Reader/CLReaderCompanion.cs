using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Reader {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanion']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/CLReaderCompanion", DoNotGenerateAcw=true)]
	public class CLReaderCompanion : global::Com.Jalrania.Android.Sdk.Companion.CLCompanion {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/companion/reader/CLReaderCompanion", typeof (CLReaderCompanion));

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

		protected CLReaderCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
