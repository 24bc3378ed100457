/*
 * Wraps a Java class and its two nested Java classes, c004$c001 and c004$c002, for managed code
 * through JNI. Each of the three classes has its own class_ref, class handle and method-ID slots,
 * so lookups for one never use another's IDs. C004 exposes int and int[] instance calls and static
 * factories taking an int. It also has M001 taking a C001, which returns a C002, and C002.M004 in
 * turn returns an array of C004.C001. Method IDs are looked up lazily, and returned references are
 * wrapped with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA {
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p006/velviza/c004", DoNotGenerateAcw=true)]
	public sealed class C004 : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first class_ref access and reused after that. It is separate
		/// from the nested classes' handles of the same name.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/p006/velviza/c004", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C004); }
		}

		internal C004 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	/// <summary>
	/// The nested binding maps to the Java inner class c004$c001. Its name after the $ separator
	/// must match the JVM's binary name.
	/// </summary>
	[global::Android.Runtime.Register ("velviza/velviza/velviza/p006/velviza/c004$c001", DoNotGenerateAcw=true)]
		public sealed class C001 : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velviza/velviza/velviza/p006/velviza/c004$c001", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (C001); }
			}

			internal C001 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// RegisterAttribute is the same attribute as the Register used elsewhere, written with
			/// its full name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("m001", "()I", "")]
			public unsafe int M001 ()
			{
				if (id_m001 == IntPtr.Zero)
					id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()I");
				// Calls m001 on the Java c004$c001 instance and returns its int directly.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_m001);
			}

			static IntPtr id_m001;


			[global::Android.Runtime.RegisterAttribute ("m002", "()I", "")]
			public unsafe int M002 ()
			{
				if (id_m002 == IntPtr.Zero)
					id_m002 = JNIEnv.GetMethodID (class_ref, "m002", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_m002);
			}

			static IntPtr id_m002;

		}

	[global::Android.Runtime.Register ("velviza/velviza/velviza/p006/velviza/c004$c002", DoNotGenerateAcw=true)]
		public sealed class C002 : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velviza/velviza/velviza/p006/velviza/c004$c002", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (C002); }
			}

			internal C002 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// These slots belong to C002 and are looked up against C002's class_ref, even though
			/// C001 and C004 use the same member names.
			/// </summary>
			static IntPtr id_m001;

			[global::Android.Runtime.Register ("m001", "()I", "")]
			public unsafe int M001 ()
			{
				if (id_m001 == IntPtr.Zero)
					id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_m001);
			}

			static IntPtr id_m002;
			[global::Android.Runtime.Register ("m002", "()I", "")]
			public unsafe int M002 ()
			{
				if (id_m002 == IntPtr.Zero)
					id_m002 = JNIEnv.GetMethodID (class_ref, "m002", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_m002);
			}

			static IntPtr id_m003;
			[global::Android.Runtime.Register ("m003", "()I", "")]
			public unsafe int M003 ()
			{
				if (id_m003 == IntPtr.Zero)
					id_m003 = JNIEnv.GetMethodID (class_ref, "m003", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_m003);
			}

			static IntPtr id_m004;
			/// <summary>
			/// Returns an array of the nested C004.C001 wrappers, linking the two nested classes.
			/// </summary>
			[global::Android.Runtime.Register ("m004", "()[Lp001/velviza/velviza/p006/velviza/c004$c001;", "")]
			public unsafe global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C004.C001[] M004 ()
			{
				if (id_m004 == IntPtr.Zero)
					id_m004 = JNIEnv.GetMethodID (class_ref, "m004", "()[Lp001/velviza/velviza/p006/velviza/c004$c001;");
				// GetArray builds a managed C004.C001[] from the Java array, wrapping each
				// element, and releases the array's local reference.
				return (global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C004.C001[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_m004), JniHandleOwnership.TransferLocalRef, typeof (global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C004.C001));
			}

		}

		[global::Android.Runtime.Register ("m001", "()I", "")]
		public unsafe int M001 ()
		{
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()I");
			return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_m001);
		}

		static IntPtr id_m001;

		/// <summary>
		/// Slot for the static overload m001(I). It is separate from id_m001 because the signatures
		/// differ.
		/// </summary>
		static IntPtr id_m001_I;
		[global::Android.Runtime.Register ("m001", "(I)Lp001/velviza/velviza/p006/velviza/c004;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C004 M001 (int p0)
		{
			if (id_m001_I == IntPtr.Zero)
				id_m001_I = JNIEnv.GetStaticMethodID (class_ref, "m001", "(I)Lp001/velviza/velviza/p006/velviza/c004;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C004> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m001_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// p0 is the namespace-level C001, not the nested C004.C001. The JNI signature refers to
		/// that top-level class.
		/// </summary>
		static IntPtr id_m001_Lp001_velviza_velviza_p006_velviza_c001_;
		[global::Android.Runtime.Register ("m001", "(Lp001/velviza/velviza/p006/velviza/c001;)Lp001/velviza/velviza/p006/velviza/c004$c002;", "")]
		public unsafe global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C004.C002 M001 (global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C001 p0)
		{
			if (id_m001_Lp001_velviza_velviza_p006_velviza_c001_ == IntPtr.Zero)
				id_m001_Lp001_velviza_velviza_p006_velviza_c001_ = JNIEnv.GetMethodID (class_ref, "m001", "(Lp001/velviza/velviza/p006/velviza/c001;)Lp001/velviza/velviza/p006/velviza/c004$c002;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is wrapped as the nested C004.C002. The local reference passes to the
			// wrapper through TransferLocalRef.
			var __rm = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C004.C002> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_m001_Lp001_velviza_velviza_p006_velviza_c001_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps p0 alive until the Java call finishes, so its handle stays valid while it is
			// passed as an argument.
			GC.KeepAlive (p0);
			return __rm;
		}

		static IntPtr id_m002;

		static IntPtr id_m002_I;

		[global::Android.Runtime.Register ("m002", "()[I", "")]
		public unsafe int[] M002 ()
		{
			if (id_m002 == IntPtr.Zero)
				id_m002 = JNIEnv.GetMethodID (class_ref, "m002", "()[I");
			// typeof(int) tells GetArray to copy the Java int array into a managed int[].
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_m002), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		[global::Android.Runtime.Register ("m002", "(I)Lp001/velviza/velviza/p006/velviza/c004;", "")]
		public static unsafe global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C004 M002 (int p0)
		{
			if (id_m002_I == IntPtr.Zero)
				id_m002_I = JNIEnv.GetStaticMethodID (class_ref, "m002", "(I)Lp001/velviza/velviza/p006/velviza/c004;");
			JValue* __args = stackalloc JValue [1];
			// The int argument is passed as the single JValue. The static factory's result is
			// wrapped as C004, or comes back as null.
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.P006.VELVIZA.C004> (JNIEnv.CallStaticObjectMethod  (class_ref, id_m002_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static IntPtr id_m003;
		[global::Android.Runtime.Register ("m003", "()I", "")]
		public unsafe int M003 ()
		{
			if (id_m003 == IntPtr.Zero)
				id_m003 = JNIEnv.GetMethodID (class_ref, "m003", "()I");
			return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_m003);
		}

		/// <summary>
		/// Instance call m004 ()I, which caches its ID on first use.
		/// </summary>
		static IntPtr id_m004;
		[global::Android.Runtime.Register ("m004", "()I", "")]
		public unsafe int M004 ()
		{
			if (id_m004 == IntPtr.Zero)
				id_m004 = JNIEnv.GetMethodID (class_ref, "m004", "()I");
			return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_m004);
		}

	}
}
