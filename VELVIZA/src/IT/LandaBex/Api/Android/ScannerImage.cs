/*
 * Gives C# read and write access to the six public fields of a Java-side scanner image object
 * through JNI: a Bitmap, bits per pixel, height, inclination, color count and width. Each property
 * looks up its Java field ID on first use and keeps it in a static field. It then reads or writes
 * through the instance Handle. The class reference comes from FindClass, which keeps its result in
 * java_class_handle. Both public constructors create the Java object in two steps. A C# subclass
 * goes through its runtime type and signature string, while the exact type goes through a cached
 * constructor ID.
 */
using System;
using Android.Runtime;

namespace IT.LandaBex.Api.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerImage']"
	[global::Android.Runtime.Register ("it/custom/printer/api/android/ScannerImage", DoNotGenerateAcw=true)]
	public class ScannerImage : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerImage']/field[@name='Image']"
		[Register ("Image")]
		public global::Android.Graphics.Bitmap Image {
			get {
				// The field ID is resolved once and stored in a static, so every instance and both
				// accessors share it. Concurrent first calls only repeat the lookup and store the
				// same ID.
				if (Image_jfieldId == IntPtr.Zero)
					Image_jfieldId = JNIEnv.GetFieldID (class_ref, "Image", "Landroid/graphics/Bitmap;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it over
				// to GetObject, so no DeleteLocalRef is needed here. A null Java field gives
				// IntPtr.Zero and a null Bitmap.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, Image_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (Image_jfieldId == IntPtr.Zero)
					Image_jfieldId = JNIEnv.GetFieldID (class_ref, "Image", "Landroid/graphics/Bitmap;");
				// ToLocalJniHandle makes a fresh local reference for the Bitmap, which this setter
				// owns and has to release itself.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, Image_jfieldId, native_value);
				} finally {
					// Releasing in finally frees the local reference even when SetField throws, so
					// repeated sets do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// IntPtr.Zero means the ID has not been resolved yet. The first call to either the getter
		/// or the setter fills it in.
		/// </summary>
		static IntPtr Image_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerImage']/field[@name='ImageBitsPerPixel']"
		[Register ("ImageBitsPerPixel")]
		public int ImageBitsPerPixel {
			get {
				if (ImageBitsPerPixel_jfieldId == IntPtr.Zero)
					ImageBitsPerPixel_jfieldId = JNIEnv.GetFieldID (class_ref, "ImageBitsPerPixel", "I");
				// A Java int and a C# int are both 32-bit, so the value passes unchanged with no
				// conversion or range check.
				return JNIEnv.GetIntField (Handle, ImageBitsPerPixel_jfieldId);
			}
			set {
				if (ImageBitsPerPixel_jfieldId == IntPtr.Zero)
					ImageBitsPerPixel_jfieldId = JNIEnv.GetFieldID (class_ref, "ImageBitsPerPixel", "I");
				JNIEnv.SetField (Handle, ImageBitsPerPixel_jfieldId, value);
			}
		}
		static IntPtr ImageBitsPerPixel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerImage']/field[@name='ImageHeight']"
		[Register ("ImageHeight")]
		public int ImageHeight {
			get {
				if (ImageHeight_jfieldId == IntPtr.Zero)
					ImageHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "ImageHeight", "I");
				return JNIEnv.GetIntField (Handle, ImageHeight_jfieldId);
			}
			set {
				if (ImageHeight_jfieldId == IntPtr.Zero)
					ImageHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "ImageHeight", "I");
				JNIEnv.SetField (Handle, ImageHeight_jfieldId, value);
			}
		}
		static IntPtr ImageHeight_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerImage']/field[@name='ImageInclination']"
		[Register ("ImageInclination")]
		public float ImageInclination {
			get {
				if (ImageInclination_jfieldId == IntPtr.Zero)
					ImageInclination_jfieldId = JNIEnv.GetFieldID (class_ref, "ImageInclination", "F");
				// The signature F marks a Java float, which maps to a C# float one to one.
				return JNIEnv.GetFloatField (Handle, ImageInclination_jfieldId);
			}
			set {
				if (ImageInclination_jfieldId == IntPtr.Zero)
					ImageInclination_jfieldId = JNIEnv.GetFieldID (class_ref, "ImageInclination", "F");
				JNIEnv.SetField (Handle, ImageInclination_jfieldId, value);
			}
		}
		static IntPtr ImageInclination_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerImage']/field[@name='ImageNumColors']"
		[Register ("ImageNumColors")]
		public int ImageNumColors {
			get {
				if (ImageNumColors_jfieldId == IntPtr.Zero)
					ImageNumColors_jfieldId = JNIEnv.GetFieldID (class_ref, "ImageNumColors", "I");
				return JNIEnv.GetIntField (Handle, ImageNumColors_jfieldId);
			}
			set {
				if (ImageNumColors_jfieldId == IntPtr.Zero)
					ImageNumColors_jfieldId = JNIEnv.GetFieldID (class_ref, "ImageNumColors", "I");
				JNIEnv.SetField (Handle, ImageNumColors_jfieldId, value);
			}
		}
		static IntPtr ImageNumColors_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerImage']/field[@name='ImageWidth']"
		[Register ("ImageWidth")]
		public int ImageWidth {
			get {
				if (ImageWidth_jfieldId == IntPtr.Zero)
					ImageWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "ImageWidth", "I");
				return JNIEnv.GetIntField (Handle, ImageWidth_jfieldId);
			}
			set {
				if (ImageWidth_jfieldId == IntPtr.Zero)
					ImageWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "ImageWidth", "I");
				JNIEnv.SetField (Handle, ImageWidth_jfieldId, value);
			}
		}
		static IntPtr ImageWidth_jfieldId;

		/// <summary>
		/// FindClass fills java_class_handle on the first call and reuses it on later calls, so
		/// this cheap getter can be called on every field lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/custom/printer/api/android/ScannerImage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScannerImage); }
		}

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		/// <summary>
		/// The runtime calls this constructor to wrap an already existing Java object. The transfer
		/// argument decides whether this wrapper takes over the passed reference.
		/// </summary>
		protected ScannerImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerImage']/constructor[@name='ScannerImage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ScannerImage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the object is already bound to a Java instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs its own Java peer, so creation goes by the runtime type and the
			// signature string and skips this class's cached constructor ID.
			if (GetType () != typeof (ScannerImage)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument <init> ID is cached once. The Java object is then allocated, bound
			// with SetHandle, and only afterwards initialized by FinishCreateInstance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Landroid_graphics_Bitmap_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerImage']/constructor[@name='ScannerImage' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Landroid/graphics/Bitmap;[B)V", "")]
		public unsafe ScannerImage (global::Android.Graphics.Bitmap img, byte[] bHeaderBMP) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// bHeaderBMP is copied into a new Java byte[] whose local reference is released in the
			// finally block.
			IntPtr native_bHeaderBMP = JNIEnv.NewArray (bHeaderBMP);
			try {
				// Two stack slots carry the Bitmap and the Java array in the order that the
				// signature (Landroid/graphics/Bitmap;[B)V lists them.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (img);
				__args [1] = new JValue (native_bHeaderBMP);
				if (GetType () != typeof (ScannerImage)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/graphics/Bitmap;[B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/graphics/Bitmap;[B)V", __args);
					return;
				}

				if (id_ctor_Landroid_graphics_Bitmap_arrayB == IntPtr.Zero)
					id_ctor_Landroid_graphics_Bitmap_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/Bitmap;[B)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_Bitmap_arrayB, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_Bitmap_arrayB, __args);
			} finally {
				// This cleanup runs only when bHeaderBMP is non-null. It copies any changes the
				// Java constructor made to the array back into bHeaderBMP, frees the local
				// reference, and keeps img and the array reachable until the native calls have
				// returned.
				if (bHeaderBMP != null) {
					JNIEnv.CopyArray (native_bHeaderBMP, bHeaderBMP);
					JNIEnv.DeleteLocalRef (native_bHeaderBMP);
					GC.KeepAlive (img);
					GC.KeepAlive (bHeaderBMP);
				}
			}
		}
	}
}
