/*
 * Represents the Java class io/intercom/okio/Okio as a sealed managed peer with no bound members.
 * It provides only the JNI class handle, peer metadata keyed to Okio and an internal constructor,
 * so the type can be named and wrapped but offers no calls from .NET.
 */
using System;


namespace IO.Intercom.Okio {
	/// <java-name>
	/// io/intercom/okio/Okio
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okio/Okio", DoNotGenerateAcw=true)]
	public sealed class Okio : global::Java.Lang.Object {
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



		internal Okio (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/intercom/okio/Okio", typeof (Okio));
	}
}
