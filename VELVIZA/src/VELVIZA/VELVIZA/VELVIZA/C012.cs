/*
 * Binds the sealed Java class velviza/velviza/velviza/c012, a subclass of C015, and exposes only a
 * static m001 that returns a C012 obtained from Java.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA
{

	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c012']"
	[Register ("velviza/velviza/velviza/c012", DoNotGenerateAcw=true)]
	public sealed class C012 : global::VELVIZA.VELVIZA.VELVIZA.C015 {

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c012']/method[@name='m001' and count(parameter)=0]"
		[Register ("m001", "()Lp001/velviza/velviza/c012;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.C012 M001 ()
		{
			// The static method ID is looked up with GetStaticMethodID and cached. The call
			// targets the class, not an instance, so no Handle is needed.
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetStaticMethodID (class_ref, "m001", "()Lp001/velviza/velviza/c012;");
			try {
				return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C012> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Class reference cache that FindClass fills on the first access of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c012", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C012); }
		}

		static IntPtr id_m001;
		/// <summary>
		/// Wraps an existing Java reference, such as the one M001 gets back from Java.
		/// </summary>
		internal C012 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
