/*
 * Represents a Java io/intercom/okio/HashingSink as a sealed managed subclass of ForwardingSink.
 * It declares no bound methods of its own, only the class handle, peer metadata keyed to
 * HashingSink and an internal constructor that wraps an existing Java handle.
 */
using System;


namespace IO.Intercom.Okio {
	/// <java-name>
	/// io/intercom/okio/HashingSink
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okio/HashingSink", DoNotGenerateAcw=true)]
	public sealed class HashingSink : global::IO.Intercom.Okio.ForwardingSink {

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
		/// Internal, so instances come only from wrapping Java objects.
		/// </summary>
		internal HashingSink (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/intercom/okio/HashingSink", typeof (HashingSink));
	}
}
