using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Intercom.Composer.Animation {
	/// <summary>
	/// Java enum com/intercom/composer/animation/AnimationStatus: the state that the composer's
	/// animations report to IComposerAnimationStateListener and IEditTextLayoutAnimatorListener.
	/// Only its handle crosses to Java, so no constant is bound here.
	/// </summary>
	/// <java-name>
	/// com/intercom/composer/animation/AnimationStatus
	/// </java-name>
	[global::Android.Runtime.Register ("com/intercom/composer/animation/AnimationStatus", DoNotGenerateAcw = true)]
	public sealed class AnimationStatus : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/intercom/composer/animation/AnimationStatus", typeof (AnimationStatus));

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

		internal AnimationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
