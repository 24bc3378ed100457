/*
 * Wraps a Java SVG object so that .NET code can read the Android Picture it holds. The only
 * constructor wraps an existing Java reference, so instances reach managed code from Java rather
 * than being created here.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Jalrania.Android.Sdk.Svgandroid {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.svgandroid']/class[@name='SVG']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/svgandroid/SVG", DoNotGenerateAcw=true)]
	public class SVG : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/svgandroid/SVG", typeof (SVG));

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
		/// The runtime calls this when a Java SVG reference is handed to managed code. With no
		/// public constructor, it is the only way an instance comes to exist.
		/// </summary>
		protected SVG (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getPicture;
		static Delegate GetGetPictureHandler ()
		{
			if (cb_getPicture == null)
				cb_getPicture = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPicture));
			return cb_getPicture;
		}

		/// <summary>
		/// Java-to-managed entry used when a managed subclass overrides Picture. The result goes
		/// back as a new local reference, or zero for null.
		/// </summary>
		static IntPtr n_GetPicture (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Svgandroid.SVG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Picture);
		}

		public virtual unsafe global::Android.Graphics.Picture Picture {
			[Register ("getPicture", "()Landroid/graphics/Picture;", "GetGetPictureHandler")]
			get {
				const string __id = "getPicture.()Landroid/graphics/Picture;";
				// Calls getPicture non-virtually on this class for a managed subclass and
				// virtually otherwise. GetObject then takes over and frees the returned local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Picture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
