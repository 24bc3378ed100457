using System;
using Android.Runtime;

namespace Com.Talvafen.Print.Escpos {
	[global::Android.Runtime.Register ("com/talvafen/print/escpos/FormatCMD", DoNotGenerateAcw=true)]
	public class FormatCMD : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference; FindClass fills it through the ref argument on first use and
		/// returns the cached value afterward, so the Java class is looked up only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvafen/print/escpos/FormatCMD", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type these bindings
		/// belong to; each method compares GetType() with ThresholdType to choose between a virtual
		/// and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FormatCMD); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes
		/// ownership of that JNI reference.
		/// </summary>
		protected FormatCMD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public FormatCMD () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the base constructor already attached a Java instance, no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java peer of its own registered type, so creation goes
			// through GetType() rather than the FormatCMD class and constructor ID.
			if (GetType () != typeof (FormatCMD)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is looked up on the first direct construction and
			// reused after that.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_BitmapToBMPData_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate that the Register attribute on BitmapToBMPData
		/// names, letting Java reach a managed override.
		/// </summary>
		static Delegate GetBitmapToBMPData_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_BitmapToBMPData_Landroid_graphics_Bitmap_ == null)
				cb_BitmapToBMPData_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BitmapToBMPData_Landroid_graphics_Bitmap_);
			return cb_BitmapToBMPData_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the Java this and bitmap without taking over their references, calls the managed
		/// method, and copies the resulting byte[] into a new Java array for the caller.
		/// </summary>
		static IntPtr n_BitmapToBMPData_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Com.Talvafen.Print.Escpos.FormatCMD __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.FormatCMD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.BitmapToBMPData (bitmap));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_BitmapToBMPData_Landroid_graphics_Bitmap_;
		[Register ("BitmapToBMPData", "(Landroid/graphics/Bitmap;)[B", "GetBitmapToBMPData_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe byte[] BitmapToBMPData (global::Android.Graphics.Bitmap bitmap)
		{
			if (id_BitmapToBMPData_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_BitmapToBMPData_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "BitmapToBMPData", "(Landroid/graphics/Bitmap;)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmap);
			byte[] __ret;
			// A subclass uses a nonvirtual call to FormatCMD's Java method, so a managed override
			// that calls base does not get dispatched back into itself. GetArray with
			// TransferLocalRef releases the returned local reference after copying it to byte[].
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_BitmapToBMPData_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "BitmapToBMPData", "(Landroid/graphics/Bitmap;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Keeps the bitmap wrapper reachable until the Java call has returned, so its handle
			// stays valid during the call.
			GC.KeepAlive (bitmap);
			return __ret;
		}

		static Delegate cb_jbitmap2cmd_arrayBIarrayBI;
#pragma warning disable 0169
		static Delegate GetJbitmap2cmd_arrayBIarrayBIHandler ()
		{
			if (cb_jbitmap2cmd_arrayBIarrayBI == null)
				cb_jbitmap2cmd_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int>) n_Jbitmap2cmd_arrayBIarrayBI);
			return cb_jbitmap2cmd_arrayBIarrayBI;
		}

		/// <summary>
		/// Copies both Java arrays into managed arrays and runs the managed method. It then copies
		/// both arrays back, so writes made by an override, especially into outData, reach the Java
		/// caller.
		/// </summary>
		static int n_Jbitmap2cmd_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int dataSize, IntPtr native_outData, int outDataMaxSize)
		{
			global::Com.Talvafen.Print.Escpos.FormatCMD __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.FormatCMD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] outData = (byte[]) JNIEnv.GetArray (native_outData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Jbitmap2cmd (data, dataSize, outData, outDataMaxSize);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			if (outData != null)
				JNIEnv.CopyArray (outData, native_outData);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_jbitmap2cmd_arrayBIarrayBI;
		[Register ("jbitmap2cmd", "([BI[BI)I", "GetJbitmap2cmd_arrayBIarrayBIHandler")]
		public virtual unsafe int Jbitmap2cmd (byte[] data, int dataSize, byte[] outData, int outDataMaxSize)
		{
			if (id_jbitmap2cmd_arrayBIarrayBI == IntPtr.Zero)
				id_jbitmap2cmd_arrayBIarrayBI = JNIEnv.GetMethodID (class_ref, "jbitmap2cmd", "([BI[BI)I");
			// The managed arrays are copied into new Java arrays; Java writes into these copies,
			// not into data or outData directly.
			IntPtr native_data = JNIEnv.NewArray (data);
			IntPtr native_outData = JNIEnv.NewArray (outData);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (dataSize);
				__args [2] = new JValue (native_outData);
				__args [3] = new JValue (outDataMaxSize);
				int __ret;
				// Uses the same virtual versus nonvirtual dispatch choice as BitmapToBMPData.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_jbitmap2cmd_arrayBIarrayBI, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jbitmap2cmd", "([BI[BI)I"), __args);
				return __ret;
			} finally {
				// Runs even when the Java call throws. Each non-null array gets the Java contents
				// copied back before its local reference is deleted, and null arrays are skipped.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				if (outData != null) {
					JNIEnv.CopyArray (native_outData, outData);
					JNIEnv.DeleteLocalRef (native_outData);
				}
				// Keeps both managed arrays reachable until the copy-back has finished.
				GC.KeepAlive (data);
				GC.KeepAlive (outData);
			}
		}

	}
}
