/*
 * Exposes the static Java methods of the com/printsdk/cmd/PrintCmd class to managed code through
 * JNI. Each wrapper turns its managed arguments into JNI values, calls the Java method, and
 * converts the returned local reference into a managed string, int or byte array. Every wrapper
 * shares the class handle found through class_ref. Each one looks up its own method ID on first
 * use and keeps it in a static field, so later calls skip the lookup. String and array arguments
 * become Java local references before the call and are released in finally blocks afterwards;
 * array arguments are also copied back into the caller's array. Because the class is abstract,
 * instances come from managed subclasses, whose constructor creates a Java peer through the
 * no-argument constructor signature.
 */
using System;

using Android.Runtime;

 //
 // This file contains [Register] mappings for bound Java classes.
 //
 // It was automatically created by the Java binding generator tool.
 //

namespace Com.Printsdk.Cmd {

	/// <summary>
	/// <para>Provides the printer instruction corresponding to the printer</para>
	/// </summary>
	/// <java-name>
	/// com/printsdk/cmd/PrintCmd
	/// </java-name>
[global::Android.Runtime.Register ("com/printsdk/cmd/PrintCmd", DoNotGenerateAcw=true)]
public abstract partial class PrintCmd : global::Java.Lang.Object {
	/// <summary>
	/// Holds the class reference for com/printsdk/cmd/PrintCmd once it has been found. It starts as
	/// IntPtr.Zero and is filled through class_ref.
	/// </summary>
	static IntPtr java_class_handle;

