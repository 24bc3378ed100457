/*
 * Wraps a Java failure event that takes no arguments and exposes no data, so managed code can only
 * create it or receive it from Java. The public constructor asks _members to create the Java
 * object and binds it to this wrapper, while the protected constructor wraps an object that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models.Events.Failure {
	/// <java-name>io/intercom/android/sdk/models/events/failure/ConversationFailedEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/failure/ConversationFailedEvent", DoNotGenerateAcw=true)]
	public class ConversationFailedEvent : global::Java.Lang.Object {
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

		/// <summary>
		/// Used by the runtime when a Java reference of this class crosses into managed code;
		/// transfer says whether the wrapper takes over that reference or leaves the caller's
		/// reference in place.
		/// </summary>
		protected ConversationFailedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/events/failure/ConversationFailedEvent", typeof (ConversationFailedEvent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models.events.failure']/class[@name='ConversationFailedEvent']/constructor[@name='ConversationFailedEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConversationFailedEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, so one wrapper never owns two
			// Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
