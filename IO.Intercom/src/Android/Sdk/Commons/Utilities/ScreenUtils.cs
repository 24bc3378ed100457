/*
 * Wraps a Java utility class of static screen helpers. They convert between density-independent
 * pixels and pixels for a given Context, and read the screen dimensions as a Point. Each helper
 * packs its float and the Context handle into a JNI argument array and calls the Java static
 * method through _members. It returns the Java int as is, or wraps the Java Point. The instance
 * constructor only creates a Java object, since every helper is static.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Graphics;

namespace IO.Intercom.Android.Sdk.Commons.Utilities
{
	[global::Android.Runtime.Register ("io/intercom/android/sdk/commons/utilities/ScreenUtils", DoNotGenerateAcw=true)]
	public class ScreenUtils : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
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

		protected ScreenUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a Java instance through the no-argument constructor. The early return covers a
		/// wrapper whose handle is already set.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScreenUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Marked obsolete. DpToPx below calls a separate Java method with the same signature. The
		/// float goes to Java unchanged, and the int comes back as the Java method computed it,
		/// with no managed rounding.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("convertDpToPixel", "(FLandroid/content/Context;)I", "")]
		public static unsafe int ConvertDpToPixel (float densityPixels, global::Android.Content.Context context)
		{
			const string __id = "convertDpToPixel.(FLandroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (densityPixels);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Obsolete like ConvertDpToPixel. PxToDp calls a separate Java method with the same
		/// signature.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("convertPixelsToDp", "(FLandroid/content/Context;)I", "")]
		public static unsafe int ConvertPixelsToDp (float pixels, global::Android.Content.Context context)
		{
			const string __id = "convertPixelsToDp.(FLandroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pixels);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Calls Java's dpToPx with densityPixels and the context handle. A null context is sent as
		/// a null Java reference, and KeepAlive holds the context until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("dpToPx", "(FLandroid/content/Context;)I", "")]
		public static unsafe int DpToPx (float densityPixels, global::Android.Content.Context context)
		{
			const string __id = "dpToPx.(FLandroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (densityPixels);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Wraps the Java Point as a managed Point and takes over its local reference. KeepAlive
		/// holds the context until the Java call has returned.
		/// </summary>
		[global::Android.Runtime.Register ("getScreenDimensions", "(Landroid/content/Context;)Landroid/graphics/Point;", "")]
		public static unsafe global::Android.Graphics.Point GetScreenDimensions (global::Android.Content.Context context)
		{
			const string __id = "getScreenDimensions.(Landroid/content/Context;)Landroid/graphics/Point;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Works like DpToPx for the opposite conversion, with the same argument layout and
		/// cleanup.
		/// </summary>
		[global::Android.Runtime.Register ("pxToDp", "(FLandroid/content/Context;)I", "")]
		public static unsafe int PxToDp (float pixels, global::Android.Content.Context context)
		{
			const string __id = "pxToDp.(FLandroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pixels);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/commons/utilities/ScreenUtils", typeof (ScreenUtils));
	}
}
