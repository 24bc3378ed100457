/*
 * Wraps a Java class so managed code can construct it and call its methods through JNI. Each
 * constructor and method looks up a JNI method ID once, caches it in a static field, packs its
 * arguments into a stack-allocated JValue block, and calls the Java member on this object's
 * Handle. Each virtual method is paired with a static GetXHandler/n_X callback that the Register
 * attribute names. When a managed subclass overrides a method, a call from Java lands in n_X,
 * which finds the managed peer and runs the override. Array arguments are copied across the
 * boundary and written back after the call, in both directions, so edits made by the callee reach
 * the caller's array.
 */
using System;
using Android.Runtime;

namespace IT.LandaBex.Api.Android.P005 {
	/// <summary>
	/// The attribute binds this type to the Java class at the given slash-separated JNI name.
	/// DoNotGenerateAcw=true means no Android callable wrapper is emitted for this type, because it
	/// binds a Java class that already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("it/custom/printer/api/android/p005/c001", DoNotGenerateAcw=true)]
	public class C001 : Java.Lang.Object {
		/// <summary>
		/// Holds the class reference once FindClass has resolved it and stays IntPtr.Zero until
		/// class_ref is first read. Every method-ID lookup below goes through class_ref, so this is
		/// filled before any Java call is made.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Because the cache is passed by ref, FindClass returns the stored handle when the
				// field is already set and only resolves the class by name on the first call.
				return JNIEnv.FindClass ("it/custom/printer/api/android/p005/c001", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this marks the class whose Java implementation backs these
		/// methods. Every method compares GetType() with ThresholdType to choose between a virtual
		/// and a nonvirtual Java call, and passes this class to the nonvirtual form.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C001); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, for example when
		/// GetObject in the n_ callbacks meets a reference that has no managed peer yet. The
		/// transfer argument decides whether the new wrapper takes ownership of the passed
		/// reference.
		/// </summary>
		protected C001 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor ("()V": no parameters, void). It is filled
		/// on the first exact-type construction and shared by every later instance.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/constructor[@name='c001' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe C001 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for instance when Java
			// itself created the object and is activating its managed peer. Creating another Java
			// object would leave two Java objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of the subclass's
				// own Java type rather than of this class. StartCreateInstance therefore takes the
				// managed type and resolves the class itself, and the cached id_ctor is not used
				// on this path.
				if (GetType () != typeof (C001)) {
					// Creation is split in two steps. StartCreateInstance allocates the Java
					// object and SetHandle attaches it to this peer before FinishCreateInstance
					// runs the Java constructor, so a callback made from inside that constructor
					// already finds this managed instance. With TransferLocalRef, SetHandle takes
					// over the returned local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The ID is cached only on this path, where the runtime type is exactly C001 and
				// the class is known to be class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the Java constructor whose descriptor "([B)V" reads as one byte-array
		/// parameter and a void return.
		/// </summary>
		static IntPtr id_ctor_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/constructor[@name='c001' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe C001 (byte[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewArray creates a Java byte[] holding a copy of p0, and the Java constructor works
			// on that copy rather than on the managed array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The argument block lives on the stack only until this constructor returns, so
				// nothing has to free it. Its single slot carries the Java array reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () != typeof (C001)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([B)V", __args);
					return;
				}

				// The subclass path above returns early, so this ID is only resolved when the
				// exact C001 type is being built.
				if (id_ctor_arrayB == IntPtr.Zero)
					id_ctor_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "([B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayB, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayB, __args);
			} finally {
				// After the constructor runs, the Java array's contents are copied back into p0,
				// so writes made by the Java constructor show up in the caller's array. The local
				// reference is then deleted, and KeepAlive holds p0 reachable up to this point. A
				// null p0 skips all three steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		/// <summary>
		/// Delegate for the parameterless M001 callback, built on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_m001;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given as the third Register argument on M001. Java's native entry for
		/// m001 is bound to the returned delegate when a managed subclass overrides M001.
		/// CreateDelegate wraps n_M001 so that a managed exception is passed to Java instead of
		/// crossing the native boundary unhandled.
		/// </summary>
		static Delegate GetM001Handler ()
		{
			if (cb_m001 == null)
				cb_m001 = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_M001);
			return cb_m001;
		}

		/// <summary>
		/// native__this is the Java object on which m001 was invoked. GetObject finds or creates
		/// its managed peer without taking the reference (DoNotTransfer), because the reference
		/// belongs to the Java caller. The virtual call then reaches the subclass override.
		/// </summary>
		static void n_M001 (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.M001 ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for "()V", resolved against class_ref on the first call and reused by all
		/// instances.
		/// </summary>
		static IntPtr id_m001;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=0]"
		[Register ("m001", "()V", "GetM001Handler")]
		public virtual unsafe void M001 ()
		{
			if (id_m001 == IntPtr.Zero)
				id_m001 = JNIEnv.GetMethodID (class_ref, "m001", "()V");

			// When the runtime type is exactly C001, a virtual Java call runs the Java m001. For a
			// managed subclass, a virtual call would go to the subclass's Java wrapper, back
			// through n_M001 and into the managed override. If that override calls base.M001 it
			// would recurse without end. The nonvirtual call on ThresholdClass runs the C001 Java
			// body directly, and its method ID is looked up on every call, not cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_m001);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "()V"));
		}

		/// <summary>
		/// Callback delegate for the byte overload, descriptor "(B)V", built lazily like cb_m001.
		/// </summary>
		static Delegate cb_m001_B;
#pragma warning disable 0169
		static Delegate GetM001_BHandler ()
		{
			if (cb_m001_B == null)
				cb_m001_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_M001_B);
			return cb_m001_B;
		}

		/// <summary>
		/// The Java byte arrives as sbyte because both are signed 8-bit values, so no conversion
		/// happens on the way to the override.
		/// </summary>
		static void n_M001_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.M001 (p0);
		}
#pragma warning restore 0169

		static IntPtr id_m001_B;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("m001", "(B)V", "GetM001_BHandler")]
		public virtual unsafe void M001 (sbyte p0)
		{
			if (id_m001_B == IntPtr.Zero)
				id_m001_B = JNIEnv.GetMethodID (class_ref, "m001", "(B)V");

			// sbyte spans -128 to 127, matching Java byte. A caller holding the unsigned value 200
			// must cast it to sbyte first, which gives -56, and Java then receives the same bits,
			// 0xC8.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_m001_B, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "(B)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the byte-array overload "([B)V", whose handler takes the array as
		/// a raw JNI reference.
		/// </summary>
		static Delegate cb_m001_arrayB;
#pragma warning disable 0169
		static Delegate GetM001_arrayBHandler ()
		{
			if (cb_m001_arrayB == null)
				cb_m001_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_M001_arrayB);
			return cb_m001_arrayB;
		}

