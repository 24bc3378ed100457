/*
 * Wraps a Java class whose objects are built from two ints and offers two instance methods that
 * each return an int. Both methods and the constructor use JNI, with method IDs cached in static
 * fields after the first lookup. The public constructor creates the Java object and binds its
 * handle to the new C# wrapper. M001 and M002 then call into that object through Handle, so they
 * need an instance built this way or wrapped by the runtime through the internal constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c006']"
	[Register ("velviza/velviza/velviza/c006", DoNotGenerateAcw=true)]
	public sealed class C006 : global::Java.Lang.Object {


		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c006", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C006); }
		}

		internal C006 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c006']/constructor[@name='c006' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe C006 (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper. In that
			// case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both ints are packed into a two-slot JValue array in the same order as the (II)V
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != typeof (C006)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
				return;
			}

			// The Java constructor ID is looked up once and cached. StartCreateInstance allocates
			// the object, SetHandle binds it to this wrapper, and FinishCreateInstance runs the
			// constructor with the two ints.
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}

		static IntPtr id_m001;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c006']/method[@name='m001' and count(parameter)=0]"
		[Register ("m001", "()I", "")]
		public int M001 ()
		{
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()I");
			// Returns the primitive int from the Java method directly, with no reference to
			// release.
			return JNIEnv.CallIntMethod (Handle, id_m001);
		}

		static IntPtr id_m002;
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c006']/method[@name='m002' and count(parameter)=0]"
		[Register ("m002", "()I", "")]
		public int M002 ()
		{
			if (id_m002 == IntPtr.Zero)
				id_m002 = JNIEnv.GetMethodID (class_ref, "m002", "()I");
			// Follows the same cached-ID pattern as M001 with its own ID field, so the two lookups
			// never share a cache.
			return JNIEnv.CallIntMethod (Handle, id_m002);
		}
	}
}
