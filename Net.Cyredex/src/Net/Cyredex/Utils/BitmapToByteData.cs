/*
 * Exposes the Java class net/cyredex/utils/BitmapToByteData and its two nested Java enums,
 * AlignType and BmpType, so C# code can turn an Android Bitmap into a byte array by calling the
 * class's static Java methods through JNI. Each static method packs its arguments into a
 * stack-allocated JNI argument block, sending any null reference argument as a zero handle. It
 * then invokes the Java method by name and JNI signature through the shared _members table and
 * copies the returned Java byte array into a managed byte[]. The nested enum wrappers supply the
 * BmpType and AlignType values those methods take, read from Java static fields.
 */
using Android.Runtime;
using Java.Interop;

using System;

using Net.Cyredex.Utils;

namespace Net.Cyredex.Utils
{
	/// <summary>
	/// <para>Cyredex utility class for converting <c>android.graphics.Bitmap</c> into <c>byte[]</c>. </para>
	/// </summary>
	/// <remarks>
	///  <para>Cyredex utility class for converting <c>android.graphics.Bitmap</c> into <c>byte[]</c></para>
	/// </remarks>
	[global::Android.Runtime.Register ("net/cyredex/utils/BitmapToByteData", DoNotGenerateAcw=true)]
	public class BitmapToByteData : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the outer Java class; each nested enum keeps its own table under its
		/// "$"-joined nested class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("net/cyredex/utils/BitmapToByteData", typeof (BitmapToByteData));

		/// <summary>
		/// Raw handle of the Java class, read from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands _members to the Java.Lang.Object base, so JNI work on this instance resolves
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the Java class held by _members to the base type as this binding level's class;
		/// ThresholdType below gives the matching managed type.
		/// </summary>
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