		static void n_M001_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array into a new managed byte[], so the override works on a
			// copy.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.M001 (p0);
			// Writing the managed copy back into the Java array lets the Java caller see changes
			// the override made. When p0 is null, the write-back is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_m001_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("m001", "([B)V", "GetM001_arrayBHandler")]
		public virtual unsafe void M001 (byte[]? p0)
		{
			if (id_m001_arrayB == IntPtr.Zero)
				id_m001_arrayB = JNIEnv.GetMethodID (class_ref, "m001", "([B)V");

			// This uses the same copy-in/copy-out cycle as the byte[] constructor. The Java method
			// sees a copy of p0, and its writes are copied into p0 in the finally block, even if
			// the call throws.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_m001_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "([B)V"), __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		static Delegate cb_m001_arrayBI;
#pragma warning disable 0169
		static Delegate GetM001_arrayBIHandler ()
		{
			if (cb_m001_arrayBI == null)
				cb_m001_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_M001_arrayBI);
			return cb_m001_arrayBI;
		}

		/// <summary>
		/// The descriptor "([BI)V" fixes the order as the array first and then the int. Only the
		/// array needs conversion and write-back.
		/// </summary>
		static void n_M001_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.M001 (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_m001_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("m001", "([BI)V", "GetM001_arrayBIHandler")]
		public virtual unsafe void M001 (byte[]? p0, int p1)
		{
			if (id_m001_arrayBI == IntPtr.Zero)
				id_m001_arrayBI = JNIEnv.GetMethodID (class_ref, "m001", "([BI)V");

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The slots follow the descriptor order: slot 0 holds the Java byte array and slot
				// 1 the int. Swapping them would pass arguments that do not match the method ID's
				// signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_m001_arrayBI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "([BI)V"), __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate for the char overload "(C)V".
		/// </summary>
		static Delegate cb_m001_C;
#pragma warning disable 0169
		static Delegate GetM001_CHandler ()
		{
			if (cb_m001_C == null)
				cb_m001_C = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, char>) n_M001_C);
			return cb_m001_C;
		}

