/*
 * Wraps a Java io/intercom/okio/ForwardingSink object in a concrete managed peer, so calls reach
 * the Java instance through its handle. It adds only peer metadata and a constructor that takes an
 * existing handle and its ownership mode.
 */
namespace IO.Intercom.Okio {
	/// <java-name>
	/// io/intercom/okio/ForwardingSink
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okio/ForwardingSink", DoNotGenerateAcw=true)]
	internal class ForwardingSinkInvoker : global::IO.Intercom.Okio.ForwardingSink {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Plain JniPeerMembers keyed to this invoker type and shared by every instance.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/okio/ForwardingSink", typeof (ForwardingSinkInvoker));

		public ForwardingSinkInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