	/// <summary>
	/// Every wrapper below, and both Threshold properties, read the class through this getter, so
	/// the lookup happens on first use rather than when the type is initialized.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			// java_class_handle is passed by ref so the found class can be stored there and reused
			// by later reads. The string must match the Java package path written with slashes, or
			// the lookup fails.
			return JNIEnv.FindClass ("com/printsdk/cmd/PrintCmd", ref java_class_handle);
		}
	}

	/// <summary>
	/// Gives the Java.Lang.Object base the Java class that matches this managed binding level. It
	/// is paired with ThresholdType below, and both must describe the same class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Pairs with ThresholdClass: the managed type returned here and the Java class returned there
	/// must stay in step, so renaming one requires updating the other.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (PrintCmd); }
	}

	/// <summary>
	/// Wraps an existing Java object handle. The transfer argument says whether this wrapper takes
	/// ownership of that reference; nothing else is set up here.
	/// </summary>
	protected PrintCmd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Caches the method ID of the Java no-argument constructor. Zero means it has not been looked
	/// up yet.
	/// </summary>
	static IntPtr id_ctor;

	/// <summary>
	/// The managed constructor starts the base with no handle, then creates the Java peer itself
	/// unless one is already attached.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe PrintCmd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java peer is already attached to this instance, so a second
		// Java object must not be created for it.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// For a managed subclass, the Java object is created from the Java type registered for
			// GetType(), using the no-argument descriptor "()V". This instantiates the subclass's
			// own Java type rather than PrintCmd itself.
			if (GetType () != typeof (PrintCmd)) {
				// StartCreateInstance yields a local reference. TransferLocalRef hands ownership
				// of it to SetHandle, so the wrapper, not this method, becomes responsible for it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object. It must come after SetHandle,
				// because it is given Handle.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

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
	/// Cached static method ID for GetSDKinformation, filled on the first read of SDKinformation.
	/// </summary>
	static IntPtr id_GetSDKinformation;
	/// <summary>
	/// Read-only static property backed by a Java static call. Every read makes a fresh JNI call;
	/// the managed side keeps only the method ID, not the returned string.
	/// </summary>
	public static unsafe string SDKinformation {
		// java.lang.String GetSDKinformation()
		[global::Android.Runtime.Register ("GetSDKinformation", "()Ljava/lang/String;", "GetGetSDKinformationHandler")]
		get {
			// The zero check takes no lock, so concurrent first reads may each perform the lookup
			// before one of them stores the ID.
			if (id_GetSDKinformation == IntPtr.Zero)
				id_GetSDKinformation = JNIEnv.GetStaticMethodID (class_ref, "GetSDKinformation", "()Ljava/lang/String;");
			// "()Ljava/lang/String;" means no arguments and a String result. GetString converts
			// the returned local reference into a managed string, and TransferLocalRef lets it
			// release that reference.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_GetSDKinformation), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Method ID cache for CheckProductinformation; the field name encodes the parameter shape, a
	/// single byte array.
	/// </summary>
	static IntPtr id_CheckProductinformation_arrayB;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='CheckProductinformation'][count(parameter)=1][parameter[1][@type='byte[]']]"
	[global::Android.Runtime.Register ("CheckProductinformation", "([B)Ljava/lang/String;", "")]
	public static unsafe string CheckProductinformation (byte[] p0)
	{
		// Looks up the static method by name and descriptor. "([B)Ljava/lang/String;" means one
		// byte array in and a String out; if either part differs from the Java class, the lookup
		// fails.
		if (id_CheckProductinformation_arrayB == IntPtr.Zero)
			id_CheckProductinformation_arrayB = JNIEnv.GetStaticMethodID (class_ref, "CheckProductinformation", "([B)Ljava/lang/String;");
		// Creates a Java byte array holding p0's contents as a local reference, which the finally
		// block releases.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			// The argument block is allocated on the stack and vanishes when the method returns.
			// That is fine because the Java call finishes before then.
			JValue* __args = stackalloc JValue [1];
			// Slot 0 matches the first descriptor entry. The block is positional, so entries must
			// follow the descriptor's order exactly.
			__args [0] = new JValue (native_p0);
			// The Java String is converted to a managed string inside this expression.
			// TransferLocalRef makes GetString drop the returned local reference once it has been
			// read.
			var __rm = global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_CheckProductinformation_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		} finally {
			// When p0 is null, both the copy-back and the release below are skipped.
			if (p0 != null) {
				// Copies the Java array's contents back into p0, so any bytes the Java method
				// wrote into its argument become visible to the caller. p0 can therefore differ
				// after the call.
				JNIEnv.CopyArray (native_p0, p0);
				// Releases the local reference made for the argument. Without it, repeated calls
				// within one native frame would keep piling up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	/// <summary>
	/// CheckStatus takes a byte array and returns a Java int, so it uses CallStaticIntMethod
	/// instead of an object call.
	/// </summary>
	static IntPtr id_CheckStatus_arrayB;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='CheckStatus'][count(parameter)=1][parameter[1][@type='byte[]']]"
	[global::Android.Runtime.Register ("CheckStatus", "([B)I", "")]
	public static unsafe int CheckStatus (byte[] p0)
	{
		if (id_CheckStatus_arrayB == IntPtr.Zero)
			id_CheckStatus_arrayB = JNIEnv.GetStaticMethodID (class_ref, "CheckStatus", "([B)I");
		// Same argument handling as CheckProductinformation: a Java copy of p0 that is later
		// copied back and released in finally.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// An int result needs no conversion and no reference release, unlike the
			// object-returning wrappers.
			var __rm = global::Android.Runtime.JNIEnv.CallStaticIntMethod  (class_ref, id_CheckStatus_arrayB, __args);
			return __rm;
		} finally {
			// As in CheckProductinformation, a null p0 skips both copy-back and release.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	/// <summary>
	/// Cache for CheckStatus1. CheckStatus1 through CheckStatus5 are five separate Java methods
	/// with the same "(B)I" shape, each with its own cache field.
	/// </summary>
	static IntPtr id_CheckStatus1_B;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='CheckStatus1'][count(parameter)=1][parameter[1][@type='byte']]"
	[global::Android.Runtime.Register ("CheckStatus1", "(B)I", "")]
	public static unsafe int CheckStatus1 (sbyte p0)
	{
		// Lookups use the exact Java name, so the numbered variants cannot share one method ID
		// even though their descriptors are identical.
		if (id_CheckStatus1_B == IntPtr.Zero)
			id_CheckStatus1_B = JNIEnv.GetStaticMethodID (class_ref, "CheckStatus1", "(B)I");
		JValue* __args = stackalloc JValue [1];
		// Java's byte is signed, hence sbyte here. A managed byte of 200 must be passed as
		// unchecked((sbyte)200), which is -56, and Java then receives the same eight bits.
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.CallStaticIntMethod  (class_ref, id_CheckStatus1_B, __args);
		return __rm;
	}

	/// <summary>
	/// CheckStatus2 follows CheckStatus1 exactly, differing only in the Java method name and its
	/// cache field.
	/// </summary>
	static IntPtr id_CheckStatus2_B;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='CheckStatus2'][count(parameter)=1][parameter[1][@type='byte']]"
	[global::Android.Runtime.Register ("CheckStatus2", "(B)I", "")]
	public static unsafe int CheckStatus2 (sbyte p0)
	{
		if (id_CheckStatus2_B == IntPtr.Zero)
			id_CheckStatus2_B = JNIEnv.GetStaticMethodID (class_ref, "CheckStatus2", "(B)I");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.CallStaticIntMethod  (class_ref, id_CheckStatus2_B, __args);
		return __rm;
	}

	/// <summary>
	/// Cache for CheckStatus3. The descriptor "(B)I" reads as one Java byte argument and an int
	/// result.
	/// </summary>
	static IntPtr id_CheckStatus3_B;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='CheckStatus3'][count(parameter)=1][parameter[1][@type='byte']]"
	[global::Android.Runtime.Register ("CheckStatus3", "(B)I", "")]
	public static unsafe int CheckStatus3 (sbyte p0)
	{
		if (id_CheckStatus3_B == IntPtr.Zero)
			id_CheckStatus3_B = JNIEnv.GetStaticMethodID (class_ref, "CheckStatus3", "(B)I");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.CallStaticIntMethod  (class_ref, id_CheckStatus3_B, __args);
		return __rm;
	}

	/// <summary>
	/// Cache for CheckStatus4; its Java int result is returned unchanged.
	/// </summary>
	static IntPtr id_CheckStatus4_B;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='CheckStatus4'][count(parameter)=1][parameter[1][@type='byte']]"
	[global::Android.Runtime.Register ("CheckStatus4", "(B)I", "")]
	public static unsafe int CheckStatus4 (sbyte p0)
	{
		if (id_CheckStatus4_B == IntPtr.Zero)
			id_CheckStatus4_B = JNIEnv.GetStaticMethodID (class_ref, "CheckStatus4", "(B)I");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.CallStaticIntMethod  (class_ref, id_CheckStatus4_B, __args);
		return __rm;
	}

	/// <summary>
	/// Cache for CheckStatus5, the last of the numbered single-byte status wrappers.
	/// </summary>
	static IntPtr id_CheckStatus5_B;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='CheckStatus5'][count(parameter)=1][parameter[1][@type='byte']]"
	[global::Android.Runtime.Register ("CheckStatus5", "(B)I", "")]
	public static unsafe int CheckStatus5 (sbyte p0)
	{
		if (id_CheckStatus5_B == IntPtr.Zero)
			id_CheckStatus5_B = JNIEnv.GetStaticMethodID (class_ref, "CheckStatus5", "(B)I");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.CallStaticIntMethod  (class_ref, id_CheckStatus5_B, __args);
		return __rm;
	}

	/// <summary>
	/// GetProductinformation takes an int and returns a byte array, with descriptor "(I)[B".
	/// </summary>
	static IntPtr id_GetProductinformation_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='GetProductinformation'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("GetProductinformation", "(I)[B", "")]
	public static unsafe byte[] GetProductinformation (int p0)
	{
		if (id_GetProductinformation_I == IntPtr.Zero)
			id_GetProductinformation_I = JNIEnv.GetStaticMethodID (class_ref, "GetProductinformation", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// GetArray<byte> copies the returned Java byte array into a new managed byte[].
		// TransferLocalRef lets it release the Java reference afterwards.
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_GetProductinformation_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// GetStatus and GetStatus1 through GetStatus5 take no arguments. They need no argument block
	/// and call CallStaticObjectMethod without an args pointer, which is also why they are not
	/// marked unsafe.
	/// </summary>
	static IntPtr id_GetStatus;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='GetStatus'][count(parameter)=0]"
	[global::Android.Runtime.Register ("GetStatus", "()[B", "")]
	public static byte[] GetStatus ()
	{
		// "()[B" means no parameters and a byte array result.
		if (id_GetStatus == IntPtr.Zero)
			id_GetStatus = JNIEnv.GetStaticMethodID (class_ref, "GetStatus", "()[B");
		// The returned local reference is converted and released within one expression, so this
		// wrapper needs no try/finally.
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_GetStatus), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Separate cache for GetStatus1; each numbered GetStatus variant binds a distinct Java method.
	/// </summary>
	static IntPtr id_GetStatus1;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='GetStatus1'][count(parameter)=0]"
	[global::Android.Runtime.Register ("GetStatus1", "()[B", "")]
	public static byte[] GetStatus1 ()
	{
		if (id_GetStatus1 == IntPtr.Zero)
			id_GetStatus1 = JNIEnv.GetStaticMethodID (class_ref, "GetStatus1", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_GetStatus1), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Cache for GetStatus2. Unlike the CheckStatus family, the GetStatus wrappers return byte
	/// arrays rather than ints.
	/// </summary>
	static IntPtr id_GetStatus2;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='GetStatus2'][count(parameter)=0]"
	[global::Android.Runtime.Register ("GetStatus2", "()[B", "")]
	public static byte[] GetStatus2 ()
	{
		if (id_GetStatus2 == IntPtr.Zero)
			id_GetStatus2 = JNIEnv.GetStaticMethodID (class_ref, "GetStatus2", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_GetStatus2), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Cache for GetStatus3, same no-argument shape as its neighbours.
	/// </summary>
	static IntPtr id_GetStatus3;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='GetStatus3'][count(parameter)=0]"
	[global::Android.Runtime.Register ("GetStatus3", "()[B", "")]
	public static byte[] GetStatus3 ()
	{
		if (id_GetStatus3 == IntPtr.Zero)
			id_GetStatus3 = JNIEnv.GetStaticMethodID (class_ref, "GetStatus3", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_GetStatus3), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Cache for GetStatus4, looked up by its own Java name.
	/// </summary>
	static IntPtr id_GetStatus4;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='GetStatus4'][count(parameter)=0]"
	[global::Android.Runtime.Register ("GetStatus4", "()[B", "")]
	public static byte[] GetStatus4 ()
	{
		if (id_GetStatus4 == IntPtr.Zero)
			id_GetStatus4 = JNIEnv.GetStaticMethodID (class_ref, "GetStatus4", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_GetStatus4), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Cache for GetStatus5, the last of the no-argument status wrappers.
	/// </summary>
	static IntPtr id_GetStatus5;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='GetStatus5'][count(parameter)=0]"
	[global::Android.Runtime.Register ("GetStatus5", "()[B", "")]
	public static byte[] GetStatus5 ()
	{
		if (id_GetStatus5 == IntPtr.Zero)
			id_GetStatus5 = JNIEnv.GetStaticMethodID (class_ref, "GetStatus5", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_GetStatus5), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Six-argument wrapper. The descriptor "(IIIIILjava/lang/String;)[B" lists five ints followed
	/// by a String, matching p0 through p5.
	/// </summary>
	static IntPtr id_Print1Dbar_IIIIILjava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='Print1Dbar'][count(parameter)=6][parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("Print1Dbar", "(IIIIILjava/lang/String;)[B", "")]
	public static unsafe byte[] Print1Dbar (int p0, int p1, int p2, int p3, int p4, string p5)
	{
		if (id_Print1Dbar_IIIIILjava_lang_String_ == IntPtr.Zero)
			id_Print1Dbar_IIIIILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "Print1Dbar", "(IIIIILjava/lang/String;)[B");
		// Only the string argument needs a Java object. NewString creates it as a local reference,
		// which the finally block releases whether or not the call throws.
		IntPtr native_p5 = JNIEnv.NewString (p5);
		try {
			// Six slots, one per descriptor entry.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The string handle goes in slot 5 because the String is the sixth descriptor entry.
			// Putting it in an int slot would hand Java the wrong kinds of values.
			__args [5] = new JValue (native_p5);
			var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_Print1Dbar_IIIIILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		} finally {
			// String references are released unconditionally, while the array wrappers release
			// only when their argument is non-null.
			JNIEnv.DeleteLocalRef (native_p5);
		}
	}

	/// <summary>
	/// No-argument wrapper that returns the byte array built by the Java PrintChargeRow method.
	/// </summary>
	static IntPtr id_PrintChargeRow;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintChargeRow'][count(parameter)=0]"
	[global::Android.Runtime.Register ("PrintChargeRow", "()[B", "")]
	public static byte[] PrintChargeRow ()
	{
		if (id_PrintChargeRow == IntPtr.Zero)
			id_PrintChargeRow = JNIEnv.GetStaticMethodID (class_ref, "PrintChargeRow", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintChargeRow), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Single-int wrapper. p0 is passed through as a Java int with no range check on the managed
	/// side.
	/// </summary>
	static IntPtr id_PrintCutpaper_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintCutpaper'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("PrintCutpaper", "(I)[B", "")]
	public static unsafe byte[] PrintCutpaper (int p0)
	{
		if (id_PrintCutpaper_I == IntPtr.Zero)
			id_PrintCutpaper_I = JNIEnv.GetStaticMethodID (class_ref, "PrintCutpaper", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintCutpaper_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// PrintDiskImagefile takes an int array and two ints, with descriptor "([III)[B".
	/// </summary>
	static IntPtr id_PrintDiskImagefile_arrayIII;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintDiskImagefile'][count(parameter)=3][parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[global::Android.Runtime.Register ("PrintDiskImagefile", "([III)[B", "")]
	public static unsafe byte[] PrintDiskImagefile (int[] p0, int p1, int p2)
	{
		if (id_PrintDiskImagefile_arrayIII == IntPtr.Zero)
			id_PrintDiskImagefile_arrayIII = JNIEnv.GetStaticMethodID (class_ref, "PrintDiskImagefile", "([III)[B");
		// NewArray builds a Java int array from p0's elements. Java receives this handle, not p0
		// itself.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			JValue* __args = stackalloc JValue [3];
			// The array handle occupies slot 0, and p1 and p2 follow in slots 1 and 2, matching
			// "[I", "I", "I".
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintDiskImagefile_arrayIII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		} finally {
			// The copy-back writes the Java int array into p0 element by element, so the caller's
			// array reflects whatever Java left in it.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	/// <summary>
	/// Single-string wrapper returning a byte array. p0 reaches Java as a java.lang.String.
	/// </summary>
	static IntPtr id_PrintDiskbmpfile_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintDiskbmpfile'][count(parameter)=1][parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("PrintDiskbmpfile", "(Ljava/lang/String;)[B", "")]
	public static unsafe byte[] PrintDiskbmpfile (string p0)
	{
		if (id_PrintDiskbmpfile_Ljava_lang_String_ == IntPtr.Zero)
			id_PrintDiskbmpfile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "PrintDiskbmpfile", "(Ljava/lang/String;)[B");
		// The Java string is a new local reference created from p0, released in the finally below.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintDiskbmpfile_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		} finally {
			// This sits in finally, so it runs even if the Java call or the array conversion
			// throws.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// PrintFeedDot passes its int straight through; what the value means is decided by the Java
	/// method.
	/// </summary>
	static IntPtr id_PrintFeedDot_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintFeedDot'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("PrintFeedDot", "(I)[B", "")]
	public static unsafe byte[] PrintFeedDot (int p0)
	{
		if (id_PrintFeedDot_I == IntPtr.Zero)
			id_PrintFeedDot_I = JNIEnv.GetStaticMethodID (class_ref, "PrintFeedDot", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintFeedDot_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Same "(I)[B" shape as PrintFeedDot, but a separate Java method and cache field.
	/// </summary>
	static IntPtr id_PrintFeedline_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintFeedline'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("PrintFeedline", "(I)[B", "")]
	public static unsafe byte[] PrintFeedline (int p0)
	{
		if (id_PrintFeedline_I == IntPtr.Zero)
			id_PrintFeedline_I = JNIEnv.GetStaticMethodID (class_ref, "PrintFeedline", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintFeedline_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Another "(I)[B" wrapper. Once found, the method ID is never reset by this class.
	/// </summary>
	static IntPtr id_PrintMarkcutpaper_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintMarkcutpaper'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("PrintMarkcutpaper", "(I)[B", "")]
	public static unsafe byte[] PrintMarkcutpaper (int p0)
	{
		if (id_PrintMarkcutpaper_I == IntPtr.Zero)
			id_PrintMarkcutpaper_I = JNIEnv.GetStaticMethodID (class_ref, "PrintMarkcutpaper", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintMarkcutpaper_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// No-argument wrapper; the returned bytes come entirely from the Java method.
	/// </summary>
	static IntPtr id_PrintMarkposition;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintMarkposition'][count(parameter)=0]"
	[global::Android.Runtime.Register ("PrintMarkposition", "()[B", "")]
	public static byte[] PrintMarkposition ()
	{
		if (id_PrintMarkposition == IntPtr.Zero)
			id_PrintMarkposition = JNIEnv.GetStaticMethodID (class_ref, "PrintMarkposition", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintMarkposition), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// The three PrintMarkposition wrappers share one shape but each keeps its own cache field.
	/// </summary>
	static IntPtr id_PrintMarkpositioncut;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintMarkpositioncut'][count(parameter)=0]"
	[global::Android.Runtime.Register ("PrintMarkpositioncut", "()[B", "")]
	public static byte[] PrintMarkpositioncut ()
	{
		if (id_PrintMarkpositioncut == IntPtr.Zero)
			id_PrintMarkpositioncut = JNIEnv.GetStaticMethodID (class_ref, "PrintMarkpositioncut", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintMarkpositioncut), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Same shape as PrintMarkposition and PrintMarkpositioncut; only the Java name differs.
	/// </summary>
	static IntPtr id_PrintMarkpositionprint;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintMarkpositionprint'][count(parameter)=0]"
	[global::Android.Runtime.Register ("PrintMarkpositionprint", "()[B", "")]
	public static byte[] PrintMarkpositionprint ()
	{
		if (id_PrintMarkpositionprint == IntPtr.Zero)
			id_PrintMarkpositionprint = JNIEnv.GetStaticMethodID (class_ref, "PrintMarkpositionprint", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintMarkpositionprint), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// No-argument byte-array wrapper for PrintNextHT.
	/// </summary>
	static IntPtr id_PrintNextHT;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintNextHT'][count(parameter)=0]"
	[global::Android.Runtime.Register ("PrintNextHT", "()[B", "")]
	public static byte[] PrintNextHT ()
	{
		if (id_PrintNextHT == IntPtr.Zero)
			id_PrintNextHT = JNIEnv.GetStaticMethodID (class_ref, "PrintNextHT", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintNextHT), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Two ints in and a byte array out, with descriptor "(II)[B".
	/// </summary>
	static IntPtr id_PrintNvbmp_II;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintNvbmp'][count(parameter)=2][parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("PrintNvbmp", "(II)[B", "")]
	public static unsafe byte[] PrintNvbmp (int p0, int p1)
	{
		if (id_PrintNvbmp_II == IntPtr.Zero)
			id_PrintNvbmp_II = JNIEnv.GetStaticMethodID (class_ref, "PrintNvbmp", "(II)[B");
		// Two slots filled with p0 then p1, in descriptor order.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintNvbmp_II, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Four ints followed by a String, with descriptor "(IIIILjava/lang/String;)[B".
	/// </summary>
	static IntPtr id_PrintPdf417_IIIILjava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintPdf417'][count(parameter)=5][parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("PrintPdf417", "(IIIILjava/lang/String;)[B", "")]
	public static unsafe byte[] PrintPdf417 (int p0, int p1, int p2, int p3, string p4)
	{
		if (id_PrintPdf417_IIIILjava_lang_String_ == IntPtr.Zero)
			id_PrintPdf417_IIIILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "PrintPdf417", "(IIIILjava/lang/String;)[B");
		// The String is the fifth argument, so its local reference goes into slot 4 below.
		IntPtr native_p4 = JNIEnv.NewString (p4);
		try {
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintPdf417_IIIILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_p4);
		}
	}

	/// <summary>
	/// Int then String: here the string is the second argument, so its handle sits in slot 1.
	/// </summary>
	static IntPtr id_PrintQrCodeT500II_ILjava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintQrCodeT500II'][count(parameter)=2][parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("PrintQrCodeT500II", "(ILjava/lang/String;)[B", "")]
	public static unsafe byte[] PrintQrCodeT500II (int p0, string p1)
	{
		if (id_PrintQrCodeT500II_ILjava_lang_String_ == IntPtr.Zero)
			id_PrintQrCodeT500II_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "PrintQrCodeT500II", "(ILjava/lang/String;)[B");
		// Java string created from p1 and released in finally after the result has been copied
		// out.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintQrCodeT500II_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// String first, then three ints. The descriptor "(Ljava/lang/String;III)" puts the string
	/// handle in slot 0, unlike PrintPdf417 where it comes last.
	/// </summary>
	static IntPtr id_PrintQrcode_Ljava_lang_String_III;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintQrcode'][count(parameter)=4][parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[global::Android.Runtime.Register ("PrintQrcode", "(Ljava/lang/String;III)[B", "")]
	public static unsafe byte[] PrintQrcode (string p0, int p1, int p2, int p3)
	{
		if (id_PrintQrcode_Ljava_lang_String_III == IntPtr.Zero)
			id_PrintQrcode_Ljava_lang_String_III = JNIEnv.GetStaticMethodID (class_ref, "PrintQrcode", "(Ljava/lang/String;III)[B");
		// The local reference is created before the argument block is filled, because its handle
		// is the first entry.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [4];
			// Slot 0 holds the string handle; slots 1 to 3 hold p1, p2 and p3.
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintQrcode_Ljava_lang_String_III, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Same descriptor as PrintQrcode, but bound to the Java name PrintQrcode51 with its own cache
	/// field.
	/// </summary>
	static IntPtr id_PrintQrcode51_Ljava_lang_String_III;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintQrcode51'][count(parameter)=4][parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[global::Android.Runtime.Register ("PrintQrcode51", "(Ljava/lang/String;III)[B", "")]
	public static unsafe byte[] PrintQrcode51 (string p0, int p1, int p2, int p3)
	{
		if (id_PrintQrcode51_Ljava_lang_String_III == IntPtr.Zero)
			id_PrintQrcode51_Ljava_lang_String_III = JNIEnv.GetStaticMethodID (class_ref, "PrintQrcode51", "(Ljava/lang/String;III)[B");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintQrcode51_Ljava_lang_String_III, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// No-argument byte-array wrapper for PrintRotation_Changeline.
	/// </summary>
	static IntPtr id_PrintRotation_Changeline;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintRotation_Changeline'][count(parameter)=0]"
	[global::Android.Runtime.Register ("PrintRotation_Changeline", "()[B", "")]
	public static byte[] PrintRotation_Changeline ()
	{
		if (id_PrintRotation_Changeline == IntPtr.Zero)
			id_PrintRotation_Changeline = JNIEnv.GetStaticMethodID (class_ref, "PrintRotation_Changeline", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintRotation_Changeline), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// No-argument byte-array wrapper for PrintRotation_Data, separate from the Changeline one.
	/// </summary>
	static IntPtr id_PrintRotation_Data;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintRotation_Data'][count(parameter)=0]"
	[global::Android.Runtime.Register ("PrintRotation_Data", "()[B", "")]
	public static byte[] PrintRotation_Data ()
	{
		if (id_PrintRotation_Data == IntPtr.Zero)
			id_PrintRotation_Data = JNIEnv.GetStaticMethodID (class_ref, "PrintRotation_Data", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintRotation_Data), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Same shape as PrintPdf417: four ints and a String, with the string handle in slot 4.
	/// </summary>
	static IntPtr id_PrintRotation_Sendcode_IIIILjava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintRotation_Sendcode'][count(parameter)=5][parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("PrintRotation_Sendcode", "(IIIILjava/lang/String;)[B", "")]
	public static unsafe byte[] PrintRotation_Sendcode (int p0, int p1, int p2, int p3, string p4)
	{
		if (id_PrintRotation_Sendcode_IIIILjava_lang_String_ == IntPtr.Zero)
			id_PrintRotation_Sendcode_IIIILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "PrintRotation_Sendcode", "(IIIILjava/lang/String;)[B");
		// Created before the try, so if NewString itself throws, the finally block does not run
		// and has nothing to release.
		IntPtr native_p4 = JNIEnv.NewString (p4);
		try {
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintRotation_Sendcode_IIIILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_p4);
		}
	}

	/// <summary>
	/// String then int, with descriptor "(Ljava/lang/String;I)[B".
	/// </summary>
	static IntPtr id_PrintRotation_Sendtext_Ljava_lang_String_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintRotation_Sendtext'][count(parameter)=2][parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("PrintRotation_Sendtext", "(Ljava/lang/String;I)[B", "")]
	public static unsafe byte[] PrintRotation_Sendtext (string p0, int p1)
	{
		if (id_PrintRotation_Sendtext_Ljava_lang_String_I == IntPtr.Zero)
			id_PrintRotation_Sendtext_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "PrintRotation_Sendtext", "(Ljava/lang/String;I)[B");
		// p0 becomes a Java string in slot 0, and p1 follows as an int in slot 1.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintRotation_Sendtext_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// No-argument wrapper whose bytes come from the Java PrintSelfcheck method.
	/// </summary>
	static IntPtr id_PrintSelfcheck;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintSelfcheck'][count(parameter)=0]"
	[global::Android.Runtime.Register ("PrintSelfcheck", "()[B", "")]
	public static byte[] PrintSelfcheck ()
	{
		if (id_PrintSelfcheck == IntPtr.Zero)
			id_PrintSelfcheck = JNIEnv.GetStaticMethodID (class_ref, "PrintSelfcheck", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintSelfcheck), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Same "(Ljava/lang/String;I)[B" shape as PrintRotation_Sendtext, but a different Java method.
	/// </summary>
	static IntPtr id_PrintString_Ljava_lang_String_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='PrintString'][count(parameter)=2][parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("PrintString", "(Ljava/lang/String;I)[B", "")]
	public static unsafe byte[] PrintString (string p0, int p1)
	{
		if (id_PrintString_Ljava_lang_String_I == IntPtr.Zero)
			id_PrintString_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "PrintString", "(Ljava/lang/String;I)[B");
		// The Java string is released in finally, after the byte array has already been copied
		// into managed memory.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_PrintString_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Single-int wrapper for Set1DBarCodeAlign.
	/// </summary>
	static IntPtr id_Set1DBarCodeAlign_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='Set1DBarCodeAlign'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("Set1DBarCodeAlign", "(I)[B", "")]
	public static unsafe byte[] Set1DBarCodeAlign (int p0)
	{
		if (id_Set1DBarCodeAlign_I == IntPtr.Zero)
			id_Set1DBarCodeAlign_I = JNIEnv.GetStaticMethodID (class_ref, "Set1DBarCodeAlign", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_Set1DBarCodeAlign_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// The Set-named wrappers keep no managed state besides their cached method ID; they only
	/// return the bytes Java builds.
	/// </summary>
	static IntPtr id_SetAlignment_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetAlignment'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetAlignment", "(I)[B", "")]
	public static unsafe byte[] SetAlignment (int p0)
	{
		if (id_SetAlignment_I == IntPtr.Zero)
			id_SetAlignment_I = JNIEnv.GetStaticMethodID (class_ref, "SetAlignment", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetAlignment_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Single-int wrapper for SetBold.
	/// </summary>
	static IntPtr id_SetBold_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetBold'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetBold", "(I)[B", "")]
	public static unsafe byte[] SetBold (int p0)
	{
		if (id_SetBold_I == IntPtr.Zero)
			id_SetBold_I = JNIEnv.GetStaticMethodID (class_ref, "SetBold", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetBold_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// No-argument wrapper for SetClean.
	/// </summary>
	static IntPtr id_SetClean;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetClean'][count(parameter)=0]"
	[global::Android.Runtime.Register ("SetClean", "()[B", "")]
	public static byte[] SetClean ()
	{
		if (id_SetClean == IntPtr.Zero)
			id_SetClean = JNIEnv.GetStaticMethodID (class_ref, "SetClean", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetClean), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Two ints passed in order as p0 and p1.
	/// </summary>
	static IntPtr id_SetCodepage_II;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetCodepage'][count(parameter)=2][parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("SetCodepage", "(II)[B", "")]
	public static unsafe byte[] SetCodepage (int p0, int p1)
	{
		if (id_SetCodepage_II == IntPtr.Zero)
			id_SetCodepage_II = JNIEnv.GetStaticMethodID (class_ref, "SetCodepage", "(II)[B");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetCodepage_II, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// SetCommandmode and SetCommmandmode below are bound to two distinct Java names, so each has
	/// its own cache field and lookup string.
	/// </summary>
	static IntPtr id_SetCommandmode_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetCommandmode'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetCommandmode", "(I)[B", "")]
	public static unsafe byte[] SetCommandmode (int p0)
	{
		if (id_SetCommandmode_I == IntPtr.Zero)
			id_SetCommandmode_I = JNIEnv.GetStaticMethodID (class_ref, "SetCommandmode", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetCommandmode_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// The Java name here is spelled with three m's. The lookup string must keep that exact
	/// spelling, or GetStaticMethodID will not find the method.
	/// </summary>
	static IntPtr id_SetCommmandmode_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetCommmandmode'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetCommmandmode", "(I)[B", "")]
	public static unsafe byte[] SetCommmandmode (int p0)
	{
		if (id_SetCommmandmode_I == IntPtr.Zero)
			id_SetCommmandmode_I = JNIEnv.GetStaticMethodID (class_ref, "SetCommmandmode", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetCommmandmode_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Single-int wrapper for SetDirection.
	/// </summary>
	static IntPtr id_SetDirection_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetDirection'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetDirection", "(I)[B", "")]
	public static unsafe byte[] SetDirection (int p0)
	{
		if (id_SetDirection_I == IntPtr.Zero)
			id_SetDirection_I = JNIEnv.GetStaticMethodID (class_ref, "SetDirection", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetDirection_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Byte array plus int, with descriptor "([BI)[B": an array argument and an array result.
	/// </summary>
	static IntPtr id_SetHTseat_arrayBI;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetHTseat'][count(parameter)=2][parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("SetHTseat", "([BI)[B", "")]
	public static unsafe byte[] SetHTseat (byte[] p0, int p1)
	{
		if (id_SetHTseat_arrayBI == IntPtr.Zero)
			id_SetHTseat_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "SetHTseat", "([BI)[B");
		// A Java copy of p0 is created here; copy-back and release happen in finally only when p0
		// is not null.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetHTseat_arrayBI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		} finally {
			// After the call, p0 holds whatever bytes Java left in its argument array, so a buffer
			// reused by the caller may change.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	/// <summary>
	/// Single-int wrapper for SetItalic.
	/// </summary>
	static IntPtr id_SetItalic_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetItalic'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetItalic", "(I)[B", "")]
	public static unsafe byte[] SetItalic (int p0)
	{
		if (id_SetItalic_I == IntPtr.Zero)
			id_SetItalic_I = JNIEnv.GetStaticMethodID (class_ref, "SetItalic", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetItalic_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Single-int wrapper for SetLeftmargin.
	/// </summary>
	static IntPtr id_SetLeftmargin_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetLeftmargin'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetLeftmargin", "(I)[B", "")]
	public static unsafe byte[] SetLeftmargin (int p0)
	{
		if (id_SetLeftmargin_I == IntPtr.Zero)
			id_SetLeftmargin_I = JNIEnv.GetStaticMethodID (class_ref, "SetLeftmargin", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetLeftmargin_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Single-int wrapper for SetLinespace.
	/// </summary>
	static IntPtr id_SetLinespace_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetLinespace'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetLinespace", "(I)[B", "")]
	public static unsafe byte[] SetLinespace (int p0)
	{
		if (id_SetLinespace_I == IntPtr.Zero)
			id_SetLinespace_I = JNIEnv.GetStaticMethodID (class_ref, "SetLinespace", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetLinespace_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Single-int wrapper for SetMarkoffsetcut, separate from SetMarkoffsetprint below.
	/// </summary>
	static IntPtr id_SetMarkoffsetcut_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetMarkoffsetcut'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetMarkoffsetcut", "(I)[B", "")]
	public static unsafe byte[] SetMarkoffsetcut (int p0)
	{
		if (id_SetMarkoffsetcut_I == IntPtr.Zero)
			id_SetMarkoffsetcut_I = JNIEnv.GetStaticMethodID (class_ref, "SetMarkoffsetcut", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetMarkoffsetcut_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Single-int wrapper for SetMarkoffsetprint.
	/// </summary>
	static IntPtr id_SetMarkoffsetprint_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetMarkoffsetprint'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetMarkoffsetprint", "(I)[B", "")]
	public static unsafe byte[] SetMarkoffsetprint (int p0)
	{
		if (id_SetMarkoffsetprint_I == IntPtr.Zero)
			id_SetMarkoffsetprint_I = JNIEnv.GetStaticMethodID (class_ref, "SetMarkoffsetprint", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetMarkoffsetprint_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Int then String, so the string handle goes in slot 1.
	/// </summary>
	static IntPtr id_SetNvbmp_ILjava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetNvbmp'][count(parameter)=2][parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("SetNvbmp", "(ILjava/lang/String;)[B", "")]
	public static unsafe byte[] SetNvbmp (int p0, string p1)
	{
		if (id_SetNvbmp_ILjava_lang_String_ == IntPtr.Zero)
			id_SetNvbmp_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "SetNvbmp", "(ILjava/lang/String;)[B");
		// Local reference for p1, released in finally.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetNvbmp_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// No-argument wrapper for SetOpenCashBoxCommand.
	/// </summary>
	static IntPtr id_SetOpenCashBoxCommand;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetOpenCashBoxCommand'][count(parameter)=0]"
	[global::Android.Runtime.Register ("SetOpenCashBoxCommand", "()[B", "")]
	public static byte[] SetOpenCashBoxCommand ()
	{
		if (id_SetOpenCashBoxCommand == IntPtr.Zero)
			id_SetOpenCashBoxCommand = JNIEnv.GetStaticMethodID (class_ref, "SetOpenCashBoxCommand", "()[B");
		// Returns a fresh managed array copied from the Java result on every call.
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetOpenCashBoxCommand), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Separate no-argument Java method with its own cache field.
	/// </summary>
	static IntPtr id_SetOpenCashBoxCommand2;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetOpenCashBoxCommand2'][count(parameter)=0]"
	[global::Android.Runtime.Register ("SetOpenCashBoxCommand2", "()[B", "")]
	public static byte[] SetOpenCashBoxCommand2 ()
	{
		if (id_SetOpenCashBoxCommand2 == IntPtr.Zero)
			id_SetOpenCashBoxCommand2 = JNIEnv.GetStaticMethodID (class_ref, "SetOpenCashBoxCommand2", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetOpenCashBoxCommand2), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Single-int wrapper for SetReadZKmode.
	/// </summary>
	static IntPtr id_SetReadZKmode_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetReadZKmode'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetReadZKmode", "(I)[B", "")]
	public static unsafe byte[] SetReadZKmode (int p0)
	{
		if (id_SetReadZKmode_I == IntPtr.Zero)
			id_SetReadZKmode_I = JNIEnv.GetStaticMethodID (class_ref, "SetReadZKmode", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetReadZKmode_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Single-int wrapper for SetRightmargin.
	/// </summary>
	static IntPtr id_SetRightmargin_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetRightmargin'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetRightmargin", "(I)[B", "")]
	public static unsafe byte[] SetRightmargin (int p0)
	{
		if (id_SetRightmargin_I == IntPtr.Zero)
			id_SetRightmargin_I = JNIEnv.GetStaticMethodID (class_ref, "SetRightmargin", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetRightmargin_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Single-int wrapper for SetRotate.
	/// </summary>
	static IntPtr id_SetRotate_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetRotate'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetRotate", "(I)[B", "")]
	public static unsafe byte[] SetRotate (int p0)
	{
		if (id_SetRotate_I == IntPtr.Zero)
			id_SetRotate_I = JNIEnv.GetStaticMethodID (class_ref, "SetRotate", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetRotate_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// SetRotation_Intomode returns an int ("()I"), unlike the other Set-named wrappers, which
	/// return byte arrays.
	/// </summary>
	static IntPtr id_SetRotation_Intomode;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetRotation_Intomode'][count(parameter)=0]"
	[global::Android.Runtime.Register ("SetRotation_Intomode", "()I", "")]
	public static int SetRotation_Intomode ()
	{
		if (id_SetRotation_Intomode == IntPtr.Zero)
			id_SetRotation_Intomode = JNIEnv.GetStaticMethodID (class_ref, "SetRotation_Intomode", "()I");
		// No argument block and no reference handling are needed, since there are no arguments and
		// the result is a primitive.
		return JNIEnv.CallStaticIntMethod  (class_ref, id_SetRotation_Intomode);
	}

	/// <summary>
	/// Single-int wrapper for SetRotation_Leftspace.
	/// </summary>
	static IntPtr id_SetRotation_Leftspace_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetRotation_Leftspace'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetRotation_Leftspace", "(I)[B", "")]
	public static unsafe byte[] SetRotation_Leftspace (int p0)
	{
		if (id_SetRotation_Leftspace_I == IntPtr.Zero)
			id_SetRotation_Leftspace_I = JNIEnv.GetStaticMethodID (class_ref, "SetRotation_Leftspace", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetRotation_Leftspace_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Four ints passed as p0 to p3.
	/// </summary>
	static IntPtr id_SetSizechar_IIII;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetSizechar'][count(parameter)=4][parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[global::Android.Runtime.Register ("SetSizechar", "(IIII)[B", "")]
	public static unsafe byte[] SetSizechar (int p0, int p1, int p2, int p3)
	{
		if (id_SetSizechar_IIII == IntPtr.Zero)
			id_SetSizechar_IIII = JNIEnv.GetStaticMethodID (class_ref, "SetSizechar", "(IIII)[B");
		// Slots are filled in the descriptor order "(IIII)".
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetSizechar_IIII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Same "(IIII)[B" shape as SetSizechar, but a separate Java method.
	/// </summary>
	static IntPtr id_SetSizechinese_IIII;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetSizechinese'][count(parameter)=4][parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[global::Android.Runtime.Register ("SetSizechinese", "(IIII)[B", "")]
	public static unsafe byte[] SetSizechinese (int p0, int p1, int p2, int p3)
	{
		if (id_SetSizechinese_IIII == IntPtr.Zero)
			id_SetSizechinese_IIII = JNIEnv.GetStaticMethodID (class_ref, "SetSizechinese", "(IIII)[B");
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetSizechinese_IIII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Two ints in and a byte array out.
	/// </summary>
	static IntPtr id_SetSizetext_II;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetSizetext'][count(parameter)=2][parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("SetSizetext", "(II)[B", "")]
	public static unsafe byte[] SetSizetext (int p0, int p1)
	{
		if (id_SetSizetext_II == IntPtr.Zero)
			id_SetSizetext_II = JNIEnv.GetStaticMethodID (class_ref, "SetSizetext", "(II)[B");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetSizetext_II, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Single-int wrapper for SetSpacechar.
	/// </summary>
	static IntPtr id_SetSpacechar_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetSpacechar'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetSpacechar", "(I)[B", "")]
	public static unsafe byte[] SetSpacechar (int p0)
	{
		if (id_SetSpacechar_I == IntPtr.Zero)
			id_SetSpacechar_I = JNIEnv.GetStaticMethodID (class_ref, "SetSpacechar", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetSpacechar_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Two ints, in slots 0 and 1.
	/// </summary>
	static IntPtr id_SetSpacechinese_II;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetSpacechinese'][count(parameter)=2][parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("SetSpacechinese", "(II)[B", "")]
	public static unsafe byte[] SetSpacechinese (int p0, int p1)
	{
		if (id_SetSpacechinese_II == IntPtr.Zero)
			id_SetSpacechinese_II = JNIEnv.GetStaticMethodID (class_ref, "SetSpacechinese", "(II)[B");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetSpacechinese_II, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Single-int wrapper for SetUnderline.
	/// </summary>
	static IntPtr id_SetUnderline_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetUnderline'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetUnderline", "(I)[B", "")]
	public static unsafe byte[] SetUnderline (int p0)
	{
		if (id_SetUnderline_I == IntPtr.Zero)
			id_SetUnderline_I = JNIEnv.GetStaticMethodID (class_ref, "SetUnderline", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetUnderline_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// Single-int wrapper for SetWhitemodel.
	/// </summary>
	static IntPtr id_SetWhitemodel_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='SetWhitemodel'][count(parameter)=1][parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("SetWhitemodel", "(I)[B", "")]
	public static unsafe byte[] SetWhitemodel (int p0)
	{
		if (id_SetWhitemodel_I == IntPtr.Zero)
			id_SetWhitemodel_I = JNIEnv.GetStaticMethodID (class_ref, "SetWhitemodel", "(I)[B");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_SetWhitemodel_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __rm;
	}

	/// <summary>
	/// The Java method name starts with a lowercase g, while the managed name is GetSelfPageCmd.
	/// The Register attribute and the lookup keep the Java spelling.
	/// </summary>
	static IntPtr id_getSelfPageCmd;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.printsdk.cmd']/class[@name='PrintCmd']/method[@name='getSelfPageCmd'][count(parameter)=0]"
	[global::Android.Runtime.Register ("getSelfPageCmd", "()[B", "")]
	public static byte[] GetSelfPageCmd ()
	{
		// Looks up "getSelfPageCmd", the Java spelling, not the managed method name.
		if (id_getSelfPageCmd == IntPtr.Zero)
			id_getSelfPageCmd = JNIEnv.GetStaticMethodID (class_ref, "getSelfPageCmd", "()[B");
		return global::Android.Runtime.JNIEnv.GetArray<byte> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getSelfPageCmd), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}
}
}
