/*
 * Wraps a Java response object that carries a downloaded Bitmap and can be written to and rebuilt
 * from a Parcel. Photo's getter and setter call the Java getPhoto and setPhoto through the shared
 * _members table. The static n_ methods let Java reach a managed subclass's Photo override.
 * CLDownloadHandler passes instances of this type to its OnDownloaded and OnDownloadFailed
 * callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Imagehandler {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadImageResponse']"
	[global::Android.Runtime.Register("com/jalrania/android/sdk/imagehandler/CLDownloadImageResponse", DoNotGenerateAcw=true)]
	public class CLDownloadImageResponse : global::Com.Jalrania.Android.Sdk.Imagehandler.CLResponse, global::Android.OS.IParcelable {
		/// <summary>
		/// Shared JNI lookup table for this Java class. Every constructor and accessor in the class
		/// resolves its Java member through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/imagehandler/CLDownloadImageResponse", typeof (CLDownloadImageResponse));

		/// <summary>
		/// Reads the Java static CREATOR field on every access, so each call returns a fresh
		/// wrapper. TransferLocalRef hands the field's local reference to that wrapper. It is
		/// declared new to hide the base response's Creator.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of this Java class, hiding the base response's member of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they describe the same Java
		/// and managed class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java response. The transfer value decides whether this wrapper owns
		/// the reference.
		/// </summary>
		protected CLDownloadImageResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadImageResponse']/constructor[@name='CLDownloadImageResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CLDownloadImageResponse ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Returns early when a Java instance is already bound to this object, for example when
			// Java created the object first, so a second one is not constructed.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument Java constructor needs no argument buffer. The same key is used
				// to start and to finish construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadImageResponse']/constructor[@name='CLDownloadImageResponse' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLDownloadImageResponse (global::Android.OS.Parcel @in)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Rebuilds a response from a Parcel. It is protected, so outside code normally goes
			// through Creator.
			const string __id = "(Landroid/os/Parcel;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the Java constructor has read from its
				// handle.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Delegate cache for the getPhoto callback, created at most once.
		/// </summary>
		static Delegate cb_getPhoto;
#pragma warning disable 0169
		static Delegate GetGetPhotoHandler ()
		{
			if (cb_getPhoto == null)
				cb_getPhoto = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhoto);
			return cb_getPhoto;
		}

		/// <summary>
		/// Java-to-managed path for getPhoto. It reads the managed Photo, which may be overridden,
		/// and returns it to Java as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetPhoto (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Photo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setPhoto callback.
		/// </summary>
		static Delegate cb_setPhoto_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetPhoto_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setPhoto_Landroid_graphics_Bitmap_ == null)
				cb_setPhoto_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPhoto_Landroid_graphics_Bitmap_);
			return cb_setPhoto_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java-to-managed path for setPhoto. It wraps the incoming Bitmap without taking
		/// ownership, then assigns it through the virtual Photo setter.
		/// </summary>
		static void n_SetPhoto_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photo)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_photo, JniHandleOwnership.DoNotTransfer);
			__this.Photo = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Bitmap Photo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadImageResponse']/method[@name='getPhoto' and count(parameter)=0]"
			[Register ("getPhoto", "()Landroid/graphics/Bitmap;", "GetGetPhotoHandler")]
			get {
				const string __id = "getPhoto.()Landroid/graphics/Bitmap;";
				try {

					// The Java getter returns a local reference. TransferLocalRef makes the Bitmap
					// wrapper own it, so this caller does not delete it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadImageResponse']/method[@name='setPhoto' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			[Register ("setPhoto", "(Landroid/graphics/Bitmap;)V", "GetSetPhoto_Landroid_graphics_Bitmap_Handler")]
			set {
				const string __id = "setPhoto.(Landroid/graphics/Bitmap;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a Java null to setPhoto.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Bitmap alive until setPhoto has returned.
					GC.KeepAlive (value);
				}
			}
		}


	}
}