		/// <summary>
		/// Java char and C# char are both 16-bit UTF-16 code units, so the value passes through
		/// unchanged. For example, 'A' arrives as 0x0041.
		/// </summary>
		static void n_M001_C (IntPtr jnienv, IntPtr native__this, char p0)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.M001 (p0);
		}
#pragma warning restore 0169

		static IntPtr id_m001_C;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("m001", "(C)V", "GetM001_CHandler")]
		public virtual unsafe void M001 (char p0)
		{
			if (id_m001_C == IntPtr.Zero)
				id_m001_C = JNIEnv.GetMethodID (class_ref, "m001", "(C)V");

			JValue* __args = stackalloc JValue [1];
			// No conversion step is needed for primitives, unlike the array overloads, so there is
			// no try/finally and nothing to release.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_m001_C, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "(C)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the int overload "(I)V". Java int and C# int are both 32-bit
		/// signed, so the value crosses unchanged.
		/// </summary>
		static Delegate cb_m001_I;
#pragma warning disable 0169
		static Delegate GetM001_IHandler ()
		{
			if (cb_m001_I == null)
				cb_m001_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_M001_I);
			return cb_m001_I;
		}

		static void n_M001_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.M001 (p0);
		}
#pragma warning restore 0169

		static IntPtr id_m001_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("m001", "(I)V", "GetM001_IHandler")]
		public virtual unsafe void M001 (int p0)
		{
			if (id_m001_I == IntPtr.Zero)
				id_m001_I = JNIEnv.GetMethodID (class_ref, "m001", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_m001_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "(I)V"), __args);
		}

		static Delegate cb_m001_IarrayB;
#pragma warning disable 0169
		static Delegate GetM001_IarrayBHandler ()
		{
			if (cb_m001_IarrayB == null)
				cb_m001_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_M001_IarrayB);
			return cb_m001_IarrayB;
		}

		/// <summary>
		/// Here the order is reversed, "(I[B)V", so the array arrives as native_p1, and that is the
		/// argument converted and copied back after the override returns.
		/// </summary>
		static void n_M001_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.M001 (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		static IntPtr id_m001_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("m001", "(I[B)V", "GetM001_IarrayBHandler")]
		public virtual unsafe void M001 (int p0, byte[]? p1)
		{
			if (id_m001_IarrayB == IntPtr.Zero)
				id_m001_IarrayB = JNIEnv.GetMethodID (class_ref, "m001", "(I[B)V");

			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Slot 0 is the int and slot 1 the array reference, matching "(I[B)V". This is the
				// opposite order from the "([BI)V" overload above.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_m001_IarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "(I[B)V"), __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p1);
				}
			}
		}

		/// <summary>
		/// Callback delegate for the int-array overload "([I)V".
		/// </summary>
		static Delegate cb_m001_arrayI;
