using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Intercom.Input.Gallery {
	/// <summary>
	/// Peer of the Java class com/intercom/input/gallery/GalleryImage: the image that the gallery
	/// listeners hand over. Only the handle is used on this side, so no member is bound here.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intercom.input.gallery']/class[@name='GalleryImage']"
	[global::Android.Runtime.RegisterAttribute ("com/intercom/input/gallery/GalleryImage", DoNotGenerateAcw=true)]
	public class GalleryImage : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/intercom/input/gallery/GalleryImage", typeof (GalleryImage));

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

		protected GalleryImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
