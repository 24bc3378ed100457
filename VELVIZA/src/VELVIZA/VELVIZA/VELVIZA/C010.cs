/*
 * Exposes the Java class velviza/velviza/velviza/c010 to managed code as an abstract
 * Java.Lang.Object subclass. Managed code can call its Java methods, and managed subclasses can
 * override the abstract and virtual ones. Outbound calls look up a JNI method ID once, cache it in
 * a static field and invoke it on Handle. Overridable methods make a virtual call when the runtime
 * type equals ThresholdType, and otherwise a nonvirtual call to c010's own Java implementation.
 * Calls from Java arrive through the static n_ methods, whose delegates the Get...Handler methods
 * create once; each wraps the Java receiver and forwards to the managed override.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA
{

	// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']"
	[Register("velviza/velviza/velviza/c010", DoNotGenerateAcw=true)]
	public abstract class C010 : Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='<init>' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		protected unsafe C010 (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, so no new
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(II)V";
			// The two ints are packed into a stack-allocated JValue array, which lives only until
			// this constructor returns; both create calls below use it within that time.
			JValue* __jargs = stackalloc JValue [2];
			__jargs [0] = new JValue (p0);
			__jargs [1] = new JValue (p1);

			// For a managed subclass, the Java instance is created from the runtime type rather
			// than from c010 itself. The Start and Finish steps must run in this order.
			if (GetType () != typeof (C010)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __jargs), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __jargs);
				return;
			}

			// The constructor ID is looked up once and cached in id_ctor_II for later
			// constructions.
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			// TransferLocalRef hands the new local reference to this object, which then owns it.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __jargs), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __jargs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='m001' and count(parameter)=0]"
		[Register ("m001", "()[B", "GetM001Handler")]
		public abstract byte[] M001 ();


		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("m001", "(I[B)[B", "GetM001_IarrayBHandler")]
		public abstract byte[] M001 (int p0, byte[] p1);

		/// <summary>
		/// Delegate for Java calls to the zero-argument m001; it stays null until GetM001Handler
		/// first runs.
		/// </summary>
		static Delegate cb_m001;
		/// <summary>
		/// Creates the delegate on its first call only; the Register attribute on M001() names this
		/// method as the handler for m001()[B.
		/// </summary>
		static Delegate GetM001Handler ()
		{
			if (cb_m001 == null)
				cb_m001 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_M001);
			return cb_m001;
		}

		/// <summary>
		/// Wraps the Java receiver without taking ownership, calls the managed override and copies
		/// the returned byte[] into a new Java array for the caller.
		/// </summary>
		static IntPtr n_M001 (IntPtr jnienv, IntPtr native__this)
		{
			global::VELVIZA.VELVIZA.VELVIZA.C010 __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.M001 ());
		}

		static Delegate cb_m001_IarrayB;
		static Delegate GetM001_IarrayBHandler ()
		{
			if (cb_m001_IarrayB == null)
				cb_m001_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_M001_IarrayB);
			return cb_m001_IarrayB;
		}

		static IntPtr n_M001_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::VELVIZA.VELVIZA.VELVIZA.C010 __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a managed byte[] before the override runs, so the
			// override works on a copy.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.IntPtr __ret = JNIEnv.NewArray (__this.M001 (p0, p1));
			// Any changes the override made to p1 are copied back into the Java array so the Java
			// caller sees them; a null p1 skips this step.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='m001' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("m001", "(IIII)Lp001/velviza/velviza/c010;", "GetM001_IIIIHandler")]
		public virtual unsafe global::VELVIZA.VELVIZA.VELVIZA.C010? M001 (int p0, int p1, int p2, int p3)
		{
			// Only the virtual path uses this cached ID; the else branch looks the method up on
			// ThresholdClass on every call.
			if (id_m001_IIII == IntPtr.Zero)
				id_m001_IIII = JNIEnv.GetMethodID (class_ref, "m001", "(IIII)Lp001/velviza/velviza/c010;");
			try {
				JValue* __jargs = stackalloc JValue [4];
				__jargs [0] = new JValue (p0);
				__jargs [1] = new JValue (p1);
				__jargs [2] = new JValue (p2);
				__jargs [3] = new JValue (p3);

				// A virtual Java call is made when the runtime type equals ThresholdType: C010
				// here, or C010Invoker when that type overrides it. For any other managed
				// subclass, a nonvirtual call runs c010's own Java method, so the Java side does
				// not dispatch back into the managed override and recurse. GetObject takes
				// ownership of the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (JNIEnv.CallObjectMethod  (Handle, id_m001_IIII, __jargs), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m001", "(IIII)Lp001/velviza/velviza/c010;"), __jargs), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate cb_m001_IIII;
		static Delegate GetM001_IIIIHandler ()
		{
			if (cb_m001_IIII == null)
				cb_m001_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_M001_IIII);
			return cb_m001_IIII;
		}

		static IntPtr n_M001_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::VELVIZA.VELVIZA.VELVIZA.C010 __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a JNI reference that is returned to
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.M001 (p0, p1, p2, p3));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='m002' and count(parameter)=0]"
		[Register ("m002", "()Z", "GetM002Handler")]
		public virtual unsafe bool M002 ()
		{
			// Same pattern as M001(int, int, int, int): the ID is cached for the virtual path, and
			// a lookup is made per call on the nonvirtual path.
			if (id_m002 == IntPtr.Zero)
				id_m002 = JNIEnv.GetMethodID (class_ref, "m002", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_m002);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m002", "()Z"));
			} finally {
			}
		}

		static Delegate cb_m002;
		static Delegate GetM002Handler ()
		{
			if (cb_m002 == null)
				cb_m002 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_M002);
			return cb_m002;
		}

		/// <summary>
		/// Forwards a Java call on m002 to the managed M002 and returns its bool to Java.
		/// </summary>
		static bool n_M002 (IntPtr jnienv, IntPtr native__this)
		{
			global::VELVIZA.VELVIZA.VELVIZA.C010 __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.M002 ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='m003' and count(parameter)=0]"
		[Register ("m003", "()Z", "GetM003Handler")]
		public virtual unsafe bool M003 ()
		{
			// Same dispatch as M002: a virtual call for the threshold type, a nonvirtual call to
			// c010's Java method otherwise.
			if (id_m003 == IntPtr.Zero)
				id_m003 = JNIEnv.GetMethodID (class_ref, "m003", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_m003);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m003", "()Z"));
			} finally {
			}
		}

		static Delegate cb_m003;
		static Delegate GetM003Handler ()
		{
			if (cb_m003 == null)
				cb_m003 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_M003);
			return cb_m003;
		}

		static bool n_M003 (IntPtr jnienv, IntPtr native__this)
		{
			global::VELVIZA.VELVIZA.VELVIZA.C010 __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.M003 ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='m004' and count(parameter)=0]"
		[Register ("m004", "()Lp001/velviza/velviza/c010;", "GetM004Handler")]
		public virtual unsafe global::VELVIZA.VELVIZA.VELVIZA.C010? M004 ()
		{
			// Same dispatch as M002, but the Java object result is wrapped through GetObject,
			// which owns the returned local reference.
			if (id_m004 == IntPtr.Zero)
				id_m004 = JNIEnv.GetMethodID (class_ref, "m004", "()Lp001/velviza/velviza/c010;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (JNIEnv.CallObjectMethod  (Handle, id_m004), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m004", "()Lp001/velviza/velviza/c010;")), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate cb_m004;
		static Delegate GetM004Handler ()
		{
			if (cb_m004 == null)
				cb_m004 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_M004);
			return cb_m004;
		}

		static IntPtr n_M004 (IntPtr jnienv, IntPtr native__this)
		{
			global::VELVIZA.VELVIZA.VELVIZA.C010 __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed override's result is converted to a local JNI reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.M004 ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='m005' and count(parameter)=0]"
		[Register ("m005", "()Lp001/velviza/velviza/c010;", "GetM005Handler")]
		public virtual unsafe global::VELVIZA.VELVIZA.VELVIZA.C010? M005 ()
		{
			// Same dispatch and result wrapping as M004.
			if (id_m005 == IntPtr.Zero)
				id_m005 = JNIEnv.GetMethodID (class_ref, "m005", "()Lp001/velviza/velviza/c010;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (JNIEnv.CallObjectMethod  (Handle, id_m005), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m005", "()Lp001/velviza/velviza/c010;")), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate cb_m005;
		static Delegate GetM005Handler ()
		{
			if (cb_m005 == null)
				cb_m005 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_M005);
			return cb_m005;
		}

		static IntPtr n_M005 (IntPtr jnienv, IntPtr native__this)
		{
			global::VELVIZA.VELVIZA.VELVIZA.C010 __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.M005 ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='m006' and count(parameter)=0]"
		[Register ("m006", "()Lp001/velviza/velviza/c010;", "GetM006Handler")]
		public virtual unsafe global::VELVIZA.VELVIZA.VELVIZA.C010? M006 ()
		{
			// Same dispatch and result wrapping as M004.
			if (id_m006 == IntPtr.Zero)
				id_m006 = JNIEnv.GetMethodID (class_ref, "m006", "()Lp001/velviza/velviza/c010;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (JNIEnv.CallObjectMethod  (Handle, id_m006), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m006", "()Lp001/velviza/velviza/c010;")), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate cb_m006;
		static Delegate GetM006Handler ()
		{
			if (cb_m006 == null)
				cb_m006 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_M006);
			return cb_m006;
		}

		static IntPtr n_M006 (IntPtr jnienv, IntPtr native__this)
		{
			global::VELVIZA.VELVIZA.VELVIZA.C010 __this = global::Java.Lang.Object.GetObject<global::VELVIZA.VELVIZA.VELVIZA.C010> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.M006 ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='m007' and count(parameter)=0]"
		[Register ("m007", "()I", "")]
		public unsafe int M007 ()
		{
			if (id_m007 == IntPtr.Zero)
				id_m007 = JNIEnv.GetMethodID (class_ref, "m007", "()I");
			// M007 has no handler and is not virtual, so managed subclasses cannot override it; it
			// always makes a virtual JNI call with the cached ID.
			return JNIEnv.CallIntMethod (Handle, id_m007);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='m008' and count(parameter)=0]"
		[Register ("m008", "()I", "")]
		public unsafe int M008 ()
		{
			if (id_m008 == IntPtr.Zero)
				id_m008 = JNIEnv.GetMethodID (class_ref, "m008", "()I");
			// Like M007: the ID is cached on first use, and the int result comes straight from
			// CallIntMethod.
			return JNIEnv.CallIntMethod (Handle, id_m008);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza']/class[@name='c010']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public override sealed unsafe string ToString ()
		{
			// ToString is sealed so subclasses cannot change it; it returns Java's toString, and
			// GetString takes ownership of the returned local reference.
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Class reference cache that JNIEnv.FindClass fills on the first access of class_ref and
		/// reuses afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velviza/velviza/velviza/c010", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what the virtual-or-nonvirtual choice in the
		/// overridable methods compares against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (C010); }
		}

		/// <summary>
		/// JNI method IDs for each constructor and method, zero until first use; they are shared by
		/// all instances.
		/// </summary>
		static IntPtr id_ctor_II;
		static IntPtr id_m001_IIII;
		static IntPtr id_m002;
		static IntPtr id_m003;
		static IntPtr id_m004;
		static IntPtr id_m005;
		static IntPtr id_m006;
		static IntPtr id_m007;
		static IntPtr id_m008;
		static IntPtr id_toString;

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected C010 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
	
}