#pragma warning disable 0169
		static Delegate GetM001_arrayIHandler ()
		{
			if (cb_m001_arrayI == null)
				cb_m001_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_M001_arrayI);
			return cb_m001_arrayI;
		}

		static void n_M001_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray is given the element type int, so the Java int[] becomes a managed int[]
			// copy. Changes are copied back only when that copy is non-null.
			int[]? p0 = (int[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.M001 (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_m001_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("m001", "([I)V", "GetM001_arrayIHandler")]
		public virtual unsafe void M001 (int[]? p0)
		{
			if (id_m001_arrayI == IntPtr.Zero)
				id_m001_arrayI = JNIEnv.GetMethodID (class_ref, "m001", "([I)V");

			// The int[] path follows the same copy-in/copy-out cycle as the byte[] overloads. Each
			// element is 32 bits on both sides, so values are copied without conversion.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_m001_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "([I)V"), __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate for the overload that takes another C001 object, descriptor
		/// "(L...c001;)V".
		/// </summary>
		static Delegate cb_m001_Lit_landabex_api_android_p005_c001_;
#pragma warning disable 0169
		static Delegate GetM001_Lit_landabex_api_android_p005_c001_Handler ()
		{
			if (cb_m001_Lit_landabex_api_android_p005_c001_ == null)
				cb_m001_Lit_landabex_api_android_p005_c001_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_M001_Lit_landabex_api_android_p005_c001_);
			return cb_m001_Lit_landabex_api_android_p005_c001_;
		}

		static void n_M001_Lit_landabex_api_android_p005_c001_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is itself a Java object of this class. GetObject maps its reference to
			// the managed peer, creating a wrapper through the protected constructor if none
			// exists, and again leaves the reference owned by the caller.
			global::IT.LandaBex.Api.Android.P005.C001? p0 = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.M001 (p0);
		}
#pragma warning restore 0169

		static IntPtr id_m001_Lit_landabex_api_android_p005_c001_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='it.custom.printer.api.android.p005.c001']]"
		[Register ("m001", "(Lit/custom/printer/api/android/p005/c001;)V", "GetM001_Lit_landabex_api_android_p005_c001_Handler")]
		public virtual unsafe void M001 (global::IT.LandaBex.Api.Android.P005.C001? p0)
		{
			if (id_m001_Lit_landabex_api_android_p005_c001_ == IntPtr.Zero)
				id_m001_Lit_landabex_api_android_p005_c001_ = JNIEnv.GetMethodID (class_ref, "m001", "(Lit/custom/printer/api/android/p005/c001;)V");

			JValue* __args = stackalloc JValue [1];
			// JValue built from a Java.Lang.Object carries that object's Handle as the reference
			// argument.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_m001_Lit_landabex_api_android_p005_c001_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "(Lit/custom/printer/api/android/p005/c001;)V"), __args);
			// Keeps p0 reachable until the Java call has returned. Otherwise the collector could
			// reclaim the managed peer after its Handle was read and release the Java reference
			// while Java still uses it.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Callback delegate for the overload that takes a boxed java.lang.Byte object, as opposed
		/// to the primitive byte overload "(B)V".
		/// </summary>
		static Delegate cb_m001_Ljava_lang_Byte_;
#pragma warning disable 0169
		static Delegate GetM001_Ljava_lang_Byte_Handler ()
		{
			if (cb_m001_Ljava_lang_Byte_ == null)
				cb_m001_Ljava_lang_Byte_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_M001_Ljava_lang_Byte_);
			return cb_m001_Ljava_lang_Byte_;
		}

		static void n_M001_Ljava_lang_Byte_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Because the parameter is an object reference, "Ljava/lang/Byte;", it arrives as a
			// Java.Lang.Byte wrapper rather than as an sbyte.
			global::Java.Lang.Byte? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.M001 (p0);
		}
