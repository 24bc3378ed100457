using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Intercom.Composer.Animation {
	/// <summary>
	/// Peer of the Java class that ComposerView.SetEditTextLayoutAnimationListener takes. Only its
	/// handle crosses to Java, so no member is bound here.
	/// </summary>
	/// <java-name>
	/// com/intercom/composer/animation/EditTextLayoutAnimatorInternalListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/intercom/composer/animation/EditTextLayoutAnimatorInternalListener", DoNotGenerateAcw = true)]
	public class EditTextLayoutAnimatorInternalListener : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/intercom/composer/animation/EditTextLayoutAnimatorInternalListener", typeof (EditTextLayoutAnimatorInternalListener));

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

		protected EditTextLayoutAnimatorInternalListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
