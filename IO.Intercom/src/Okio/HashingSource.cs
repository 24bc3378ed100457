/*
 * Represents a Java io/intercom/okio/HashingSource as a sealed managed subclass of
 * ForwardingSource, so Close and Timeout come from that base. It adds only the class handle, peer
 * metadata keyed to HashingSource and an internal constructor that wraps an existing Java handle.
 */
using System;


namespace IO.Intercom.Okio {
	/// <java-name>
	/// io/intercom/okio/HashingSource
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okio/HashingSource", DoNotGenerateAcw=true)]
	public sealed class HashingSource : global::IO.Intercom.Okio.ForwardingSource {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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



		/// <summary>
		/// Internal, so instances come only from wrapping existing Java objects.
		/// </summary>
		internal HashingSource (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/intercom/okio/HashingSource", typeof (HashingSource));
	}
}
