using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Metrics {

	// Peer of the Java class io.intercom.android.sdk.metrics.MetricTracker: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/android/sdk/metrics/MetricTracker", DoNotGenerateAcw=true)]
	public partial class MetricTracker : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/metrics/MetricTracker", typeof (MetricTracker));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MetricTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
