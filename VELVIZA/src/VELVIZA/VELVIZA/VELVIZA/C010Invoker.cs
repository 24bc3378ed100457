/*
 * Concrete subclass of the abstract C010 that Java c010 objects can be wrapped in. It implements
 * both abstract m001 overloads as direct virtual Java calls. Because its ThresholdType returns
 * C010Invoker, the inherited overridable methods in C010 take their virtual-call path for
 * instances of this type.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA
{

	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']"
	[global::Android.Runtime.Register ("velviza/velviza/velviza/c010", DoNotGenerateAcw=true)]
	internal class C010Invoker : C010 {

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='m001' and count(parameter)=0]"
		[Register ("m001", "()[B", "GetM001Handler")]
		public override unsafe byte[] M001 ()
		{
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()[B");
			// The returned Java array is copied into a managed byte[], and the local reference is
			// taken over and released.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_m001), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("m001", "(I[B)[B", "GetM001_IarrayBHandler")]
		public override unsafe byte[] M001 (int p0, byte[] p1)
		{
			if (id_m001_IarrayB == IntPtr.Zero)
				id_m001_IarrayB = JNIEnv.GetMethodID (class_ref, "m001", "(I[B)[B");
			// p1 is copied into a new Java array for the call. Afterwards, Java's changes are
			// copied back into p1 and the local reference is deleted; both steps are skipped when
			// p1 is null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			byte[] __ret;
			try {
				JValue* __jargs = stackalloc JValue [2];
				__jargs [0] = new JValue (p0);
				__jargs [1] = new JValue (native_p1);
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_m001_IarrayB, __jargs), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			// Keeps p1 alive until after the copy-back has finished.
			GC.KeepAlive (p1);
			return __ret;
		}

		static IntPtr id_m001;
		static IntPtr id_m001_IarrayB;
		public C010Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (C010Invoker); }
		}

	}
}
