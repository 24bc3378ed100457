/*
 * Derives from C015 and adds one static Java method, M001, which returns a C008 object. The method
 * ID is cached after its first lookup, and the returned reference is wrapped with the wrapper
 * taking over ownership.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c008']"
	[Register ("velviza/velviza/velviza/c008", DoNotGenerateAcw=true)]
	public sealed class C008 : global::VELVIZA.VELVIZA.VELVIZA.C015 {

		static IntPtr id_m001;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c008']/method[@name='m001' and count(parameter)=0]"
		[Register ("m001", "()Lp001/velviza/velviza/c008;", "")]
		public static global::VELVIZA.VELVIZA.VELVIZA.C008 M001 ()
		{
			// The static method ID is looked up once on class_ref and reused by later M001 calls.
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetStaticMethodID (class_ref, "m001", "()Lp001/velviza/velviza/c008;");
			return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C008> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Java class handle filled by FindClass on the first use of class_ref. It belongs to C008
		/// and is separate from the handle kept by C015.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c008", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C008); }
		}

		/// <summary>
		/// Wraps an existing Java reference. Ownership follows transfer, and the C015 base
		/// constructor receives it.
		/// </summary>
		internal C008 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
