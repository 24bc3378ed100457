/*
 * Managed wrapper over the Java wallpaper loader class. LoadWallpaperInto passes an ImageView
 * handle to the Java method, and Close forwards to Java close. Each method has a static handler
 * getter and an n_ callback, so that when a managed subclass overrides it, calls made from Java
 * are routed back to the override. The handler delegates are built on first request and cached in
 * static fields.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Imageloader
{
	[Register("io/intercom/android/sdk/imageloader/WallpaperLoader", DoNotGenerateAcw = true)]
	public class WallpaperLoader : Java.Lang.Object
	{
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/intercom/android/sdk/imageloader/WallpaperLoader", typeof(WallpaperLoader));

		private static Delegate cb_close;
		private static Delegate cb_loadWallpaperInto_Landroid_widget_ImageView_;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java instance. There is no public constructor, so instances
		/// come from Java.
		/// </summary>
		protected WallpaperLoader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		private static Delegate GetCloseHandler()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Close);
			return cb_close;
		}

		/// <summary>
		/// Finds the managed peer without owning the handle, then calls Close virtually so an
		/// override runs.
		/// </summary>
		private static void n_Close(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<WallpaperLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close();
		}

		[Register("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("close.()V", this, null);
		}

		private static Delegate GetLoadWallpaperInto_Landroid_widget_ImageView_Handler()
		{
			if (cb_loadWallpaperInto_Landroid_widget_ImageView_ == null)
				cb_loadWallpaperInto_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_LoadWallpaperInto_Landroid_widget_ImageView_);
			return cb_loadWallpaperInto_Landroid_widget_ImageView_;
		}

		/// <summary>
		/// Resolves the managed loader and the ImageView without taking ownership of either handle,
		/// then calls LoadWallpaperInto virtually.
		/// </summary>
		private static void n_LoadWallpaperInto_Landroid_widget_ImageView_(IntPtr jnienv, IntPtr native__this, IntPtr native_imageView)
		{
			var __this = Java.Lang.Object.GetObject<WallpaperLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var imageView = Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(native_imageView, JniHandleOwnership.DoNotTransfer);
			__this.LoadWallpaperInto(imageView);
		}

		[Register("loadWallpaperInto", "(Landroid/widget/ImageView;)V", "GetLoadWallpaperInto_Landroid_widget_ImageView_Handler")]
		public virtual unsafe void LoadWallpaperInto(global::Android.Widget.ImageView imageView)
		{
			try
			{
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
				// A null ImageView becomes a null Java reference and is passed on, not rejected
				// here.
				__args[0] = new Java.Interop.JniArgumentValue(imageView == null ? IntPtr.Zero : imageView.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("loadWallpaperInto.(Landroid/widget/ImageView;)V", this, __args);
			}
			finally
			{
				// Keeps the ImageView wrapper alive until the Java call returns, so its handle
				// stays valid throughout.
				GC.KeepAlive(imageView);
			}
		}
	}
}