		/// <summary>
		/// Used when an existing Java object is wrapped; the transfer value says whether the
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BitmapToByteData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BitmapToByteData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Obtaining the Java object, binding it with SetHandle and then running the "()V"
				// constructor in FinishCreateInstance must stay in this order, so that the wrapper
				// holds the handle before construction completes.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='BitmapToByteData']/method[@name='baBmpToSendData' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='net.cyredex.utils.BitmapToByteData.BmpType']]"
		[global::Android.Runtime.Register ("baBmpToSendData", "(ILandroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;)[B", "")]
		public static unsafe byte[] BaBmpToSendData (int m, global::Android.Graphics.Bitmap mBitmap, global::Net.Cyredex.Utils.BitmapToByteData.BmpType bmpType)
		{
			try {
				// The argument block lives on the stack for this call only, and its slot order
				// must follow the JNI signature: the int m, then the Bitmap handle, then the
				// BmpType handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (m);
				__args [1] = new JniArgumentValue ((object) mBitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) mBitmap).Handle);
				__args [2] = new JniArgumentValue ((object) bmpType == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmpType).Handle);
				// The name plus the full JNI signature picks the exact Java method; the return
				// type [B marks a Java byte array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("baBmpToSendData.(ILandroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;)[B", __args);
				// GetArray copies the Java array elements into a new managed byte[] and, because
				// of TransferLocalRef, releases the Java local reference afterwards.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Both reference arguments stay alive until the call has returned, so their Java
				// references are not released while Java may still read them; the int needs no
				// such guard.
				global::System.GC.KeepAlive (mBitmap);
				global::System.GC.KeepAlive (bmpType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='BitmapToByteData']/method[@name='downLoadBmpToSendData' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='net.cyredex.utils.BitmapToByteData.BmpType']]"
		[global::Android.Runtime.Register ("downLoadBmpToSendData", "(Landroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;)[B", "")]
		public static unsafe byte[] DownLoadBmpToSendData (global::Android.Graphics.Bitmap mBitmap, global::Net.Cyredex.Utils.BitmapToByteData.BmpType bmpType)
		{
			// Same marshalling as BaBmpToSendData without the leading int: the Bitmap handle goes
			// in slot 0 and the BmpType handle in slot 1, each sent as a zero handle when null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) mBitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) mBitmap).Handle);
				__args [1] = new JniArgumentValue ((object) bmpType == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmpType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("downLoadBmpToSendData.(Landroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;)[B", __args);
				// The returned Java byte array is copied into a new managed array and its local
				// reference is released.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (mBitmap);
				global::System.GC.KeepAlive (bmpType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='BitmapToByteData']/method[@name='downLoadBmpToSendTSCData' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='net.cyredex.utils.BitmapToByteData.BmpType']]"
		[global::Android.Runtime.Register ("downLoadBmpToSendTSCData", "(Landroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;)[B", "")]
		public static unsafe byte[] DownLoadBmpToSendTSCData (global::Android.Graphics.Bitmap mBitmap, global::Net.Cyredex.Utils.BitmapToByteData.BmpType bmpType)
		{
			// Takes the same two arguments as DownLoadBmpToSendData but calls the separately named
			// Java method downLoadBmpToSendTSCData, so the two are not interchangeable even though
			// their parameter lists match.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) mBitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) mBitmap).Handle);
				__args [1] = new JniArgumentValue ((object) bmpType == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmpType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("downLoadBmpToSendTSCData.(Landroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (mBitmap);
				global::System.GC.KeepAlive (bmpType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='BitmapToByteData']/method[@name='downLoadBmpToSendTSCdownloadcommand' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("downLoadBmpToSendTSCdownloadcommand", "(Landroid/graphics/Bitmap;)[B", "")]
		public static unsafe byte[] DownLoadBmpToSendTSCdownloadcommand (global::Android.Graphics.Bitmap mBitmap)
		{
			// Only the bitmap is sent, because this method has no BmpType parameter, so the bitmap
			// is the one wrapper kept alive below.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) mBitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) mBitmap).Handle);
				// Resolved by its full name and the "(Landroid/graphics/Bitmap;)[B" signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("downLoadBmpToSendTSCdownloadcommand.(Landroid/graphics/Bitmap;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (mBitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='BitmapToByteData']/method[@name='flashBmpToSendData' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='net.cyredex.utils.BitmapToByteData.BmpType']]"
		[global::Android.Runtime.Register ("flashBmpToSendData", "(Landroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;)[B", "")]
		public static unsafe byte[] FlashBmpToSendData (global::Android.Graphics.Bitmap mBitmap, global::Net.Cyredex.Utils.BitmapToByteData.BmpType bmpType)
		{
			// Same argument layout as DownLoadBmpToSendData, bound to the Java method
			// flashBmpToSendData.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) mBitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) mBitmap).Handle);
				__args [1] = new JniArgumentValue ((object) bmpType == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmpType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("flashBmpToSendData.(Landroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (mBitmap);
				global::System.GC.KeepAlive (bmpType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='BitmapToByteData']/method[@name='rasterBmpToSendData' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='net.cyredex.utils.BitmapToByteData.BmpType']]"
		[global::Android.Runtime.Register ("rasterBmpToSendData", "(ILandroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;)[B", "")]
		public static unsafe byte[] RasterBmpToSendData (int m, global::Android.Graphics.Bitmap mBitmap, global::Net.Cyredex.Utils.BitmapToByteData.BmpType bmpType)
		{
			// Three-argument overload; the Java name rasterBmpToSendData is shared with the
			// five-argument overload below, so only the signature string in the call tells them
			// apart.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (m);
				__args [1] = new JniArgumentValue ((object) mBitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) mBitmap).Handle);
				__args [2] = new JniArgumentValue ((object) bmpType == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmpType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("rasterBmpToSendData.(ILandroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (mBitmap);
				global::System.GC.KeepAlive (bmpType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='BitmapToByteData']/method[@name='rasterBmpToSendData' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='net.cyredex.utils.BitmapToByteData.BmpType'] and parameter[4][@type='net.cyredex.utils.BitmapToByteData.AlignType'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("rasterBmpToSendData", "(ILandroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;Lnet/cyredex/utils/BitmapToByteData$AlignType;I)[B", "")]
		public static unsafe byte[] RasterBmpToSendData (int m, global::Android.Graphics.Bitmap mBitmap, global::Net.Cyredex.Utils.BitmapToByteData.BmpType bmpType, global::Net.Cyredex.Utils.BitmapToByteData.AlignType alignType, int pagewidth)
		{
			// Five-argument overload adding an AlignType and the int pagewidth; the slots go m,
			// bitmap, bmpType, alignType, pagewidth, matching the order of the JNI signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (m);
				__args [1] = new JniArgumentValue ((object) mBitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) mBitmap).Handle);
				__args [2] = new JniArgumentValue ((object) bmpType == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmpType).Handle);
				// A null alignType is sent as a zero handle, like the other reference arguments.
				__args [3] = new JniArgumentValue ((object) alignType == null ? IntPtr.Zero : ((global::Java.Lang.Object) alignType).Handle);
				__args [4] = new JniArgumentValue (pagewidth);
				// A change to the parameter list needs a matching change to this signature string;
				// a mismatch only shows when the method lookup fails at run time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("rasterBmpToSendData.(ILandroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;Lnet/cyredex/utils/BitmapToByteData$AlignType;I)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// All three reference arguments stay alive until Java returns; m and pagewidth are
				// plain ints and need no guard.
				global::System.GC.KeepAlive (mBitmap);
				global::System.GC.KeepAlive (bmpType);
				global::System.GC.KeepAlive (alignType);
			}
		}

		/// <summary>
		/// Managed peer for the nested Java enum AlignType, with the constants Center, Left and
		/// Right that RasterBmpToSendData takes as alignType.
		/// </summary>
		[global::Android.Runtime.Register ("net/cyredex/utils/BitmapToByteData$AlignType", DoNotGenerateAcw=true)]
		public sealed class AlignType : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup table for the nested class; its JNI name joins the outer and inner class
			/// names with "$".
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("net/cyredex/utils/BitmapToByteData$AlignType", typeof (AlignType));

			/// <summary>
			/// Reads the Java static field Center on every access and wraps the returned object;
			/// the field signature string names AlignType as its type.
			/// </summary>
			[global::Android.Runtime.Register ("Center")]
			public static global::Net.Cyredex.Utils.BitmapToByteData.AlignType Center {
				get {
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.BitmapToByteData.AlignType> (_members.StaticFields.GetObjectValue ("Center.Lnet/cyredex/utils/BitmapToByteData$AlignType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same static-field read as Center, for the Left constant.
			/// </summary>
			[global::Android.Runtime.Register ("Left")]
			public static global::Net.Cyredex.Utils.BitmapToByteData.AlignType Left {
				get {
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.BitmapToByteData.AlignType> (_members.StaticFields.GetObjectValue ("Left.Lnet/cyredex/utils/BitmapToByteData$AlignType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same static-field read, for the Right constant.
			/// </summary>
			[global::Android.Runtime.Register ("Right")]
			public static global::Net.Cyredex.Utils.BitmapToByteData.AlignType Right {
				get {
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.BitmapToByteData.AlignType> (_members.StaticFields.GetObjectValue ("Right.Lnet/cyredex/utils/BitmapToByteData$AlignType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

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

			/// <summary>
			/// Wraps an existing Java enum object; because it is internal, code outside this
			/// assembly gets values only through the static properties, ValueOf or Values.
			/// </summary>
			internal AlignType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='BitmapToByteData.AlignType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lnet/cyredex/utils/BitmapToByteData$AlignType;", "")]
			public static unsafe global::Net.Cyredex.Utils.BitmapToByteData.AlignType ValueOf (string p0)
			{
				// The managed string is copied into a new Java string whose local reference this
				// method owns and must free.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The name must match a constant exactly, for example "Center"; a name that
					// matches no constant makes Java's enum valueOf throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lnet/cyredex/utils/BitmapToByteData$AlignType;", __args);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.BitmapToByteData.AlignType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string even when the call throws, because no wrapper took
					// ownership of it.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='BitmapToByteData.AlignType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lnet/cyredex/utils/BitmapToByteData$AlignType;", "")]
			public static unsafe global::Net.Cyredex.Utils.BitmapToByteData.AlignType[] Values ()
			{
				try {
					// The Java method takes no arguments, so no argument block is passed.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lnet/cyredex/utils/BitmapToByteData$AlignType;", null);
					// The Java array of constants is converted element by element into AlignType
					// wrappers, in the order the Java side returns them.
					return (global::Net.Cyredex.Utils.BitmapToByteData.AlignType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Cyredex.Utils.BitmapToByteData.AlignType));
				} finally {
				}
			}
		}

		/// <summary>
		/// Managed peer for the nested Java enum BmpType, whose constants Dithering and Threshold
		/// the conversion methods above take as their bmpType argument.
		/// </summary>
		[global::Android.Runtime.Register ("net/cyredex/utils/BitmapToByteData$BmpType", DoNotGenerateAcw=true)]
		public sealed class BmpType : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup table keyed by the "$"-joined nested class name.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("net/cyredex/utils/BitmapToByteData$BmpType", typeof (BmpType));

			/// <summary>
			/// Reads the Java static field Dithering on each access and wraps it.
			/// </summary>
			[global::Android.Runtime.Register ("Dithering")]
			public static global::Net.Cyredex.Utils.BitmapToByteData.BmpType Dithering {
				get {
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.BitmapToByteData.BmpType> (_members.StaticFields.GetObjectValue ("Dithering.Lnet/cyredex/utils/BitmapToByteData$BmpType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java static field Threshold; it is unrelated to the ThresholdClass and
			/// ThresholdType members, which describe the binding itself.
			/// </summary>
			[global::Android.Runtime.Register ("Threshold")]
			public static global::Net.Cyredex.Utils.BitmapToByteData.BmpType Threshold {
				get {
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.BitmapToByteData.BmpType> (_members.StaticFields.GetObjectValue ("Threshold.Lnet/cyredex/utils/BitmapToByteData$BmpType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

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

			/// <summary>
			/// Wraps an existing BmpType Java object; callers normally reach values through
			/// Dithering, Threshold, ValueOf or Values.
			/// </summary>
			internal BmpType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='BitmapToByteData.BmpType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lnet/cyredex/utils/BitmapToByteData$BmpType;", "")]
			public static unsafe global::Net.Cyredex.Utils.BitmapToByteData.BmpType ValueOf (string p0)
			{
				// Copies the name into a Java string local reference owned by this method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// For example, "Threshold" yields the Threshold constant; an unknown name
					// makes the Java valueOf call throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lnet/cyredex/utils/BitmapToByteData$BmpType;", __args);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.BitmapToByteData.BmpType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the Java string in every case, including when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='BitmapToByteData.BmpType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lnet/cyredex/utils/BitmapToByteData$BmpType;", "")]
			public static unsafe global::Net.Cyredex.Utils.BitmapToByteData.BmpType[] Values ()
			{
				try {
					// No arguments are passed; the result is a Java array of BmpType constants.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lnet/cyredex/utils/BitmapToByteData$BmpType;", null);
					// Each element of the Java array is wrapped as a BmpType in the returned
					// managed array.
					return (global::Net.Cyredex.Utils.BitmapToByteData.BmpType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Cyredex.Utils.BitmapToByteData.BmpType));
				} finally {
				}
			}
		}
		
	}
}
