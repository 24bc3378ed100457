/*
 * Wraps a Java event object that carries no data and takes no constructor arguments, so managed
 * code can create it and pass it across JNI. The static _members table resolves the Java class
 * named in the Register attribute and caches its method lookups. The public constructor uses that
 * table to build the Java object and bind this wrapper's Handle to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <java-name>io/intercom/android/sdk/models/events/CardUpdatedEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/CardUpdatedEvent", DoNotGenerateAcw=true)]
	public class CardUpdatedEvent : global::Java.Lang.Object {
		internal static IntPtr class_ref {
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

		protected CardUpdatedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/events/CardUpdatedEvent", typeof (CardUpdatedEvent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='CardUpdatedEvent']/constructor[@name='CardUpdatedEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardUpdatedEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the runtime has already bound a Java object to this instance,
			// for example when Java code constructed it first, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef lets SetHandle take the local reference returned by
				// StartCreateInstance, keep its own lasting reference and release the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
