/*
 * Gives managed code access to a Java printer class through JNI. Each wrapper method looks up its
 * Java method id once, packs its arguments into a stack JValue buffer and makes the call. The
 * static n_ callbacks run the other way: they let Java calls on a managed subclass reach that
 * subclass's overrides. Strings and byte arrays cross the boundary as copies, and every local
 * reference created for a call is freed when the call ends. Arrays are copied back afterwards, so
 * bytes written on one side show up on the other. The class reference, field id and method ids sit
 * in static fields shared by every instance, and results come back as raw Java ints that this
 * layer never interprets.
 */
using System;
using Android.Runtime;

namespace Com.Talvafen.Print.Escpos
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']"
	[global::Android.Runtime.Register("com/talvafen/print/escpos/PrinterAPI", DoNotGenerateAcw=true)]
	public class PrinterAPI : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/field[@name='ERR_PARAM']"
		[Register ("ERR_PARAM")]
		public const int ErrParam = (int)-2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/field[@name='FAIL']"
		[Register ("FAIL")]
		public const int Fail = (int)-1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/field[@name='STATE_CoverOpen']"
		[Register ("STATE_CoverOpen")]
		public const int STATECoverOpen = (int)1024;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/field[@name='STATE_NORMAL']"
		[Register ("STATE_NORMAL")]
		public const int StateNormal = (int)303174166;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/field[@name='STATE_PaperEnd']"
		[Register ("STATE_PaperEnd")]
		public const int STATEPaperEnd = (int)1610612736;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/field[@name='STATE_PaperNearEnd']"
		[Register ("STATE_PaperNearEnd")]
		public const int STATEPaperNearEnd = (int)201326592;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public const int Success = (int)0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/field[@name='output']"
		[Register ("output")]
		public bool Output {
			// Reads the Java instance field named output directly, with no getter call; "Z" is the
			// JNI type signature for a Java boolean.
			get {
				// The field id is resolved against the PrinterAPI class on first use and kept in
				// the static output_jfieldId. The getter and setter share it, so whichever runs
				// first fills it for both.
				if (output_jfieldId == IntPtr.Zero)
					output_jfieldId = JNIEnv.GetFieldID (class_ref, "output", "Z");
				// The value is read live from the Java object behind Handle each time. Nothing is
				// cached on the managed side, so a change Java code makes to the field shows up on
				// the next read.
				bool __ret = JNIEnv.GetBooleanField (Handle, output_jfieldId);
				return __ret;
			}
			// There is no managed backing store. A set writes straight into the Java object, and a
			// later get returns whatever Java holds at that moment.
			set {
				// Same lazy lookup as the getter. The field id is identical for every instance
				// because it belongs to the class, not the object.
				if (output_jfieldId == IntPtr.Zero)
					output_jfieldId = JNIEnv.GetFieldID (class_ref, "output", "Z");
				try {
					// SetField picks the boolean overload from the type of value, so the write
					// matches the "Z" signature used for the lookup.
					JNIEnv.SetField (Handle, output_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached JNI field id for output. It stays zero until the first get or set fills it.
		/// </summary>
		static IntPtr output_jfieldId;
		/// <summary>
		/// Filled by FindClass the first time class_ref is read. Later reads pass the filled value
		/// back in and reuse it, so the class name is resolved once per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor lookup in this class resolves against this
		/// reference. The class name string must therefore match the one in the Register attribute
		/// on the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass takes java_class_handle by ref: if it is still zero it looks the class
				// up and stores the result there, otherwise it returns the stored value.
				return JNIEnv.FindClass ("com/talvafen/print/escpos/PrinterAPI", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that owns the real implementations. The wrapper methods use it on
		/// the nonvirtual call path that managed subclasses take.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper method compares GetType() with this. Only an instance whose exact type is
		/// PrinterAPI makes the plain virtual JNI call; any managed subclass makes the nonvirtual
		/// call instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterAPI); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// new peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PrinterAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached id of the Java no-argument constructor. It is filled on the first direct
		/// construction of an exact PrinterAPI and reused for later ones.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/constructor[@name='PrinterAPI' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PrinterAPI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, no second one is created. This happens when
			// the peer is being built for an object that came from the Java side.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own registered Java class, so that
				// Java calls to overridden methods route back to its managed overrides. Using the
				// PrinterAPI constructor id here would build a plain Java PrinterAPI instead.
				if (GetType () != typeof (PrinterAPI)) {
					// StartCreateInstance yields a local reference to the new Java object.
					// TransferLocalRef lets SetHandle take ownership of that reference rather than
					// copying it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into a start and a finish step. The handle is bound to
					// this peer before the Java constructor body runs, so calls back into the peer
					// during construction find it.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Direct PrinterAPI construction. The "<init>" method with signature "()V" is
				// looked up once and reused by later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the subclass branch, but against class_ref and the
				// cached constructor id rather than the runtime type.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Once this returns, Handle refers to a fully constructed Java PrinterAPI owned by
				// this peer.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the wrapped delegate for n_GetPrinterVersion. It is built on the first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_getPrinterVersion;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on PrinterVersion. The runtime
		/// calls it when it registers native methods for a managed subclass that overrides
		/// PrinterVersion, so Java calls to getPrinterVersion reach that override.
		/// </summary>
		static Delegate GetGetPrinterVersionHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
			// thrown inside it is passed back to Java instead of unwinding through native frames.
			if (cb_getPrinterVersion == null)
				cb_getPrinterVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterVersion);
			return cb_getPrinterVersion;
		}

		/// <summary>
		/// Entry point Java calls with its JNIEnv pointer and the Java this reference. Neither
		/// reference is owned by this method, so neither is released here.
		/// </summary>
		static IntPtr n_GetPrinterVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer bound to the Java object. DoNotTransfer is used because the
			// reference belongs to the JNI caller.
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, which dispatches to the most derived override, and
			// returns it to Java as a new Java string reference.
			return JNIEnv.NewString (__this.PrinterVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for getPrinterVersion with signature "()Ljava/lang/String;", filled on the
		/// first read of PrinterVersion.
		/// </summary>
		static IntPtr id_getPrinterVersion;
		/// <summary>
		/// Virtual so a subclass can override it. The Register attribute on the getter ties an
		/// override to the Java method name and signature.
		/// </summary>
		public virtual unsafe string PrinterVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='getPrinterVersion' and count(parameter)=0]"
			[Register ("getPrinterVersion", "()Ljava/lang/String;", "GetGetPrinterVersionHandler")]
			get {
				// The first read resolves the id against PrinterAPI's class; later reads skip the
				// lookup.
				if (id_getPrinterVersion == IntPtr.Zero)
					id_getPrinterVersion = JNIEnv.GetMethodID (class_ref, "getPrinterVersion", "()Ljava/lang/String;");
				// In both branches, GetString with TransferLocalRef turns the returned Java string
				// into a managed string and releases that string's local reference.
				try {

					// An exact PrinterAPI makes a normal virtual call. A subclass makes a
					// nonvirtual call on ThresholdClass so that Java's own getPrinterVersion runs.
					// A virtual call there would reach the subclass's Java override, which
					// forwards to the managed override, and a base call from that override would
					// come back here endlessly.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPrinterVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPrinterVersionNew callback. It is separate from the
		/// getPrinterVersion cache even though the shape is the same, because each is registered
		/// against its own Java method.
		/// </summary>
		static Delegate cb_getPrinterVersionNew;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime by name from the Register attribute on PrinterVersionNew. The
		/// null check means the wrapper is built only the first time it is requested.
		/// </summary>
		static Delegate GetGetPrinterVersionNewHandler ()
		{
			if (cb_getPrinterVersionNew == null)
				cb_getPrinterVersionNew = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterVersionNew);
			return cb_getPrinterVersionNew;
		}

		/// <summary>
		/// Java-to-managed path for getPrinterVersionNew: the Java object comes in, the managed
		/// override runs, and a Java string goes back.
		/// </summary>
		static IntPtr n_GetPrinterVersionNew (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a fresh Java local reference, which the JNI caller
			// receives as its return value.
			return JNIEnv.NewString (__this.PrinterVersionNew);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from id_getPrinterVersion. The two Java methods share a signature but not a
		/// name, so neither id can stand in for the other.
		/// </summary>
		static IntPtr id_getPrinterVersionNew;
		public virtual unsafe string PrinterVersionNew {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='getPrinterVersionNew' and count(parameter)=0]"
			[Register ("getPrinterVersionNew", "()Ljava/lang/String;", "GetGetPrinterVersionNewHandler")]
			get {
				// The lookup needs both the name and "()Ljava/lang/String;". If either differs
				// from the Java class, the lookup fails before any call is made.
				if (id_getPrinterVersionNew == IntPtr.Zero)
					id_getPrinterVersionNew = JNIEnv.GetMethodID (class_ref, "getPrinterVersionNew", "()Ljava/lang/String;");
				try {

					// Same dispatch choice as PrinterVersion. In the subclass branch the id is
					// looked up against ThresholdClass on every read instead of using the cached
					// field.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPrinterVersionNew), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterVersionNew", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getStatus callback. Its Func type ends in int because the Java method
		/// returns a JNI int ("()I").
		/// </summary>
		static Delegate cb_getStatus;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name in the Register attribute on Status. The delegate it returns is
		/// created once and then reused.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Returns the managed Status straight to Java. An int needs no conversion, unlike the
		/// string and array callbacks.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads Status on the peer, which runs the most derived getter.
			return __this.Status;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for getStatus, filled on the first read of Status.
		/// </summary>
		static IntPtr id_getStatus;
		/// <summary>
		/// Exposed as a property because the Java method is a no-argument getter. Every read still
		/// makes a JNI call, so two reads in a row can return different values.
		/// </summary>
		public virtual unsafe int Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				// Lazy id lookup; the nonvirtual branch below does its own lookup against
				// ThresholdClass.
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()I");
				try {

					// Example: reading Status on an exact PrinterAPI performs
					// CallIntMethod(Handle, id_getStatus) and returns the Java int unchanged. No
					// mapping to the STATE constants happens here.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getStatus);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Static method id, resolved with GetStaticMethodID because the Java Bitmap2Bytes is
		/// static. There is no n_ callback, since static methods cannot be overridden.
		/// </summary>
		static IntPtr id_Bitmap2Bytes_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='Bitmap2Bytes' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("Bitmap2Bytes", "(Landroid/graphics/Bitmap;)[B", "")]
		public static unsafe byte[] Bitmap2Bytes (global::Android.Graphics.Bitmap bm)
		{
			// The first call resolves the id against class_ref. No instance or Handle is involved
			// at any point.
			if (id_Bitmap2Bytes_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_Bitmap2Bytes_Landroid_graphics_Bitmap_ = JNIEnv.GetStaticMethodID (class_ref, "Bitmap2Bytes", "(Landroid/graphics/Bitmap;)[B");
			try {
				// One-slot argument buffer on the stack. It only has to live for the duration of
				// the JNI call below.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the Bitmap's Java reference. The managed wrapper bm is what
				// keeps that reference valid, hence the KeepAlive in finally.
				__args [0] = new JValue (bm);
				// Calls the Java static method. The result is a local reference to a Java byte
				// array, or zero if Java returned null.
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_Bitmap2Bytes_Landroid_graphics_Bitmap_, __args);
				// GetArray copies the Java bytes into a new managed byte[] and releases the
				// array's local reference through TransferLocalRef. Example: a 10-byte Java result
				// becomes a new 10-element managed array, and later changes to either side do not
				// affect the other.
				return (byte[]) JNIEnv.GetArray (__rm, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps bm reachable until the JNI call has returned. Otherwise the garbage
				// collector could finalize the wrapper and release the Bitmap's Java reference
				// while Java is still using it.
				GC.KeepAlive (bm);
			}
		}

		/// <summary>
		/// Delegate for GetSum callbacks. The Func has three IntPtr inputs because the byte array
		/// arrives as a Java reference.
		/// </summary>
		static Delegate cb_GetSum_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetSum. Built once, then handed out again on every
		/// request.
		/// </summary>
		static Delegate GetGetSum_arrayBHandler ()
		{
			if (cb_GetSum_arrayB == null)
				cb_GetSum_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetSum_arrayB);
			return cb_GetSum_arrayB;
		}

		/// <summary>
		/// Java passes its own byte array here. It is turned into a managed copy before the
		/// override sees it.
		/// </summary>
		static int n_GetSum_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_aryData)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the array reference belongs to the Java caller, so only its contents
			// are copied and the reference stays open.
			byte[] aryData = (byte[]) JNIEnv.GetArray (native_aryData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed override runs on the copy. Anything it writes lives only in the managed
			// array until the copy-back below.
			int __ret = __this.GetSum (aryData);
			// Copies the managed array back into the Java array so the Java caller sees any
			// changes the override made. The step is skipped when Java passed null.
			if (aryData != null)
				JNIEnv.CopyArray (aryData, native_aryData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached instance method id for GetSum with signature "([B)I".
		/// </summary>
		static IntPtr id_GetSum_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='GetSum' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("GetSum", "([B)I", "GetGetSum_arrayBHandler")]
		public virtual unsafe int GetSum (byte[] aryData)
		{
			// Resolved on the first call and reused by every later call on any instance.
			if (id_GetSum_arrayB == IntPtr.Zero)
				id_GetSum_arrayB = JNIEnv.GetMethodID (class_ref, "GetSum", "([B)I");
			// Copies the managed bytes into a new Java byte array before the call. Example: {1, 2,
			// 3} becomes a three-element Java array holding 1, 2, 3.
			IntPtr native_aryData = JNIEnv.NewArray (aryData);
			try {
				JValue* __args = stackalloc JValue [1];
				// Java receives the reference to the new Java array, not the managed array itself.
				__args [0] = new JValue (native_aryData);
				int __ret;
				// An exact PrinterAPI takes the virtual path. A subclass reaches Java's own GetSum
				// through the nonvirtual call on ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_GetSum_arrayB, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetSum", "([B)I"), __args);
				// The Java int is returned as is. The copy-back in finally completes before the
				// caller receives it.
				return __ret;
			} finally {
				// A null aryData produced no Java array, so there is nothing to copy back or free.
				if (aryData != null) {
					// Copies the Java array's contents back into aryData, so any bytes the Java
					// method changed appear in the caller's array. Example: if Java set element 0
					// to 9, aryData[0] is 9 after return.
					JNIEnv.CopyArray (native_aryData, aryData);
					// Frees the local reference made by NewArray, so repeated calls do not
					// accumulate local references.
					JNIEnv.DeleteLocalRef (native_aryData);
				}
				// Keeps aryData reachable through the whole call, including the copy-back above.
				GC.KeepAlive (aryData);
			}
		}

		/// <summary>
		/// Delegate for connect callbacks. The Java parameter is a
		/// com.talvafen.print.io.InterfaceAPI reference, so it arrives as an IntPtr.
		/// </summary>
		static Delegate cb_connect_Lcom_talvafen_print_io_InterfaceAPI_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on Connect and created only on the first request.
		/// </summary>
		static Delegate GetConnect_Lcom_talvafen_print_io_InterfaceAPI_Handler ()
		{
			if (cb_connect_Lcom_talvafen_print_io_InterfaceAPI_ == null)
				cb_connect_Lcom_talvafen_print_io_InterfaceAPI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Connect_Lcom_talvafen_print_io_InterfaceAPI_);
			return cb_connect_Lcom_talvafen_print_io_InterfaceAPI_;
		}

		/// <summary>
		/// Java hands the InterfaceAPI object in as a raw reference alongside its own this.
		/// </summary>
		static int n_Connect_Lcom_talvafen_print_io_InterfaceAPI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_io)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java object as IInterfaceAPI. DoNotTransfer leaves the reference with the
			// Java caller.
			global::Com.Talvafen.Print.IO.IInterfaceAPI io = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.IO.IInterfaceAPI> (native_io, JniHandleOwnership.DoNotTransfer);
			// The managed override's int goes back to Java unchanged.
			int __ret = __this.Connect (io);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for connect. The signature names the InterfaceAPI type, so the lookup matches
		/// only that exact Java overload.
		/// </summary>
		static IntPtr id_connect_Lcom_talvafen_print_io_InterfaceAPI_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='com.talvafen.print.io.InterfaceAPI']]"
		[Register ("connect", "(Lcom/talvafen/print/io/InterfaceAPI;)I", "GetConnect_Lcom_talvafen_print_io_InterfaceAPI_Handler")]
		public virtual unsafe int Connect (global::Com.Talvafen.Print.IO.IInterfaceAPI io)
		{
			// Resolved on the first call only; every instance shares the id afterwards.
			if (id_connect_Lcom_talvafen_print_io_InterfaceAPI_ == IntPtr.Zero)
				id_connect_Lcom_talvafen_print_io_InterfaceAPI_ = JNIEnv.GetMethodID (class_ref, "connect", "(Lcom/talvafen/print/io/InterfaceAPI;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// new JValue(io) takes the Java reference behind the IInterfaceAPI peer. Nothing
				// is copied, so Java works on the same object the caller holds.
				__args [0] = new JValue (io);
				int __ret;
				// Same type test as every instance wrapper here: the virtual call for an exact
				// PrinterAPI, the nonvirtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_connect_Lcom_talvafen_print_io_InterfaceAPI_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Lcom/talvafen/print/io/InterfaceAPI;)I"), __args);
				// The int comes back exactly as Java returned it. Comparing it with Success, Fail
				// or ErrParam is left to the caller.
				return __ret;
			} finally {
				// Keeps io reachable until connect has returned, since only its Java reference
				// went into __args.
				GC.KeepAlive (io);
			}
		}

		/// <summary>
		/// Delegate for cutPaper callbacks: two int parameters, then an int result.
		/// </summary>
		static Delegate cb_cutPaper_II;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CutPaper.
		/// </summary>
		static Delegate GetCutPaper_IIHandler ()
		{
			if (cb_cutPaper_II == null)
				cb_cutPaper_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_CutPaper_II);
			return cb_cutPaper_II;
		}

		/// <summary>
		/// Java passes m and n as plain ints, which need no conversion.
		/// </summary>
		static int n_CutPaper_II (IntPtr jnienv, IntPtr native__this, int m, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards m and then n, the same order as the Java signature "(II)I".
			int __ret = __this.CutPaper (m, n);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for cutPaper, filled on the first call.
		/// </summary>
		static IntPtr id_cutPaper_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='cutPaper' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("cutPaper", "(II)I", "GetCutPaper_IIHandler")]
		public virtual unsafe int CutPaper (int m, int n)
		{
			// Lazy lookup. The nonvirtual branch resolves its own id against ThresholdClass on
			// each call.
			if (id_cutPaper_II == IntPtr.Zero)
				id_cutPaper_II = JNIEnv.GetMethodID (class_ref, "cutPaper", "(II)I");
			try {
				// Two-slot stack buffer in the order of the Java parameters. Swapping the two
				// assignments below would swap the values Java receives.
				JValue* __args = stackalloc JValue [2];
				// Example: CutPaper(66, 0) puts 66 in slot 0 and 0 in slot 1, so Java's cutPaper
				// receives m = 66 and n = 0.
				__args [0] = new JValue (m);
				__args [1] = new JValue (n);

				// The Java int is returned directly from either branch, with no local variable or
				// post-processing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_cutPaper_II, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cutPaper", "(II)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for disconnect callbacks, which take no Java arguments.
		/// </summary>
		static Delegate cb_disconnect;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime for subclasses that override Disconnect.
		/// </summary>
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Only the environment and this arrive. The result is whatever int the managed Disconnect
		/// returns.
		/// </summary>
		static int n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Disconnect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for disconnect with signature "()I".
		/// </summary>
		static IntPtr id_disconnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()I", "GetDisconnectHandler")]
		public virtual unsafe int Disconnect ()
		{
			// The first call resolves the id; later calls reuse it.
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()I");
			try {

				// An exact PrinterAPI calls disconnect virtually. A subclass calls the Java
				// PrinterAPI implementation directly so that its managed override is not
				// re-entered.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_disconnect);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnect", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for doTestPrint callbacks, shaped like the cutPaper one: two ints in, one int
		/// out.
		/// </summary>
		static Delegate cb_doTestPrint_II;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DoTestPrint.
		/// </summary>
		static Delegate GetDoTestPrint_IIHandler ()
		{
			if (cb_doTestPrint_II == null)
				cb_doTestPrint_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_DoTestPrint_II);
			return cb_doTestPrint_II;
		}

		/// <summary>
		/// Java's two parameters arrive as n then m and are forwarded in that same order.
		/// </summary>
		static int n_DoTestPrint_II (IntPtr jnienv, IntPtr native__this, int n, int m)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the most derived DoTestPrint with the values exactly as Java supplied them.
			int __ret = __this.DoTestPrint (n, m);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for doTestPrint, filled on the first call.
		/// </summary>
		static IntPtr id_doTestPrint_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='doTestPrint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("doTestPrint", "(II)I", "GetDoTestPrint_IIHandler")]
		public virtual unsafe int DoTestPrint (int n, int m)
		{
			// Lazy lookup against class_ref.
			if (id_doTestPrint_II == IntPtr.Zero)
				id_doTestPrint_II = JNIEnv.GetMethodID (class_ref, "doTestPrint", "(II)I");
			try {
				// Two-slot buffer: slot 0 carries n and slot 1 carries m, matching the Java
				// parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (n);
				__args [1] = new JValue (m);

				// Example: DoTestPrint(2, 5) sends n = 2 and m = 5 to Java; this layer does not
				// check the range of either value.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_doTestPrint_II, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doTestPrint", "(II)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for feedToStartPos callbacks, with no parameters beyond the environment and
		/// this.
		/// </summary>
		static Delegate cb_feedToStartPos;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by the Register attribute on FeedToStartPos.
		/// </summary>
		static Delegate GetFeedToStartPosHandler ()
		{
			if (cb_feedToStartPos == null)
				cb_feedToStartPos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_FeedToStartPos);
			return cb_feedToStartPos;
		}

		/// <summary>
		/// Forwards to the managed FeedToStartPos and returns its int to Java.
		/// </summary>
		static int n_FeedToStartPos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FeedToStartPos ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for feedToStartPos with signature "()I".
		/// </summary>
		static IntPtr id_feedToStartPos;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='feedToStartPos' and count(parameter)=0]"
		[Register ("feedToStartPos", "()I", "GetFeedToStartPosHandler")]
		public virtual unsafe int FeedToStartPos ()
		{
			// The first call does the lookup; later calls skip it.
			if (id_feedToStartPos == IntPtr.Zero)
				id_feedToStartPos = JNIEnv.GetMethodID (class_ref, "feedToStartPos", "()I");
			try {

				// No argument buffer is needed because the Java method takes none; only the
				// dispatch choice differs between branches.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_feedToStartPos);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "feedToStartPos", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Static id for fileGetBytes. Like Bitmap2Bytes it has no callback, because a Java static
		/// cannot be overridden from a subclass.
		/// </summary>
		static IntPtr id_fileGetBytes_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='fileGetBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fileGetBytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] FileGetBytes (string filePath)
		{
			// Resolved with GetStaticMethodID against class_ref on the first call.
			if (id_fileGetBytes_Ljava_lang_String_ == IntPtr.Zero)
				id_fileGetBytes_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fileGetBytes", "(Ljava/lang/String;)[B");
			// Creates a Java string local reference from filePath. The finally block releases it
			// whether the call returns or throws.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_filePath);
				// Java static call. It returns a local reference to a byte array, or zero if Java
				// returned null.
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_fileGetBytes_Ljava_lang_String_, __args);
				// Copies the Java bytes into a new managed array and releases the array's
				// reference through TransferLocalRef.
				return (byte[]) JNIEnv.GetArray (__rm, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Frees only the string argument; the array reference was already handed to
				// GetArray above.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Delegate for getPrinterStatus callbacks: one int in, one int out.
		/// </summary>
		static Delegate cb_getPrinterStatus_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetPrinterStatus.
		/// </summary>
		static Delegate GetGetPrinterStatus_IHandler ()
		{
			if (cb_getPrinterStatus_I == null)
				cb_getPrinterStatus_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPrinterStatus_I);
			return cb_getPrinterStatus_I;
		}

		/// <summary>
		/// The int parameter from Java is passed through untouched.
		/// </summary>
		static int n_GetPrinterStatus_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's result straight to Java.
			return __this.GetPrinterStatus (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for getPrinterStatus with signature "(I)I".
		/// </summary>
		static IntPtr id_getPrinterStatus_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='getPrinterStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPrinterStatus", "(I)I", "GetGetPrinterStatus_IHandler")]
		public virtual unsafe int GetPrinterStatus (int n)
		{
			// Lazy lookup, shared by every instance.
			if (id_getPrinterStatus_I == IntPtr.Zero)
				id_getPrinterStatus_I = JNIEnv.GetMethodID (class_ref, "getPrinterStatus", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// Example: GetPrinterStatus(1) places 1 in the only slot and returns Java's int
				// unchanged. This layer checks no range and does no mapping.
				__args [0] = new JValue (n);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPrinterStatus_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterStatus", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Uses Action rather than Func because hexMsg returns void ("V"), so the callback returns
		/// nothing to Java.
		/// </summary>
		static Delegate cb_hexMsg_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handed to the runtime for subclasses that override HexMsg.
		/// </summary>
		static Delegate GetHexMsg_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_hexMsg_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_hexMsg_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HexMsg_Ljava_lang_String_Ljava_lang_String_);
			return cb_hexMsg_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are converted to managed strings before the override runs. Java keeps
		/// ownership of the original references.
		/// </summary>
		static void n_HexMsg_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native_charsetName)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_msg open; the JNI caller owns it.
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			string charsetName = JNIEnv.GetString (native_charsetName, JniHandleOwnership.DoNotTransfer);
			// A void Java method gets nothing back, so the callback ends once the override
			// returns.
			__this.HexMsg (msg, charsetName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for hexMsg with two String parameters and a void result.
		/// </summary>
		static IntPtr id_hexMsg_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='hexMsg' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("hexMsg", "(Ljava/lang/String;Ljava/lang/String;)V", "GetHexMsg_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void HexMsg (string msg, string charsetName)
		{
			// Lazy lookup against class_ref.
			if (id_hexMsg_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_hexMsg_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hexMsg", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each string argument becomes its own Java local reference. Both are freed in
			// finally, even if the call throws.
			IntPtr native_msg = JNIEnv.NewString (msg);
			IntPtr native_charsetName = JNIEnv.NewString (charsetName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_msg);
				__args [1] = new JValue (native_charsetName);
				// Void variants of the virtual and nonvirtual calls, chosen by the same exact-type
				// test as the int-returning wrappers.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_hexMsg_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hexMsg", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both references are released here; nothing else holds them after the call.
				JNIEnv.DeleteLocalRef (native_msg);
				JNIEnv.DeleteLocalRef (native_charsetName);
			}
		}

		/// <summary>
		/// Static id for hexStringToBytes. No callback exists because the Java method is static.
		/// </summary>
		static IntPtr id_hexStringToBytes_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='hexStringToBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hexStringToBytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringToBytes (string hexString)
		{
			// Resolved with GetStaticMethodID on the first call.
			if (id_hexStringToBytes_Ljava_lang_String_ == IntPtr.Zero)
				id_hexStringToBytes_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hexStringToBytes", "(Ljava/lang/String;)[B");
			// Wraps hexString as a Java string local reference for the call.
			IntPtr native_hexString = JNIEnv.NewString (hexString);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_hexString);
				// The result is a local reference to a Java byte array, or zero for a null result.
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_hexStringToBytes_Ljava_lang_String_, __args);
				// Copies the Java result into a new managed byte[] and releases the Java
				// reference. The returned array is independent of any Java-side storage.
				return (byte[]) JNIEnv.GetArray (__rm, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Releases the string argument's reference.
				JNIEnv.DeleteLocalRef (native_hexString);
			}
		}

		/// <summary>
		/// Delegate for init callbacks, with no Java arguments.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Init.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Runs the managed Init on the peer and returns its int to Java.
		/// </summary>
		static int n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Init ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for init with signature "()I".
		/// </summary>
		static IntPtr id_init;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()I", "GetInitHandler")]
		public virtual unsafe int Init ()
		{
			// The first call resolves the id; later calls reuse it.
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()I");
			try {

				// No arguments to pack. The exact-type test alone decides between the virtual and
				// nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_init);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for makeFilePath callbacks. The result type is IntPtr because a Java File
		/// reference is sent back.
		/// </summary>
		static Delegate cb_makeFilePath_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on MakeFilePath.
		/// </summary>
		static Delegate GetMakeFilePath_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_makeFilePath_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_makeFilePath_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_MakeFilePath_Ljava_lang_String_Ljava_lang_String_);
			return cb_makeFilePath_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two Java strings come in; a Java File reference goes out.
		/// </summary>
		static IntPtr n_MakeFilePath_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath, IntPtr native_fileName)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted without taking ownership; the JNI caller still owns native_filePath.
			string filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			// Converts the managed File returned by the override into a new local reference, which
			// Java receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MakeFilePath (filePath, fileName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for makeFilePath, whose signature returns "Ljava/io/File;".
		/// </summary>
		static IntPtr id_makeFilePath_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='makeFilePath' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("makeFilePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/File;", "GetMakeFilePath_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.IO.File MakeFilePath (string filePath, string fileName)
		{
			// Lazy lookup against class_ref.
			if (id_makeFilePath_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_makeFilePath_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "makeFilePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/File;");
			// filePath and fileName each get their own Java string local reference, and both are
			// freed in finally.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_filePath);
				__args [1] = new JValue (native_fileName);

				// GetObject with TransferLocalRef wraps the returned Java File as a Java.IO.File
				// and takes over its local reference, so the caller gets a managed object rather
				// than a raw handle.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod  (Handle, id_makeFilePath_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeFilePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/File;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the two argument strings. The returned File reference is not freed here
				// because GetObject has taken it over.
				JNIEnv.DeleteLocalRef (native_filePath);
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		/// <summary>
		/// Static id for makeRootDirectory, a static Java method with a void result.
		/// </summary>
		static IntPtr id_makeRootDirectory_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='makeRootDirectory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("makeRootDirectory", "(Ljava/lang/String;)V", "")]
		public static unsafe void MakeRootDirectory (string filePath)
		{
			// Resolved with GetStaticMethodID on the first call.
			if (id_makeRootDirectory_Ljava_lang_String_ == IntPtr.Zero)
				id_makeRootDirectory_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "makeRootDirectory", "(Ljava/lang/String;)V");
			// filePath becomes a Java string local reference for the duration of the call.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_filePath);
				// Static void call: there is no receiver and no result to convert.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_makeRootDirectory_Ljava_lang_String_, __args);
			} finally {
				// Releases the string reference whether the call returned normally or threw.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Delegate for pageMode callbacks, with no Java arguments.
		/// </summary>
		static Delegate cb_pageMode;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by the Register attribute on PageMode.
		/// </summary>
		static Delegate GetPageModeHandler ()
		{
			if (cb_pageMode == null)
				cb_pageMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_PageMode);
			return cb_pageMode;
		}

		/// <summary>
		/// Forwards to the managed PageMode and returns its int to Java.
		/// </summary>
		static int n_PageMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageMode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for pageMode with signature "()I".
		/// </summary>
		static IntPtr id_pageMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='pageMode' and count(parameter)=0]"
		[Register ("pageMode", "()I", "GetPageModeHandler")]
		public virtual unsafe int PageMode ()
		{
			// Lazy lookup, shared by every instance.
			if (id_pageMode == IntPtr.Zero)
				id_pageMode = JNIEnv.GetMethodID (class_ref, "pageMode", "()I");
			try {

				// An exact PrinterAPI calls virtually; a subclass calls Java's pageMode
				// nonvirtually so its own override is not re-entered.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_pageMode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pageMode", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for pagePrint callbacks.
		/// </summary>
		static Delegate cb_pagePrint;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PagePrint.
		/// </summary>
		static Delegate GetPagePrintHandler ()
		{
			if (cb_pagePrint == null)
				cb_pagePrint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_PagePrint);
			return cb_pagePrint;
		}

		/// <summary>
		/// Returns the managed PagePrint result to Java.
		/// </summary>
		static int n_PagePrint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PagePrint ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for pagePrint.
		/// </summary>
		static IntPtr id_pagePrint;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='pagePrint' and count(parameter)=0]"
		[Register ("pagePrint", "()I", "GetPagePrintHandler")]
		public virtual unsafe int PagePrint ()
		{
			// Resolved on the first call.
			if (id_pagePrint == IntPtr.Zero)
				id_pagePrint = JNIEnv.GetMethodID (class_ref, "pagePrint", "()I");
			try {

				// Same exact-type test as PageMode. In the subclass branch the id comes from
				// ThresholdClass on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_pagePrint);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pagePrint", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for pagePrintAndBack2Standard callbacks.
		/// </summary>
		static Delegate cb_pagePrintAndBack2Standard;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PagePrintAndBack2Standard.
		/// </summary>
		static Delegate GetPagePrintAndBack2StandardHandler ()
		{
			if (cb_pagePrintAndBack2Standard == null)
				cb_pagePrintAndBack2Standard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_PagePrintAndBack2Standard);
			return cb_pagePrintAndBack2Standard;
		}

		/// <summary>
		/// No arguments beyond the environment and this; the int result goes straight back.
		/// </summary>
		static int n_PagePrintAndBack2Standard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PagePrintAndBack2Standard ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for pagePrintAndBack2Standard; the Java name must match exactly, including the
		/// digit.
		/// </summary>
		static IntPtr id_pagePrintAndBack2Standard;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='pagePrintAndBack2Standard' and count(parameter)=0]"
		[Register ("pagePrintAndBack2Standard", "()I", "GetPagePrintAndBack2StandardHandler")]
		public virtual unsafe int PagePrintAndBack2Standard ()
		{
			// Lazy lookup against class_ref.
			if (id_pagePrintAndBack2Standard == IntPtr.Zero)
				id_pagePrintAndBack2Standard = JNIEnv.GetMethodID (class_ref, "pagePrintAndBack2Standard", "()I");
			try {

				// Virtual call for an exact PrinterAPI, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_pagePrintAndBack2Standard);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pagePrintAndBack2Standard", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for pageRemoveAllData callbacks.
		/// </summary>
		static Delegate cb_pageRemoveAllData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PageRemoveAllData.
		/// </summary>
		static Delegate GetPageRemoveAllDataHandler ()
		{
			if (cb_pageRemoveAllData == null)
				cb_pageRemoveAllData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_PageRemoveAllData);
			return cb_pageRemoveAllData;
		}

		/// <summary>
		/// Returns the managed PageRemoveAllData result to Java.
		/// </summary>
		static int n_PageRemoveAllData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageRemoveAllData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for pageRemoveAllData.
		/// </summary>
		static IntPtr id_pageRemoveAllData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='pageRemoveAllData' and count(parameter)=0]"
		[Register ("pageRemoveAllData", "()I", "GetPageRemoveAllDataHandler")]
		public virtual unsafe int PageRemoveAllData ()
		{
			// Resolved on the first call only.
			if (id_pageRemoveAllData == IntPtr.Zero)
				id_pageRemoveAllData = JNIEnv.GetMethodID (class_ref, "pageRemoveAllData", "()I");
			try {

				// No argument buffer is needed; only the dispatch path differs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_pageRemoveAllData);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pageRemoveAllData", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for pageSelectDirection callbacks: one int in, one int out.
		/// </summary>
		static Delegate cb_pageSelectDirection_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PageSelectDirection.
		/// </summary>
		static Delegate GetPageSelectDirection_IHandler ()
		{
			if (cb_pageSelectDirection_I == null)
				cb_pageSelectDirection_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_PageSelectDirection_I);
			return cb_pageSelectDirection_I;
		}

		/// <summary>
		/// The int from Java reaches the override unchanged.
		/// </summary>
		static int n_PageSelectDirection_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageSelectDirection (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for pageSelectDirection with signature "(I)I".
		/// </summary>
		static IntPtr id_pageSelectDirection_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='pageSelectDirection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("pageSelectDirection", "(I)I", "GetPageSelectDirection_IHandler")]
		public virtual unsafe int PageSelectDirection (int n)
		{
			// Lazy lookup.
			if (id_pageSelectDirection_I == IntPtr.Zero)
				id_pageSelectDirection_I = JNIEnv.GetMethodID (class_ref, "pageSelectDirection", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// Example: PageSelectDirection(3) sends 3 to Java as is. Any range check belongs
				// to the Java side.
				__args [0] = new JValue (n);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_pageSelectDirection_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pageSelectDirection", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for printAndBackToStd callbacks.
		/// </summary>
		static Delegate cb_printAndBackToStd;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PrintAndBackToStd.
		/// </summary>
		static Delegate GetPrintAndBackToStdHandler ()
		{
			if (cb_printAndBackToStd == null)
				cb_printAndBackToStd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_PrintAndBackToStd);
			return cb_printAndBackToStd;
		}

		/// <summary>
		/// Forwards to the managed override and returns its int.
		/// </summary>
		static int n_PrintAndBackToStd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrintAndBackToStd ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for printAndBackToStd. It is a different Java method from
		/// pagePrintAndBack2Standard, with its own id.
		/// </summary>
		static IntPtr id_printAndBackToStd;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='printAndBackToStd' and count(parameter)=0]"
		[Register ("printAndBackToStd", "()I", "GetPrintAndBackToStdHandler")]
		public virtual unsafe int PrintAndBackToStd ()
		{
			// Resolved on the first call.
			if (id_printAndBackToStd == IntPtr.Zero)
				id_printAndBackToStd = JNIEnv.GetMethodID (class_ref, "printAndBackToStd", "()I");
			try {

				// Virtual call for an exact PrinterAPI, nonvirtual on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_printAndBackToStd);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printAndBackToStd", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for printAndFeedLine callbacks.
		/// </summary>
		static Delegate cb_printAndFeedLine_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PrintAndFeedLine.
		/// </summary>
		static Delegate GetPrintAndFeedLine_IHandler ()
		{
			if (cb_printAndFeedLine_I == null)
				cb_printAndFeedLine_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_PrintAndFeedLine_I);
			return cb_printAndFeedLine_I;
		}

		/// <summary>
		/// n goes from Java to the override unchanged.
		/// </summary>
		static int n_PrintAndFeedLine_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrintAndFeedLine (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for printAndFeedLine.
		/// </summary>
		static IntPtr id_printAndFeedLine_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='printAndFeedLine' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printAndFeedLine", "(I)I", "GetPrintAndFeedLine_IHandler")]
		public virtual unsafe int PrintAndFeedLine (int n)
		{
			// Lazy lookup.
			if (id_printAndFeedLine_I == IntPtr.Zero)
				id_printAndFeedLine_I = JNIEnv.GetMethodID (class_ref, "printAndFeedLine", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// Example: PrintAndFeedLine(3) packs 3 into slot 0 and returns whatever int Java's
				// printAndFeedLine yields.
				__args [0] = new JValue (n);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_printAndFeedLine_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printAndFeedLine", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for printAndFeedPaper callbacks. It has the same shape as printAndFeedLine but
		/// is registered against its own Java method.
		/// </summary>
		static Delegate cb_printAndFeedPaper_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PrintAndFeedPaper.
		/// </summary>
		static Delegate GetPrintAndFeedPaper_IHandler ()
		{
			if (cb_printAndFeedPaper_I == null)
				cb_printAndFeedPaper_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_PrintAndFeedPaper_I);
			return cb_printAndFeedPaper_I;
		}

		/// <summary>
		/// Passes n through to the managed PrintAndFeedPaper.
		/// </summary>
		static int n_PrintAndFeedPaper_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrintAndFeedPaper (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for printAndFeedPaper.
		/// </summary>
		static IntPtr id_printAndFeedPaper_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='printAndFeedPaper' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printAndFeedPaper", "(I)I", "GetPrintAndFeedPaper_IHandler")]
		public virtual unsafe int PrintAndFeedPaper (int n)
		{
			// Resolved on the first call.
			if (id_printAndFeedPaper_I == IntPtr.Zero)
				id_printAndFeedPaper_I = JNIEnv.GetMethodID (class_ref, "printAndFeedPaper", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// The single int argument is passed to Java as given.
				__args [0] = new JValue (n);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_printAndFeedPaper_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printAndFeedPaper", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for printBarCode callbacks: two ints and a Java string in, one int out.
		/// </summary>
		static Delegate cb_printBarCode_IILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PrintBarCode.
		/// </summary>
		static Delegate GetPrintBarCode_IILjava_lang_String_Handler ()
		{
			if (cb_printBarCode_IILjava_lang_String_ == null)
				cb_printBarCode_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, int>) n_PrintBarCode_IILjava_lang_String_);
			return cb_printBarCode_IILjava_lang_String_;
		}

		/// <summary>
		/// The barcode string arrives as a Java reference and the two ints as plain values.
		/// </summary>
		static int n_PrintBarCode_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int m, int n, IntPtr native_barcode)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted to a managed string without taking over the Java caller's reference.
			string barcode = JNIEnv.GetString (native_barcode, JniHandleOwnership.DoNotTransfer);
			// Arguments keep the Java order m, n, barcode.
			int __ret = __this.PrintBarCode (m, n, barcode);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for printBarCode with signature "(IILjava/lang/String;)I".
		/// </summary>
		static IntPtr id_printBarCode_IILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='printBarCode' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("printBarCode", "(IILjava/lang/String;)I", "GetPrintBarCode_IILjava_lang_String_Handler")]
		public virtual unsafe int PrintBarCode (int m, int n, string barcode)
		{
			// Lazy lookup against class_ref.
			if (id_printBarCode_IILjava_lang_String_ == IntPtr.Zero)
				id_printBarCode_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printBarCode", "(IILjava/lang/String;)I");
			// Only the string needs a Java local reference; the ints go into the buffer directly.
			IntPtr native_barcode = JNIEnv.NewString (barcode);
			try {
				// Three slots in Java parameter order: the two ints first, then the string
				// reference.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (m);
				__args [1] = new JValue (n);
				__args [2] = new JValue (native_barcode);
				int __ret;
				// The result is kept in __ret so that the string reference is freed in finally
				// before the value is returned.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_printBarCode_IILjava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printBarCode", "(IILjava/lang/String;)I"), __args);
				return __ret;
			} finally {
				// Releases the barcode string reference made above.
				JNIEnv.DeleteLocalRef (native_barcode);
			}
		}

		/// <summary>
		/// Delegate for printFeed callbacks.
		/// </summary>
		static Delegate cb_printFeed;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PrintFeed.
		/// </summary>
		static Delegate GetPrintFeedHandler ()
		{
			if (cb_printFeed == null)
				cb_printFeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_PrintFeed);
			return cb_printFeed;
		}

		/// <summary>
		/// Returns the managed PrintFeed result to Java.
		/// </summary>
		static int n_PrintFeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrintFeed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for printFeed.
		/// </summary>
		static IntPtr id_printFeed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='printFeed' and count(parameter)=0]"
		[Register ("printFeed", "()I", "GetPrintFeedHandler")]
		public virtual unsafe int PrintFeed ()
		{
			// Resolved on the first call.
			if (id_printFeed == IntPtr.Zero)
				id_printFeed = JNIEnv.GetMethodID (class_ref, "printFeed", "()I");
			try {

				// No arguments; the exact-type test picks the virtual or nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_printFeed);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printFeed", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for printQRCode callbacks, which take one Java string.
		/// </summary>
		static Delegate cb_printQRCode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PrintQRCode.
		/// </summary>
		static Delegate GetPrintQRCode_Ljava_lang_String_Handler ()
		{
			if (cb_printQRCode_Ljava_lang_String_ == null)
				cb_printQRCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_PrintQRCode_Ljava_lang_String_);
			return cb_printQRCode_Ljava_lang_String_;
		}

		/// <summary>
		/// text arrives as a Java reference owned by the caller.
		/// </summary>
		static int n_PrintQRCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted to a managed string; the Java reference stays with Java.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PrintQRCode (text);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for printQRCode with signature "(Ljava/lang/String;)I".
		/// </summary>
		static IntPtr id_printQRCode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='printQRCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("printQRCode", "(Ljava/lang/String;)I", "GetPrintQRCode_Ljava_lang_String_Handler")]
		public virtual unsafe int PrintQRCode (string text)
		{
			// Lazy lookup.
			if (id_printQRCode_Ljava_lang_String_ == IntPtr.Zero)
				id_printQRCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printQRCode", "(Ljava/lang/String;)I");
			// text becomes a Java local reference and is released in finally.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_text);
				int __ret;
				// Either branch stores its int in __ret, which is returned after the string
				// cleanup.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_printQRCode_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printQRCode", "(Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				// Frees the string reference whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Delegate for printRasterBitmap callbacks, whose argument is an android.graphics.Bitmap
		/// reference.
		/// </summary>
		static Delegate cb_printRasterBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PrintRasterBitmap.
		/// </summary>
		static Delegate GetPrintRasterBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_printRasterBitmap_Landroid_graphics_Bitmap_ == null)
				cb_printRasterBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_PrintRasterBitmap_Landroid_graphics_Bitmap_);
			return cb_printRasterBitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The Bitmap arrives as a raw Java reference.
		/// </summary>
		static int n_PrintRasterBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Bitmap as a managed Bitmap, leaving the reference owned by the
			// caller.
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			// Calls the most derived PrintRasterBitmap with the wrapped Bitmap.
			int __ret = __this.PrintRasterBitmap (bitmap);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for printRasterBitmap.
		/// </summary>
		static IntPtr id_printRasterBitmap_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='printRasterBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("printRasterBitmap", "(Landroid/graphics/Bitmap;)I", "GetPrintRasterBitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe int PrintRasterBitmap (global::Android.Graphics.Bitmap bitmap)
		{
			// Resolved on the first call.
			if (id_printRasterBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_printRasterBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "printRasterBitmap", "(Landroid/graphics/Bitmap;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// Only the Bitmap's Java reference is passed; the pixel data is not copied on the
				// managed side.
				__args [0] = new JValue (bitmap);
				int __ret;
				// Virtual call for an exact PrinterAPI, nonvirtual call on ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_printRasterBitmap_Landroid_graphics_Bitmap_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printRasterBitmap", "(Landroid/graphics/Bitmap;)I"), __args);
				return __ret;
			} finally {
				// Keeps bitmap reachable until Java has returned, so its Java reference cannot be
				// released mid-call by finalization.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Delegate for printString callbacks: two Java strings in, one int out.
		/// </summary>
		static Delegate cb_printString_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PrintString.
		/// </summary>
		static Delegate GetPrintString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_printString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_printString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_PrintString_Ljava_lang_String_Ljava_lang_String_);
			return cb_printString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// text and charsetName arrive as Java references owned by the caller.
		/// </summary>
		static int n_PrintString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_charsetName)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each string is converted separately; neither reference is released here.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			string charsetName = JNIEnv.GetString (native_charsetName, JniHandleOwnership.DoNotTransfer);
			// Calls the override with text first and charsetName second, as in the Java signature.
			int __ret = __this.PrintString (text, charsetName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for printString.
		/// </summary>
		static IntPtr id_printString_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='printString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("printString", "(Ljava/lang/String;Ljava/lang/String;)I", "GetPrintString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int PrintString (string text, string charsetName)
		{
			// Lazy lookup against class_ref.
			if (id_printString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_printString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printString", "(Ljava/lang/String;Ljava/lang/String;)I");
			// Two Java local references are created, one per string, and both are freed in
			// finally.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_charsetName = JNIEnv.NewString (charsetName);
			try {
				// Slot 0 is the text and slot 1 the charset name. Swapping them would hand Java
				// the wrong strings.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (native_charsetName);
				int __ret;
				// The int is held in __ret so cleanup runs before it is returned.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_printString_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printString", "(Ljava/lang/String;Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				// Releases both string references created for this call.
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_charsetName);
			}
		}

		/// <summary>
		/// Delegate for printerRequestsRealTime callbacks.
		/// </summary>
		static Delegate cb_printerRequestsRealTime_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PrinterRequestsRealTime.
		/// </summary>
		static Delegate GetPrinterRequestsRealTime_IHandler ()
		{
			if (cb_printerRequestsRealTime_I == null)
				cb_printerRequestsRealTime_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_PrinterRequestsRealTime_I);
			return cb_printerRequestsRealTime_I;
		}

		/// <summary>
		/// The type parameter from Java reaches the override unchanged.
		/// </summary>
		static int n_PrinterRequestsRealTime_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrinterRequestsRealTime (type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for printerRequestsRealTime with signature "(I)I".
		/// </summary>
		static IntPtr id_printerRequestsRealTime_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='printerRequestsRealTime' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printerRequestsRealTime", "(I)I", "GetPrinterRequestsRealTime_IHandler")]
		public virtual unsafe int PrinterRequestsRealTime (int type)
		{
			// Resolved on the first call.
			if (id_printerRequestsRealTime_I == IntPtr.Zero)
				id_printerRequestsRealTime_I = JNIEnv.GetMethodID (class_ref, "printerRequestsRealTime", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// type goes into the single slot as given; this layer maps no value.
				__args [0] = new JValue (type);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_printerRequestsRealTime_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printerRequestsRealTime", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for readIO callbacks: a Java byte array plus three ints in, one int out.
		/// </summary>
		static Delegate cb_readIO_arrayBIII;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ReadIO.
		/// </summary>
		static Delegate GetReadIO_arrayBIIIHandler ()
		{
			if (cb_readIO_arrayBIII == null)
				cb_readIO_arrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_ReadIO_arrayBIII);
			return cb_readIO_arrayBIII;
		}

		/// <summary>
		/// The buffer arrives as a Java array reference; the offset, size and wait values arrive as
		/// plain ints.
		/// </summary>
		static int n_ReadIO_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_readBuffer, int offsetSize, int readSize, int waitTime)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a managed copy of the whole Java buffer for the override to work on.
			byte[] readBuffer = (byte[]) JNIEnv.GetArray (native_readBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override may write into readBuffer; those writes are only in the copy until the
			// copy-back below.
			int __ret = __this.ReadIO (readBuffer, offsetSize, readSize, waitTime);
			// Copies the whole managed buffer back into the Java array so the Java caller sees
			// what the override wrote. The step is skipped if Java passed null.
			if (readBuffer != null)
				JNIEnv.CopyArray (readBuffer, native_readBuffer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for readIO with signature "([BIII)I".
		/// </summary>
		static IntPtr id_readIO_arrayBIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='readIO' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readIO", "([BIII)I", "GetReadIO_arrayBIIIHandler")]
		public virtual unsafe int ReadIO (byte[] readBuffer, int offsetSize, int readSize, int waitTime)
		{
			// Lazy lookup against class_ref.
			if (id_readIO_arrayBIII == IntPtr.Zero)
				id_readIO_arrayBIII = JNIEnv.GetMethodID (class_ref, "readIO", "([BIII)I");
			// Copies the entire managed buffer into a new Java array, regardless of offsetSize or
			// readSize.
			IntPtr native_readBuffer = JNIEnv.NewArray (readBuffer);
			try {
				// Four slots in Java parameter order: array, offsetSize, readSize, waitTime.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_readBuffer);
				__args [1] = new JValue (offsetSize);
				__args [2] = new JValue (readSize);
				__args [3] = new JValue (waitTime);
				int __ret;
				// The int is held in __ret so the buffer copy-back in finally happens before it is
				// returned.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_readIO_arrayBIII, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readIO", "([BIII)I"), __args);
				return __ret;
			} finally {
				// With a null readBuffer no Java array was made, so the copy-back and release are
				// skipped.
				if (readBuffer != null) {
					// Copies the whole Java array back, so bytes the Java method placed in it land
					// in the caller's buffer. Example: a 64-byte buffer with offsetSize 0 and
					// readSize 4 is copied in full both ways, not just the first 4 bytes.
					JNIEnv.CopyArray (native_readBuffer, readBuffer);
					// Releases the Java array's local reference once its contents are back in
					// readBuffer.
					JNIEnv.DeleteLocalRef (native_readBuffer);
				}
				// Keeps readBuffer reachable until the copy-back is done.
				GC.KeepAlive (readBuffer);
			}
		}

		/// <summary>
		/// Delegate for setAlignMode callbacks.
		/// </summary>
		static Delegate cb_setAlignMode_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetAlignMode.
		/// </summary>
		static Delegate GetSetAlignMode_IHandler ()
		{
			if (cb_setAlignMode_I == null)
				cb_setAlignMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetAlignMode_I);
			return cb_setAlignMode_I;
		}

		/// <summary>
		/// Forwards type unchanged to the managed SetAlignMode.
		/// </summary>
		static int n_SetAlignMode_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetAlignMode (type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setAlignMode.
		/// </summary>
		static IntPtr id_setAlignMode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setAlignMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAlignMode", "(I)I", "GetSetAlignMode_IHandler")]
		public virtual unsafe int SetAlignMode (int type)
		{
			// Resolved on the first call.
			if (id_setAlignMode_I == IntPtr.Zero)
				id_setAlignMode_I = JNIEnv.GetMethodID (class_ref, "setAlignMode", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// type is passed to Java as given; its meaning is decided by the Java method.
				__args [0] = new JValue (type);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setAlignMode_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlignMode", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setBarCodeHeight callbacks.
		/// </summary>
		static Delegate cb_setBarCodeHeight_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetBarCodeHeight.
		/// </summary>
		static Delegate GetSetBarCodeHeight_IHandler ()
		{
			if (cb_setBarCodeHeight_I == null)
				cb_setBarCodeHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetBarCodeHeight_I);
			return cb_setBarCodeHeight_I;
		}

		/// <summary>
		/// Passes n through to the managed override.
		/// </summary>
		static int n_SetBarCodeHeight_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetBarCodeHeight (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setBarCodeHeight.
		/// </summary>
		static IntPtr id_setBarCodeHeight_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setBarCodeHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBarCodeHeight", "(I)I", "GetSetBarCodeHeight_IHandler")]
		public virtual unsafe int SetBarCodeHeight (int n)
		{
			// Lazy lookup.
			if (id_setBarCodeHeight_I == IntPtr.Zero)
				id_setBarCodeHeight_I = JNIEnv.GetMethodID (class_ref, "setBarCodeHeight", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// Example: SetBarCodeHeight(80) sends 80; any limit on the value is enforced, if
				// at all, in Java.
				__args [0] = new JValue (n);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setBarCodeHeight_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBarCodeHeight", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setBarCodeWidth callbacks.
		/// </summary>
		static Delegate cb_setBarCodeWidth_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetBarCodeWidth.
		/// </summary>
		static Delegate GetSetBarCodeWidth_IHandler ()
		{
			if (cb_setBarCodeWidth_I == null)
				cb_setBarCodeWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetBarCodeWidth_I);
			return cb_setBarCodeWidth_I;
		}

		/// <summary>
		/// Passes n through to the managed override.
		/// </summary>
		static int n_SetBarCodeWidth_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetBarCodeWidth (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setBarCodeWidth, distinct from the height id even though the signatures
		/// match.
		/// </summary>
		static IntPtr id_setBarCodeWidth_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setBarCodeWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBarCodeWidth", "(I)I", "GetSetBarCodeWidth_IHandler")]
		public virtual unsafe int SetBarCodeWidth (int n)
		{
			// Resolved on the first call.
			if (id_setBarCodeWidth_I == IntPtr.Zero)
				id_setBarCodeWidth_I = JNIEnv.GetMethodID (class_ref, "setBarCodeWidth", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);

				// Virtual call for an exact PrinterAPI, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setBarCodeWidth_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBarCodeWidth", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setCharCodeTable callbacks.
		/// </summary>
		static Delegate cb_setCharCodeTable_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetCharCodeTable.
		/// </summary>
		static Delegate GetSetCharCodeTable_IHandler ()
		{
			if (cb_setCharCodeTable_I == null)
				cb_setCharCodeTable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetCharCodeTable_I);
			return cb_setCharCodeTable_I;
		}

		/// <summary>
		/// Forwards n to the managed SetCharCodeTable.
		/// </summary>
		static int n_SetCharCodeTable_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharCodeTable (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setCharCodeTable.
		/// </summary>
		static IntPtr id_setCharCodeTable_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setCharCodeTable' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCharCodeTable", "(I)I", "GetSetCharCodeTable_IHandler")]
		public virtual unsafe int SetCharCodeTable (int n)
		{
			// Lazy lookup.
			if (id_setCharCodeTable_I == IntPtr.Zero)
				id_setCharCodeTable_I = JNIEnv.GetMethodID (class_ref, "setCharCodeTable", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);

				// Same exact-type test as the other single-int setters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setCharCodeTable_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCharCodeTable", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setCharRightSpace callbacks.
		/// </summary>
		static Delegate cb_setCharRightSpace_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetCharRightSpace.
		/// </summary>
		static Delegate GetSetCharRightSpace_IHandler ()
		{
			if (cb_setCharRightSpace_I == null)
				cb_setCharRightSpace_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetCharRightSpace_I);
			return cb_setCharRightSpace_I;
		}

		/// <summary>
		/// Passes n unchanged to the override.
		/// </summary>
		static int n_SetCharRightSpace_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharRightSpace (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setCharRightSpace.
		/// </summary>
		static IntPtr id_setCharRightSpace_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setCharRightSpace' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCharRightSpace", "(I)I", "GetSetCharRightSpace_IHandler")]
		public virtual unsafe int SetCharRightSpace (int n)
		{
			// Resolved on the first call.
			if (id_setCharRightSpace_I == IntPtr.Zero)
				id_setCharRightSpace_I = JNIEnv.GetMethodID (class_ref, "setCharRightSpace", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);

				// The Java int result is returned directly from whichever branch runs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setCharRightSpace_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCharRightSpace", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setCharSize callbacks: two ints in, one int out.
		/// </summary>
		static Delegate cb_setCharSize_II;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetCharSize.
		/// </summary>
		static Delegate GetSetCharSize_IIHandler ()
		{
			if (cb_setCharSize_II == null)
				cb_setCharSize_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_SetCharSize_II);
			return cb_setCharSize_II;
		}

		/// <summary>
		/// hsize and vsize arrive in that order and are forwarded in that order.
		/// </summary>
		static int n_SetCharSize_II (IntPtr jnienv, IntPtr native__this, int hsize, int vsize)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSize (hsize, vsize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setCharSize with signature "(II)I".
		/// </summary>
		static IntPtr id_setCharSize_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setCharSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setCharSize", "(II)I", "GetSetCharSize_IIHandler")]
		public virtual unsafe int SetCharSize (int hsize, int vsize)
		{
			// Lazy lookup.
			if (id_setCharSize_II == IntPtr.Zero)
				id_setCharSize_II = JNIEnv.GetMethodID (class_ref, "setCharSize", "(II)I");
			try {
				// Slot 0 holds hsize and slot 1 holds vsize. Example: SetCharSize(2, 1) sends
				// hsize = 2 and vsize = 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (hsize);
				__args [1] = new JValue (vsize);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setCharSize_II, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCharSize", "(II)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setDefaultLineSpace callbacks, with no Java arguments.
		/// </summary>
		static Delegate cb_setDefaultLineSpace;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetDefaultLineSpace.
		/// </summary>
		static Delegate GetSetDefaultLineSpaceHandler ()
		{
			if (cb_setDefaultLineSpace == null)
				cb_setDefaultLineSpace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_SetDefaultLineSpace);
			return cb_setDefaultLineSpace;
		}

		/// <summary>
		/// Returns the managed SetDefaultLineSpace result to Java.
		/// </summary>
		static int n_SetDefaultLineSpace (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetDefaultLineSpace ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setDefaultLineSpace.
		/// </summary>
		static IntPtr id_setDefaultLineSpace;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setDefaultLineSpace' and count(parameter)=0]"
		[Register ("setDefaultLineSpace", "()I", "GetSetDefaultLineSpaceHandler")]
		public virtual unsafe int SetDefaultLineSpace ()
		{
			// Resolved on the first call.
			if (id_setDefaultLineSpace == IntPtr.Zero)
				id_setDefaultLineSpace = JNIEnv.GetMethodID (class_ref, "setDefaultLineSpace", "()I");
			try {

				// No arguments, so only the dispatch path differs between branches.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setDefaultLineSpace);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultLineSpace", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setEmphasizedMode callbacks.
		/// </summary>
		static Delegate cb_setEmphasizedMode_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetEmphasizedMode.
		/// </summary>
		static Delegate GetSetEmphasizedMode_IHandler ()
		{
			if (cb_setEmphasizedMode_I == null)
				cb_setEmphasizedMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetEmphasizedMode_I);
			return cb_setEmphasizedMode_I;
		}

		/// <summary>
		/// Forwards n to the override.
		/// </summary>
		static int n_SetEmphasizedMode_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetEmphasizedMode (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setEmphasizedMode.
		/// </summary>
		static IntPtr id_setEmphasizedMode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setEmphasizedMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEmphasizedMode", "(I)I", "GetSetEmphasizedMode_IHandler")]
		public virtual unsafe int SetEmphasizedMode (int n)
		{
			// Lazy lookup.
			if (id_setEmphasizedMode_I == IntPtr.Zero)
				id_setEmphasizedMode_I = JNIEnv.GetMethodID (class_ref, "setEmphasizedMode", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// n is sent to Java unchanged; this layer does not turn it into a boolean.
				__args [0] = new JValue (n);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setEmphasizedMode_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEmphasizedMode", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setEnablePanelButton callbacks.
		/// </summary>
		static Delegate cb_setEnablePanelButton_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetEnablePanelButton.
		/// </summary>
		static Delegate GetSetEnablePanelButton_IHandler ()
		{
			if (cb_setEnablePanelButton_I == null)
				cb_setEnablePanelButton_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetEnablePanelButton_I);
			return cb_setEnablePanelButton_I;
		}

		/// <summary>
		/// Passes n through to the managed override.
		/// </summary>
		static int n_SetEnablePanelButton_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetEnablePanelButton (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setEnablePanelButton.
		/// </summary>
		static IntPtr id_setEnablePanelButton_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setEnablePanelButton' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEnablePanelButton", "(I)I", "GetSetEnablePanelButton_IHandler")]
		public virtual unsafe int SetEnablePanelButton (int n)
		{
			// Resolved on the first call.
			if (id_setEnablePanelButton_I == IntPtr.Zero)
				id_setEnablePanelButton_I = JNIEnv.GetMethodID (class_ref, "setEnablePanelButton", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);

				// Virtual call for an exact PrinterAPI, nonvirtual call on ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setEnablePanelButton_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnablePanelButton", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setEnableSmoothPrn callbacks.
		/// </summary>
		static Delegate cb_setEnableSmoothPrn_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetEnableSmoothPrn.
		/// </summary>
		static Delegate GetSetEnableSmoothPrn_IHandler ()
		{
			if (cb_setEnableSmoothPrn_I == null)
				cb_setEnableSmoothPrn_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetEnableSmoothPrn_I);
			return cb_setEnableSmoothPrn_I;
		}

		/// <summary>
		/// Forwards n to the managed SetEnableSmoothPrn.
		/// </summary>
		static int n_SetEnableSmoothPrn_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetEnableSmoothPrn (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setEnableSmoothPrn.
		/// </summary>
		static IntPtr id_setEnableSmoothPrn_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setEnableSmoothPrn' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEnableSmoothPrn", "(I)I", "GetSetEnableSmoothPrn_IHandler")]
		public virtual unsafe int SetEnableSmoothPrn (int n)
		{
			// Lazy lookup.
			if (id_setEnableSmoothPrn_I == IntPtr.Zero)
				id_setEnableSmoothPrn_I = JNIEnv.GetMethodID (class_ref, "setEnableSmoothPrn", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);

				// The int result is passed back as Java returned it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setEnableSmoothPrn_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnableSmoothPrn", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setEnableUnderLine callbacks.
		/// </summary>
		static Delegate cb_setEnableUnderLine_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetEnableUnderLine.
		/// </summary>
		static Delegate GetSetEnableUnderLine_IHandler ()
		{
			if (cb_setEnableUnderLine_I == null)
				cb_setEnableUnderLine_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetEnableUnderLine_I);
			return cb_setEnableUnderLine_I;
		}

		/// <summary>
		/// The enable parameter is an int, not a bool, and is forwarded as is.
		/// </summary>
		static int n_SetEnableUnderLine_I (IntPtr jnienv, IntPtr native__this, int enable)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetEnableUnderLine (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setEnableUnderLine.
		/// </summary>
		static IntPtr id_setEnableUnderLine_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setEnableUnderLine' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEnableUnderLine", "(I)I", "GetSetEnableUnderLine_IHandler")]
		public virtual unsafe int SetEnableUnderLine (int enable)
		{
			// Resolved on the first call.
			if (id_setEnableUnderLine_I == IntPtr.Zero)
				id_setEnableUnderLine_I = JNIEnv.GetMethodID (class_ref, "setEnableUnderLine", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// enable goes into the single slot unchanged; any value, including negatives,
				// reaches Java.
				__args [0] = new JValue (enable);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setEnableUnderLine_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnableUnderLine", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setFontStyle callbacks.
		/// </summary>
		static Delegate cb_setFontStyle_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetFontStyle.
		/// </summary>
		static Delegate GetSetFontStyle_IHandler ()
		{
			if (cb_setFontStyle_I == null)
				cb_setFontStyle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetFontStyle_I);
			return cb_setFontStyle_I;
		}

		/// <summary>
		/// Forwards type to the managed SetFontStyle.
		/// </summary>
		static int n_SetFontStyle_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetFontStyle (type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setFontStyle.
		/// </summary>
		static IntPtr id_setFontStyle_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setFontStyle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFontStyle", "(I)I", "GetSetFontStyle_IHandler")]
		public virtual unsafe int SetFontStyle (int type)
		{
			// Lazy lookup.
			if (id_setFontStyle_I == IntPtr.Zero)
				id_setFontStyle_I = JNIEnv.GetMethodID (class_ref, "setFontStyle", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (type);

				// Same exact-type dispatch as the other setters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setFontStyle_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFontStyle", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setInterCharSet callbacks.
		/// </summary>
		static Delegate cb_setInterCharSet_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetInterCharSet.
		/// </summary>
		static Delegate GetSetInterCharSet_IHandler ()
		{
			if (cb_setInterCharSet_I == null)
				cb_setInterCharSet_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetInterCharSet_I);
			return cb_setInterCharSet_I;
		}

		/// <summary>
		/// Passes n unchanged to the override.
		/// </summary>
		static int n_SetInterCharSet_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetInterCharSet (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setInterCharSet.
		/// </summary>
		static IntPtr id_setInterCharSet_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setInterCharSet' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setInterCharSet", "(I)I", "GetSetInterCharSet_IHandler")]
		public virtual unsafe int SetInterCharSet (int n)
		{
			// Resolved on the first call.
			if (id_setInterCharSet_I == IntPtr.Zero)
				id_setInterCharSet_I = JNIEnv.GetMethodID (class_ref, "setInterCharSet", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);

				// Virtual call for an exact PrinterAPI, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setInterCharSet_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInterCharSet", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setLeftMargin callbacks: two ints in, one int out.
		/// </summary>
		static Delegate cb_setLeftMargin_II;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetLeftMargin.
		/// </summary>
		static Delegate GetSetLeftMargin_IIHandler ()
		{
			if (cb_setLeftMargin_II == null)
				cb_setLeftMargin_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_SetLeftMargin_II);
			return cb_setLeftMargin_II;
		}

		/// <summary>
		/// nL and nH are forwarded in the order Java supplied them.
		/// </summary>
		static int n_SetLeftMargin_II (IntPtr jnienv, IntPtr native__this, int nL, int nH)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetLeftMargin (nL, nH);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setLeftMargin.
		/// </summary>
		static IntPtr id_setLeftMargin_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setLeftMargin' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setLeftMargin", "(II)I", "GetSetLeftMargin_IIHandler")]
		public virtual unsafe int SetLeftMargin (int nL, int nH)
		{
			// Lazy lookup.
			if (id_setLeftMargin_II == IntPtr.Zero)
				id_setLeftMargin_II = JNIEnv.GetMethodID (class_ref, "setLeftMargin", "(II)I");
			try {
				JValue* __args = stackalloc JValue [2];
				// Slot 0 is nL and slot 1 is nH. Example: SetLeftMargin(10, 0) sends nL = 10 and
				// nH = 0; the two values are not combined here.
				__args [0] = new JValue (nL);
				__args [1] = new JValue (nH);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setLeftMargin_II, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftMargin", "(II)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setLineSpace callbacks.
		/// </summary>
		static Delegate cb_setLineSpace_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetLineSpace.
		/// </summary>
		static Delegate GetSetLineSpace_IHandler ()
		{
			if (cb_setLineSpace_I == null)
				cb_setLineSpace_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetLineSpace_I);
			return cb_setLineSpace_I;
		}

		/// <summary>
		/// Forwards n to the managed SetLineSpace.
		/// </summary>
		static int n_SetLineSpace_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetLineSpace (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setLineSpace, separate from the no-argument setDefaultLineSpace.
		/// </summary>
		static IntPtr id_setLineSpace_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setLineSpace' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLineSpace", "(I)I", "GetSetLineSpace_IHandler")]
		public virtual unsafe int SetLineSpace (int n)
		{
			// Resolved on the first call.
			if (id_setLineSpace_I == IntPtr.Zero)
				id_setLineSpace_I = JNIEnv.GetMethodID (class_ref, "setLineSpace", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);

				// The Java int is returned from whichever branch runs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setLineSpace_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineSpace", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setOverlapMode callbacks.
		/// </summary>
		static Delegate cb_setOverlapMode_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetOverlapMode.
		/// </summary>
		static Delegate GetSetOverlapMode_IHandler ()
		{
			if (cb_setOverlapMode_I == null)
				cb_setOverlapMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetOverlapMode_I);
			return cb_setOverlapMode_I;
		}

		/// <summary>
		/// Passes n through unchanged.
		/// </summary>
		static int n_SetOverlapMode_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetOverlapMode (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setOverlapMode.
		/// </summary>
		static IntPtr id_setOverlapMode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setOverlapMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setOverlapMode", "(I)I", "GetSetOverlapMode_IHandler")]
		public virtual unsafe int SetOverlapMode (int n)
		{
			// Lazy lookup.
			if (id_setOverlapMode_I == IntPtr.Zero)
				id_setOverlapMode_I = JNIEnv.GetMethodID (class_ref, "setOverlapMode", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);

				// Same exact-type dispatch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setOverlapMode_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverlapMode", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setPaperSensor callbacks.
		/// </summary>
		static Delegate cb_setPaperSensor_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetPaperSensor.
		/// </summary>
		static Delegate GetSetPaperSensor_IHandler ()
		{
			if (cb_setPaperSensor_I == null)
				cb_setPaperSensor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetPaperSensor_I);
			return cb_setPaperSensor_I;
		}

		/// <summary>
		/// Forwards n to the override.
		/// </summary>
		static int n_SetPaperSensor_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetPaperSensor (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setPaperSensor.
		/// </summary>
		static IntPtr id_setPaperSensor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setPaperSensor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPaperSensor", "(I)I", "GetSetPaperSensor_IHandler")]
		public virtual unsafe int SetPaperSensor (int n)
		{
			// Resolved on the first call.
			if (id_setPaperSensor_I == IntPtr.Zero)
				id_setPaperSensor_I = JNIEnv.GetMethodID (class_ref, "setPaperSensor", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);

				// Virtual call for an exact PrinterAPI, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setPaperSensor_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaperSensor", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setPrintQRCodeErrCL callbacks.
		/// </summary>
		static Delegate cb_setPrintQRCodeErrCL_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetPrintQRCodeErrCL.
		/// </summary>
		static Delegate GetSetPrintQRCodeErrCL_IHandler ()
		{
			if (cb_setPrintQRCodeErrCL_I == null)
				cb_setPrintQRCodeErrCL_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetPrintQRCodeErrCL_I);
			return cb_setPrintQRCodeErrCL_I;
		}

		/// <summary>
		/// level is forwarded unchanged.
		/// </summary>
		static int n_SetPrintQRCodeErrCL_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetPrintQRCodeErrCL (level);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setPrintQRCodeErrCL.
		/// </summary>
		static IntPtr id_setPrintQRCodeErrCL_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setPrintQRCodeErrCL' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPrintQRCodeErrCL", "(I)I", "GetSetPrintQRCodeErrCL_IHandler")]
		public virtual unsafe int SetPrintQRCodeErrCL (int level)
		{
			// Lazy lookup.
			if (id_setPrintQRCodeErrCL_I == IntPtr.Zero)
				id_setPrintQRCodeErrCL_I = JNIEnv.GetMethodID (class_ref, "setPrintQRCodeErrCL", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// level is sent as given; any mapping of the value to a setting happens in Java.
				__args [0] = new JValue (level);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setPrintQRCodeErrCL_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrintQRCodeErrCL", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setPrintQRCodeSize callbacks.
		/// </summary>
		static Delegate cb_setPrintQRCodeSize_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetPrintQRCodeSize.
		/// </summary>
		static Delegate GetSetPrintQRCodeSize_IHandler ()
		{
			if (cb_setPrintQRCodeSize_I == null)
				cb_setPrintQRCodeSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetPrintQRCodeSize_I);
			return cb_setPrintQRCodeSize_I;
		}

		/// <summary>
		/// size goes straight to the override.
		/// </summary>
		static int n_SetPrintQRCodeSize_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetPrintQRCodeSize (size);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setPrintQRCodeSize.
		/// </summary>
		static IntPtr id_setPrintQRCodeSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setPrintQRCodeSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPrintQRCodeSize", "(I)I", "GetSetPrintQRCodeSize_IHandler")]
		public virtual unsafe int SetPrintQRCodeSize (int size)
		{
			// Resolved on the first call.
			if (id_setPrintQRCodeSize_I == IntPtr.Zero)
				id_setPrintQRCodeSize_I = JNIEnv.GetMethodID (class_ref, "setPrintQRCodeSize", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (size);

				// The Java int result is returned unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setPrintQRCodeSize_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrintQRCodeSize", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setPrintQRCodeType callbacks.
		/// </summary>
		static Delegate cb_setPrintQRCodeType_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetPrintQRCodeType.
		/// </summary>
		static Delegate GetSetPrintQRCodeType_IHandler ()
		{
			if (cb_setPrintQRCodeType_I == null)
				cb_setPrintQRCodeType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetPrintQRCodeType_I);
			return cb_setPrintQRCodeType_I;
		}

		/// <summary>
		/// Forwards type to the managed override.
		/// </summary>
		static int n_SetPrintQRCodeType_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetPrintQRCodeType (type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setPrintQRCodeType.
		/// </summary>
		static IntPtr id_setPrintQRCodeType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setPrintQRCodeType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPrintQRCodeType", "(I)I", "GetSetPrintQRCodeType_IHandler")]
		public virtual unsafe int SetPrintQRCodeType (int type)
		{
			// Lazy lookup.
			if (id_setPrintQRCodeType_I == IntPtr.Zero)
				id_setPrintQRCodeType_I = JNIEnv.GetMethodID (class_ref, "setPrintQRCodeType", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (type);

				// Same exact-type dispatch as the other QR code setters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setPrintQRCodeType_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrintQRCodeType", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setPrnAreaWidth callbacks: two ints in, one int out.
		/// </summary>
		static Delegate cb_setPrnAreaWidth_II;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetPrnAreaWidth.
		/// </summary>
		static Delegate GetSetPrnAreaWidth_IIHandler ()
		{
			if (cb_setPrnAreaWidth_II == null)
				cb_setPrnAreaWidth_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_SetPrnAreaWidth_II);
			return cb_setPrnAreaWidth_II;
		}

		/// <summary>
		/// nL and nH are forwarded in Java order.
		/// </summary>
		static int n_SetPrnAreaWidth_II (IntPtr jnienv, IntPtr native__this, int nL, int nH)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetPrnAreaWidth (nL, nH);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setPrnAreaWidth.
		/// </summary>
		static IntPtr id_setPrnAreaWidth_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setPrnAreaWidth' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPrnAreaWidth", "(II)I", "GetSetPrnAreaWidth_IIHandler")]
		public virtual unsafe int SetPrnAreaWidth (int nL, int nH)
		{
			// Resolved on the first call.
			if (id_setPrnAreaWidth_II == IntPtr.Zero)
				id_setPrnAreaWidth_II = JNIEnv.GetMethodID (class_ref, "setPrnAreaWidth", "(II)I");
			try {
				JValue* __args = stackalloc JValue [2];
				// Slot 0 is nL and slot 1 is nH, the same layout as SetLeftMargin.
				__args [0] = new JValue (nL);
				__args [1] = new JValue (nH);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setPrnAreaWidth_II, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrnAreaWidth", "(II)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setRotate callbacks.
		/// </summary>
		static Delegate cb_setRotate_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetRotate.
		/// </summary>
		static Delegate GetSetRotate_IHandler ()
		{
			if (cb_setRotate_I == null)
				cb_setRotate_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetRotate_I);
			return cb_setRotate_I;
		}

		/// <summary>
		/// Passes n unchanged to the override.
		/// </summary>
		static int n_SetRotate_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetRotate (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setRotate.
		/// </summary>
		static IntPtr id_setRotate_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setRotate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRotate", "(I)I", "GetSetRotate_IHandler")]
		public virtual unsafe int SetRotate (int n)
		{
			// Lazy lookup.
			if (id_setRotate_I == IntPtr.Zero)
				id_setRotate_I = JNIEnv.GetMethodID (class_ref, "setRotate", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);

				// Virtual call for an exact PrinterAPI, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setRotate_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRotate", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setSensorToStopPrint callbacks.
		/// </summary>
		static Delegate cb_setSensorToStopPrint_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetSensorToStopPrint.
		/// </summary>
		static Delegate GetSetSensorToStopPrint_IHandler ()
		{
			if (cb_setSensorToStopPrint_I == null)
				cb_setSensorToStopPrint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetSensorToStopPrint_I);
			return cb_setSensorToStopPrint_I;
		}

		/// <summary>
		/// Forwards n to the managed override.
		/// </summary>
		static int n_SetSensorToStopPrint_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetSensorToStopPrint (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for setSensorToStopPrint, separate from setPaperSensor.
		/// </summary>
		static IntPtr id_setSensorToStopPrint_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='setSensorToStopPrint' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSensorToStopPrint", "(I)I", "GetSetSensorToStopPrint_IHandler")]
		public virtual unsafe int SetSensorToStopPrint (int n)
		{
			// Resolved on the first call.
			if (id_setSensorToStopPrint_I == IntPtr.Zero)
				id_setSensorToStopPrint_I = JNIEnv.GetMethodID (class_ref, "setSensorToStopPrint", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (n);

				// Same exact-type dispatch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_setSensorToStopPrint_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSensorToStopPrint", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for standardMode callbacks.
		/// </summary>
		static Delegate cb_standardMode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on StandardMode.
		/// </summary>
		static Delegate GetStandardModeHandler ()
		{
			if (cb_standardMode == null)
				cb_standardMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_StandardMode);
			return cb_standardMode;
		}

		/// <summary>
		/// Returns the managed StandardMode result to Java.
		/// </summary>
		static int n_StandardMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StandardMode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for standardMode.
		/// </summary>
		static IntPtr id_standardMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='standardMode' and count(parameter)=0]"
		[Register ("standardMode", "()I", "GetStandardModeHandler")]
		public virtual unsafe int StandardMode ()
		{
			// Lazy lookup.
			if (id_standardMode == IntPtr.Zero)
				id_standardMode = JNIEnv.GetMethodID (class_ref, "standardMode", "()I");
			try {

				// No arguments; only the virtual or nonvirtual choice applies.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_standardMode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "standardMode", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for updateFirmware callbacks, whose argument is a java.io.File reference.
		/// </summary>
		static Delegate cb_updateFirmware_Ljava_io_File_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on UpdateFirmware.
		/// </summary>
		static Delegate GetUpdateFirmware_Ljava_io_File_Handler ()
		{
			if (cb_updateFirmware_Ljava_io_File_ == null)
				cb_updateFirmware_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_UpdateFirmware_Ljava_io_File_);
			return cb_updateFirmware_Ljava_io_File_;
		}

		/// <summary>
		/// The File arrives as a raw Java reference owned by the caller.
		/// </summary>
		static int n_UpdateFirmware_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java File as a managed Java.IO.File without taking over the reference.
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			// Calls the most derived UpdateFirmware with the wrapped File.
			int __ret = __this.UpdateFirmware (file);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for updateFirmware with signature "(Ljava/io/File;)I".
		/// </summary>
		static IntPtr id_updateFirmware_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='updateFirmware' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("updateFirmware", "(Ljava/io/File;)I", "GetUpdateFirmware_Ljava_io_File_Handler")]
		public virtual unsafe int UpdateFirmware (global::Java.IO.File file)
		{
			// Resolved on the first call.
			if (id_updateFirmware_Ljava_io_File_ == IntPtr.Zero)
				id_updateFirmware_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/io/File;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the File's Java reference; the file itself is not opened or read on the
				// managed side.
				__args [0] = new JValue (file);
				int __ret;
				// The int is held in __ret and returned after the KeepAlive in finally.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_updateFirmware_Ljava_io_File_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmware", "(Ljava/io/File;)I"), __args);
				return __ret;
			} finally {
				// Keeps file reachable until Java has returned, so its reference stays valid for
				// the whole call.
				GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Delegate for writeIO callbacks, with the same shape as readIO: an array and three ints
		/// in, one int out.
		/// </summary>
		static Delegate cb_writeIO_arrayBIII;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WriteIO.
		/// </summary>
		static Delegate GetWriteIO_arrayBIIIHandler ()
		{
			if (cb_writeIO_arrayBIII == null)
				cb_writeIO_arrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_WriteIO_arrayBIII);
			return cb_writeIO_arrayBIII;
		}

		/// <summary>
		/// The buffer arrives as a Java array reference owned by the caller.
		/// </summary>
		static int n_WriteIO_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_writeBuffer, int offsetSize, int writeSize, int waitTime)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the whole Java buffer into a managed array for the override.
			byte[] writeBuffer = (byte[]) JNIEnv.GetArray (native_writeBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Arguments keep the Java order: buffer, offsetSize, writeSize, waitTime.
			int __ret = __this.WriteIO (writeBuffer, offsetSize, writeSize, waitTime);
			// Copies the managed buffer back into the Java array after the override returns,
			// exactly as the readIO callback does, unless Java passed null.
			if (writeBuffer != null)
				JNIEnv.CopyArray (writeBuffer, native_writeBuffer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for writeIO with signature "([BIII)I".
		/// </summary>
		static IntPtr id_writeIO_arrayBIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='writeIO' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("writeIO", "([BIII)I", "GetWriteIO_arrayBIIIHandler")]
		public virtual unsafe int WriteIO (byte[] writeBuffer, int offsetSize, int writeSize, int waitTime)
		{
			// Lazy lookup against class_ref.
			if (id_writeIO_arrayBIII == IntPtr.Zero)
				id_writeIO_arrayBIII = JNIEnv.GetMethodID (class_ref, "writeIO", "([BIII)I");
			// Copies the entire writeBuffer into a new Java array; offsetSize and writeSize travel
			// separately and do not limit this copy.
			IntPtr native_writeBuffer = JNIEnv.NewArray (writeBuffer);
			try {
				// Four slots in Java parameter order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_writeBuffer);
				__args [1] = new JValue (offsetSize);
				__args [2] = new JValue (writeSize);
				__args [3] = new JValue (waitTime);
				int __ret;
				// The int is stored in __ret so the copy-back in finally runs first.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_writeIO_arrayBIII, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeIO", "([BIII)I"), __args);
				return __ret;
			} finally {
				// A null writeBuffer means no Java array exists, so the cleanup is skipped.
				if (writeBuffer != null) {
					// Copies the Java array back into writeBuffer. Any bytes the Java method
					// changed show up in the caller's array even though the call only writes.
					JNIEnv.CopyArray (native_writeBuffer, writeBuffer);
					// Releases the local reference created by NewArray.
					JNIEnv.DeleteLocalRef (native_writeBuffer);
				}
				// Keeps writeBuffer reachable until the copy-back has finished.
				GC.KeepAlive (writeBuffer);
			}
		}

		/// <summary>
		/// Delegate for writeTxtToFile callbacks. It uses Action because the Java method is void,
		/// with three Java strings as parameters.
		/// </summary>
		static Delegate cb_writeTxtToFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WriteTxtToFile.
		/// </summary>
		static Delegate GetWriteTxtToFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_writeTxtToFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_writeTxtToFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteTxtToFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_writeTxtToFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// strcontent, filePath and fileName arrive as Java references owned by the caller.
		/// </summary>
		static void n_WriteTxtToFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strcontent, IntPtr native_filePath, IntPtr native_fileName)
		{
			global::Com.Talvafen.Print.Escpos.PrinterAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvafen.Print.Escpos.PrinterAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each string is converted separately, in Java parameter order, without releasing the
			// references.
			string strcontent = JNIEnv.GetString (native_strcontent, JniHandleOwnership.DoNotTransfer);
			string filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			// Nothing is returned to Java because the method is void.
			__this.WriteTxtToFile (strcontent, filePath, fileName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for writeTxtToFile with three String parameters and a void result.
		/// </summary>
		static IntPtr id_writeTxtToFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.escpos']/class[@name='PrinterAPI']/method[@name='writeTxtToFile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("writeTxtToFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetWriteTxtToFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void WriteTxtToFile (string strcontent, string filePath, string fileName)
		{
			// Lazy lookup against class_ref.
			if (id_writeTxtToFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_writeTxtToFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "writeTxtToFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// One Java local reference is created per string argument; all three are released in
			// finally.
			IntPtr native_strcontent = JNIEnv.NewString (strcontent);
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				// Three slots: content, path, name, matching the Java parameter order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_strcontent);
				__args [1] = new JValue (native_filePath);
				__args [2] = new JValue (native_fileName);
				// Void virtual call for an exact PrinterAPI, void nonvirtual call on
				// ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeTxtToFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTxtToFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// All three argument references are released whether the Java call returned or
				// threw.
				JNIEnv.DeleteLocalRef (native_strcontent);
				JNIEnv.DeleteLocalRef (native_filePath);
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

	}
}