#pragma warning restore 0169

		static IntPtr id_m001_Ljava_lang_Byte_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='java.lang.Byte']]"
		[Register ("m001", "(Ljava/lang/Byte;)V", "GetM001_Ljava_lang_Byte_Handler")]
		public virtual unsafe void M001 (global::Java.Lang.Byte? p0)
		{
			if (id_m001_Ljava_lang_Byte_ == IntPtr.Zero)
				id_m001_Ljava_lang_Byte_ = JNIEnv.GetMethodID (class_ref, "m001", "(Ljava/lang/Byte;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_m001_Ljava_lang_Byte_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "(Ljava/lang/Byte;)V"), __args);
			// As with the C001 overload, this keeps the boxed Byte wrapper reachable until Java
			// has finished with its reference.
			GC.KeepAlive (p0);
		}

		static Delegate cb_m001_arrayLjava_lang_Byte_;
#pragma warning disable 0169
		static Delegate GetM001_arrayLjava_lang_Byte_Handler ()
		{
			if (cb_m001_arrayLjava_lang_Byte_ == null)
				cb_m001_arrayLjava_lang_Byte_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_M001_arrayLjava_lang_Byte_);
			return cb_m001_arrayLjava_lang_Byte_;
		}

		static void n_M001_arrayLjava_lang_Byte_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Given element type Java.Lang.Byte, GetArray builds a managed array of wrappers from
			// the Java object array "[Ljava/lang/Byte;", which is copied back after the override
			// returns.
			global::Java.Lang.Byte[]? p0 = (global::Java.Lang.Byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Byte));
			__this.M001 (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_m001_arrayLjava_lang_Byte_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='java.lang.Byte[]']]"
		[Register ("m001", "([Ljava/lang/Byte;)V", "GetM001_arrayLjava_lang_Byte_Handler")]
		public virtual unsafe void M001 (global::Java.Lang.Byte[]? p0)
		{
			if (id_m001_arrayLjava_lang_Byte_ == IntPtr.Zero)
				id_m001_arrayLjava_lang_Byte_ = JNIEnv.GetMethodID (class_ref, "m001", "([Ljava/lang/Byte;)V");

			// The array of boxed bytes is converted into a Java object array. It goes through the
			// same write-back and local-reference release in the finally block as the primitive
			// arrays.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_m001_arrayLjava_lang_Byte_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "([Ljava/lang/Byte;)V"), __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		static Delegate cb_m001_arrayLjava_lang_Byte_I;
#pragma warning disable 0169
		static Delegate GetM001_arrayLjava_lang_Byte_IHandler ()
		{
			if (cb_m001_arrayLjava_lang_Byte_I == null)
				cb_m001_arrayLjava_lang_Byte_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_M001_arrayLjava_lang_Byte_I);
			return cb_m001_arrayLjava_lang_Byte_I;
		}

		static void n_M001_arrayLjava_lang_Byte_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Byte[]? p0 = (global::Java.Lang.Byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Byte));
			__this.M001 (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_m001_arrayLjava_lang_Byte_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='java.lang.Byte[]'] and parameter[2][@type='int']]"
		[Register ("m001", "([Ljava/lang/Byte;I)V", "GetM001_arrayLjava_lang_Byte_IHandler")]
		public virtual unsafe void M001 (global::Java.Lang.Byte[]? p0, int p1)
		{
			if (id_m001_arrayLjava_lang_Byte_I == IntPtr.Zero)
				id_m001_arrayLjava_lang_Byte_I = JNIEnv.GetMethodID (class_ref, "m001", "([Ljava/lang/Byte;I)V");

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// As with "([BI)V", the array takes slot 0 and the int slot 1, matching
				// "([Ljava/lang/Byte;I)V".
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_m001_arrayLjava_lang_Byte_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "([Ljava/lang/Byte;I)V"), __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		static Delegate cb_m001_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetM001_Ljava_lang_String_Handler ()
		{
			if (cb_m001_Ljava_lang_String_ == null)
				cb_m001_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_M001_Ljava_lang_String_);
			return cb_m001_Ljava_lang_String_;
		}

		static void n_M001_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string's characters into a new managed string. The
			// reference belongs to the Java caller, so it is not deleted here.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.M001 (p0);
		}
