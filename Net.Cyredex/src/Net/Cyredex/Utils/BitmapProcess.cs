/*
 * Exposes the Java class net/cyredex/utils/BitmapProcess to C# as a managed peer, so C# code can
 * create it and call its static compressBmpByYourWidth method through JNI. Every Java access goes
 * through the static _members table, which finds the class and its members by JNI name and
 * signature. The bound method passes a managed Bitmap to Java as a raw handle and wraps the
 * returned handle back into a managed Bitmap.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Cyredex.Utils
{
	/// <summary>
	/// <para>Cyredex utility class for pic processing.</para>
	/// </summary>
	/// <remarks>
	///  <para>Cyredex utility class for pic processing.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("net/cyredex/utils/BitmapProcess", DoNotGenerateAcw=true)]
	public class BitmapProcess : global::Java.Lang.Object
	{
		/// <summary>
		/// Lookup table for the Java class; the JNI name string must match the Java class exactly,
		/// or lookups fail at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("net/cyredex/utils/BitmapProcess", typeof (BitmapProcess));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected BitmapProcess (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BitmapProcess ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The Java object is obtained, then bound by SetHandle, which takes over the local
				// reference, and only then does FinishCreateInstance run the "()V" constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='BitmapProcess']/method[@name='compressBmpByYourWidth' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("compressBmpByYourWidth", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap CompressBmpByYourWidth (global::Android.Graphics.Bitmap bitmap, int w)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bitmap is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((object) bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (w);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("compressBmpByYourWidth.(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", __args);
				// The wrapper takes over the local reference that Java returned, so the reference
				// is released along with the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the bitmap wrapper alive until the JNI call has returned, so its Java
				// reference is not released while Java may still use it.
				global::System.GC.KeepAlive (bitmap);
			}
		}
	}
}
