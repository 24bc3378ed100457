/*
 * Binds a Java class that exposes two static overloads. Each takes a byte array, one of them also
 * an int, and returns a C001 peer. Each overload copies the managed array into a new Java array
 * and calls the static method through a method ID looked up once. It then copies the Java array
 * back, so any writes the Java side made reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace VELVIZA.VELVIZA.VELVIZA.VELVIZA.VELVIZA {
	[global::Android.Runtime.Register ("velviza/velviza/velviza/velviza/velviza/c002", DoNotGenerateAcw=true)]
	public sealed class C002 : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/velviza/velviza/c002", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C002); }
		}

		internal C002 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_m001_arrayB;
		[global::Android.Runtime.Register ("m001", "([B)Lp001/velviza/velviza/velviza/velviza/c001;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.VELVIZA.VELVIZA.C001 M001 (byte[] p0)
		{
			if (id_m001_arrayB == IntPtr.Zero) {
				id_m001_arrayB = JNIEnv.GetStaticMethodID (class_ref, "m001", "([B)Lp001/velviza/velviza/velviza/velviza/c001;");
			}
			// NewArray creates a Java byte[] copy of p0; a null p0 yields a zero handle, which
			// Java receives as null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.VELVIZA.VELVIZA.C001> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// In finally, so copy-back and local-ref release happen even if the call throws;
				// if Java sets element 0 to 5, p0[0] reads 5 afterwards.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static IntPtr id_m001_arrayBI;
		[global::Android.Runtime.Register ("m001", "([BI)Lp001/velviza/velviza/velviza/velviza/c001;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.VELVIZA.VELVIZA.C001 M001 (byte[] p0, int p1)
		{
			if (id_m001_arrayBI == IntPtr.Zero) {
				id_m001_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "m001", "([BI)Lp001/velviza/velviza/velviza/velviza/c001;");
			}
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The int goes second, matching the ([BI) signature order.
				__args [1] = new JValue (p1);
				var __rm = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.VELVIZA.VELVIZA.C001> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_arrayBI, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}
	}
}