#pragma warning restore 0169

		static IntPtr id_m001_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("m001", "(Ljava/lang/String;)V", "GetM001_Ljava_lang_String_Handler")]
		public virtual unsafe void M001 (string? p0)
		{
			if (id_m001_Ljava_lang_String_ == IntPtr.Zero)
				id_m001_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "m001", "(Ljava/lang/String;)V");

			// NewString creates a new Java string as a local reference. Java strings are
			// immutable, so unlike the array overloads nothing is copied back afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_m001_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "(Ljava/lang/String;)V"), __args);
			} finally {
				// The local reference is deleted whether p0 was null or not, and even if the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for m002 with no arguments, which returns a byte array ("()[B") and so
		/// uses a Func whose IntPtr result is the Java array.
		/// </summary>
		static Delegate cb_m002;
#pragma warning disable 0169
		static Delegate GetM002Handler ()
		{
			if (cb_m002 == null)
				cb_m002 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_M002);
			return cb_m002;
		}

		static IntPtr n_M002 (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed byte[] returned by the override is copied into a new Java array, and
			// that reference becomes the Java method's result.
			return JNIEnv.NewArray (__this.M002 ());
		}
#pragma warning restore 0169

		static IntPtr id_m002;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m002' and count(parameter)=0]"
		[Register ("m002", "()[B", "GetM002Handler")]
		public virtual unsafe byte[] M002 ()
		{
			if (id_m002 == IntPtr.Zero)
				id_m002 = JNIEnv.GetMethodID (class_ref, "m002", "()[B");

			// CallObjectMethod returns a local reference to a Java byte[]. GetArray with
			// TransferLocalRef copies it into a new managed array and releases the reference, so
			// edits to the returned array do not reach any array held on the Java side.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_m002), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m002", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_m002_I;
#pragma warning disable 0169
		static Delegate GetM002_IHandler ()
		{
			if (cb_m002_I == null)
				cb_m002_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, sbyte>) n_M002_I);
			return cb_m002_I;
		}

		static sbyte n_M002_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's sbyte becomes the Java byte result unchanged. Returning -1 gives Java
			// the byte -1 (bits 0xFF).
			return __this.M002 (p0);
		}
#pragma warning restore 0169

		static IntPtr id_m002_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m002' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("m002", "(I)B", "GetM002_IHandler")]
		public virtual unsafe sbyte M002 (int p0)
		{
			if (id_m002_I == IntPtr.Zero)
				id_m002_I = JNIEnv.GetMethodID (class_ref, "m002", "(I)B");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The descriptor "(I)B" takes an int and returns a Java byte, which CallByteMethod
			// hands back as sbyte.
			if (GetType () == ThresholdType)
				return JNIEnv.CallByteMethod  (Handle, id_m002_I, __args);
			else
				return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m002", "(I)B"), __args);
		}

		static Delegate cb_m003;
#pragma warning disable 0169
		static Delegate GetM003Handler ()
		{
			if (cb_m003 == null)
				cb_m003 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_M003);
			return cb_m003;
		}

		/// <summary>
		/// The result of the parameterless m003 ("()B") passes from the override to Java as a
		/// signed byte.
		/// </summary>
		static sbyte n_M003 (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.M003 ();
		}
#pragma warning restore 0169

		static IntPtr id_m003;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m003' and count(parameter)=0]"
		[Register ("m003", "()B", "GetM003Handler")]
		public virtual unsafe sbyte M003 ()
		{
			if (id_m003 == IntPtr.Zero)
				id_m003 = JNIEnv.GetMethodID (class_ref, "m003", "()B");

			if (GetType () == ThresholdType)
				return JNIEnv.CallByteMethod  (Handle, id_m003);
			else
				return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m003", "()B"));
		}

		static Delegate cb_m003_I;
