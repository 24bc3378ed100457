/*
 * Gives managed code a wrapper for a parameterless Java event object whose only visible members
 * are its constructor and the JNI plumbing that every wrapper needs. Construction goes through the
 * static _members table, which maps this class to its Java class name and caches method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <java-name>io/intercom/android/sdk/models/events/ConfigUpdateEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/ConfigUpdateEvent", DoNotGenerateAcw=true)]
	public class ConfigUpdateEvent : global::Java.Lang.Object {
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

		protected ConfigUpdateEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the slash-separated JNI class name; class_ref and every constructor call
		/// resolve through this one name, so it must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/events/ConfigUpdateEvent", typeof (ConfigUpdateEvent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='ConfigUpdateEvent']/constructor[@name='ConfigUpdateEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConfigUpdateEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than the literal type lets a managed subclass get its
				// own Java peer class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