#pragma warning disable 0169
		static Delegate GetM003_IHandler ()
		{
			if (cb_m003_I == null)
				cb_m003_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_M003_I);
			return cb_m003_I;
		}

		static void n_M003_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.M003 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload shares the name M003 but takes an int and returns nothing, "(I)V". It has
		/// its own method ID and callback, separate from the "()B" overload above.
		/// </summary>
		static IntPtr id_m003_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m003' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("m003", "(I)V", "GetM003_IHandler")]
		public virtual unsafe void M003 (int p0)
		{
			if (id_m003_I == IntPtr.Zero)
				id_m003_I = JNIEnv.GetMethodID (class_ref, "m003", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_m003_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m003", "(I)V"), __args);
		}

		static Delegate cb_m004;
#pragma warning disable 0169
		static Delegate GetM004Handler ()
		{
			if (cb_m004 == null)
				cb_m004 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_M004);
			return cb_m004;
		}

		/// <summary>
		/// The result is an object, so the callback returns a JNI reference instead of a primitive
		/// value.
		/// </summary>
		static IntPtr n_M004 (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed ByteBuffer returned by the override into a local
			// reference that Java receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.M004 ());
		}
#pragma warning restore 0169

		static IntPtr id_m004;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m004' and count(parameter)=0]"
		[Register ("m004", "()Ljava/nio/ByteBuffer;", "GetM004Handler")]
		public virtual unsafe global::Java.Nio.ByteBuffer? M004 ()
		{
			if (id_m004 == IntPtr.Zero)
				id_m004 = JNIEnv.GetMethodID (class_ref, "m004", "()Ljava/nio/ByteBuffer;");

			// GetObject with TransferLocalRef takes over the local reference returned by Java. It
			// returns the managed peer already registered for that buffer if there is one,
			// otherwise a new ByteBuffer wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod  (Handle, id_m004), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m004", "()Ljava/nio/ByteBuffer;")), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_m004_I;
#pragma warning disable 0169
		static Delegate GetM004_IHandler ()
		{
			if (cb_m004_I == null)
				cb_m004_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_M004_I);
			return cb_m004_I;
		}

		static void n_M004_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.M004 (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the int-taking, void "(I)V" overload of m004. It is separate from the
		/// "()Ljava/nio/ByteBuffer;" ID above, because JNI IDs depend on the full descriptor.
		/// </summary>
		static IntPtr id_m004_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m004' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("m004", "(I)V", "GetM004_IHandler")]
		public virtual unsafe void M004 (int p0)
		{
			if (id_m004_I == IntPtr.Zero)
				id_m004_I = JNIEnv.GetMethodID (class_ref, "m004", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_m004_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m004", "(I)V"), __args);
		}

		static Delegate cb_m005;
#pragma warning disable 0169
		static Delegate GetM005Handler ()
		{
			if (cb_m005 == null)
				cb_m005 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_M005);
			return cb_m005;
		}

		static int n_M005 (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.LandaBex.Api.Android.P005.C001 __this = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.P005.C001> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java int and C# int are both 32-bit signed, so the override's value is returned to
			// Java without conversion.
			return __this.M005 ();
		}
#pragma warning restore 0169

		static IntPtr id_m005;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android.p005']/class[@name='c001']/method[@name='m005' and count(parameter)=0]"
		[Register ("m005", "()I", "GetM005Handler")]
		public virtual unsafe int M005 ()
		{
			if (id_m005 == IntPtr.Zero)
				id_m005 = JNIEnv.GetMethodID (class_ref, "m005", "()I");

			// As in every method here, the exact-type check picks a virtual call. A subclass gets
			// the nonvirtual call on ThresholdClass, so this reads the Java implementation's int
			// even when M005 is overridden.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_m005);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m005", "()I"));
		}

	}
}
