/*
 * Wraps a Java socket device class so managed code can drive it: the constructor passes a site
 * string and port to the Java constructor, and the open, close, status, read and write methods
 * forward over JNI to the Java object held in Handle. Each instance method caches its Java method
 * ID on first use, then calls virtually for a plain SocketAPI or nonvirtually for a managed
 * subclass. The paired n_ callbacks let Java reach managed overrides. Byte arrays are copied into
 * Java before a call and copied back after it, so callers see whatever the Java side wrote.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Talvafen.Print.IO
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='SocketAPI']"
	[global::Android.Runtime.Register ("com/talvafen/print/io/SocketAPI", DoNotGenerateAcw=true)]
	public class SocketAPI : Java.Lang.Object, IInterfaceAPI {

		/// <summary>
		/// Zero until the first read of class_ref, when FindClass fills it through the ref
		/// argument; all instances share it after that.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvafen/print/io/SocketAPI", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide dispatch together. When GetType() equals
		/// ThresholdType the call is virtual. Otherwise ThresholdClass is called nonvirtually, so
		/// the Java body runs instead of dispatching back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SocketAPI); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over that reference.
		/// </summary>
		protected SocketAPI (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}
  
		/// <summary>
		/// Cached constructor ID, looked up only when a plain SocketAPI is built and reused for
		/// later ones.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='SocketAPI']/constructor[@name='SocketAPI' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe SocketAPI (string site, int port) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already bound to this wrapper, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a Java local reference. The finally block frees it on every path,
			// including the early return for subclasses.
			IntPtr native_site = JNIEnv.NewString (site);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_site);
				__args [1] = new JValue (port);
				// A managed subclass needs an instance of its own registered Java type, located
				// through GetType(), so that Java-side calls reach its overrides. The cached ID
				// belongs to SocketAPI's class, so the signature is resolved against the subclass
				// instead.
				if (GetType () != typeof (SocketAPI)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the Java object and SetHandle binds it before
				// FinishCreateInstance runs the Java constructor, so callbacks made during
				// construction already find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_site);
			}
		}

		/// <summary>
		/// Built once by GetCloseDeviceHandler and reused for every call that Java makes into
		/// closeDevice.
		/// </summary>
		static Delegate cb_closeDevice;
		static IntPtr id_closeDevice;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the third argument of the Register attribute rather than by a
		/// direct call, which is why the unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetCloseDeviceHandler ()
		{
			if (cb_closeDevice == null)
				cb_closeDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CloseDevice);
			return cb_closeDevice;
		}

		/// <summary>
		/// Entry point from Java. It looks up the existing managed wrapper without taking ownership
		/// of the reference and forwards to CloseDevice, which a subclass may override.
		/// </summary>
		static int n_CloseDevice (IntPtr jnienv, IntPtr native__this)
		{
			SocketAPI __this = GetObject<SocketAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CloseDevice ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='SocketAPI']/method[@name='closeDevice' and count(parameter)=0]"
		[Register ("closeDevice", "()I", "GetCloseDeviceHandler")]
		public virtual unsafe int CloseDevice ()
		{
			if (id_closeDevice == IntPtr.Zero)
				id_closeDevice = JNIEnv.GetMethodID (class_ref, "closeDevice", "()I");
			// Example: new SocketAPI("host", 9100).CloseDevice() takes the virtual branch with the
			// cached ID. For class Mine : SocketAPI the nonvirtual branch runs, and it looks up
			// the ID again on every call instead of caching it.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_closeDevice);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeDevice", "()I"));
		}

		static Delegate cb_closeSocket;
		static IntPtr id_closeSocket;
#pragma warning disable 0169
		static Delegate GetCloseSocketHandler ()
		{
			if (cb_closeSocket == null)
				cb_closeSocket = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseSocket);
			return cb_closeSocket;
		}

		/// <summary>
		/// The void-returning counterpart of n_CloseDevice, with the same lookup and the same
		/// forwarding.
		/// </summary>
		static void n_CloseSocket (IntPtr jnienv, IntPtr native__this)
		{
			SocketAPI __this = GetObject<SocketAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseSocket ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='SocketAPI']/method[@name='closeSocket' and count(parameter)=0]"
		[Register ("closeSocket", "()V", "GetCloseSocketHandler")]
		public virtual unsafe void CloseSocket ()
		{
			if (id_closeSocket == IntPtr.Zero)
				id_closeSocket = JNIEnv.GetMethodID (class_ref, "closeSocket", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_closeSocket);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeSocket", "()V"));
		}

		/// <summary>
		/// The method is static and cannot be overridden, so it has no callback, no connector and
		/// no dispatch check.
		/// </summary>
		static IntPtr id_hexStringToBytes_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='SocketAPI']/method[@name='hexStringToBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hexStringToBytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringToBytes (string hexString)
		{
			if (id_hexStringToBytes_Ljava_lang_String_ == IntPtr.Zero)
				id_hexStringToBytes_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hexStringToBytes", "(Ljava/lang/String;)[B");
			IntPtr native_hexString = JNIEnv.NewString (hexString);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_hexString);
				// Ownership of the returned Java array reference passes to GetArray, which copies
				// its bytes into a new managed byte[].
				var __rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_hexStringToBytes_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_hexString);
			}
		}

		static Delegate cb_isOpen;
		static IntPtr id_isOpen;
#pragma warning disable 0169
		static Delegate GetIsOpenHandler ()
		{
			if (cb_isOpen == null)
				cb_isOpen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsOpen);
			return cb_isOpen;
		}

		/// <summary>
		/// Turns the managed Boolean result into a local JNI reference so Java receives an object.
		/// </summary>
		static IntPtr n_IsOpen (IntPtr jnienv, IntPtr native__this)
		{
			SocketAPI __this = GetObject<SocketAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsOpen ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='SocketAPI']/method[@name='isOpen' and count(parameter)=0]"
		[Register ("isOpen", "()Ljava/lang/Boolean;", "GetIsOpenHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsOpen ()
		{
			if (id_isOpen == IntPtr.Zero)
				id_isOpen = JNIEnv.GetMethodID (class_ref, "isOpen", "()Ljava/lang/Boolean;");
			// The result is a Java.Lang.Boolean object rather than a bool. The local reference
			// from the call is handed to GetObject, which takes it over.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_isOpen), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOpen", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_openDevice;
		static IntPtr id_openDevice;
#pragma warning disable 0169
		static Delegate GetOpenDeviceHandler ()
		{
			if (cb_openDevice == null)
				cb_openDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_OpenDevice);
			return cb_openDevice;
		}

		static int n_OpenDevice (IntPtr jnienv, IntPtr native__this)
		{
			SocketAPI __this = GetObject<SocketAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OpenDevice ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='SocketAPI']/method[@name='openDevice' and count(parameter)=0]"
		[Register ("openDevice", "()I", "GetOpenDeviceHandler")]
		public virtual unsafe int OpenDevice ()
		{
			if (id_openDevice == IntPtr.Zero)
				id_openDevice = JNIEnv.GetMethodID (class_ref, "openDevice", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_openDevice);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openDevice", "()I"));
		}

		static Delegate cb_readBuffer_arrayBIII;
		static IntPtr id_readBuffer_arrayBIII;
#pragma warning disable 0169
		static Delegate GetReadBuffer_arrayBIIIHandler ()
		{
			if (cb_readBuffer_arrayBIII == null)
				cb_readBuffer_arrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_ReadBuffer_arrayBIII);
			return cb_readBuffer_arrayBIII;
		}

		/// <summary>
		/// Java's array is wrapped without taking ownership and copied into managed bytes for the
		/// override. The bytes are then copied back, so the Java caller sees anything the override
		/// filled in.
		/// </summary>
		static int n_ReadBuffer_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_readBuffer, int offsetSize, int readSize, int waitTime)
		{
			SocketAPI __this = GetObject<SocketAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] readBuffer = (byte[]) JNIEnv.GetArray (native_readBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadBuffer (readBuffer, offsetSize, readSize, waitTime);
			if (readBuffer != null)
				JNIEnv.CopyArray (readBuffer, native_readBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='SocketAPI']/method[@name='readBuffer' and count(parameter)=4 and parameter[1][@type='[B'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readBuffer", "([BIII)I", "GetReadBuffer_arrayBIIIHandler")]
		public virtual unsafe int ReadBuffer (byte[] readBuffer, int offsetSize, int readSize, int waitTime)
		{
			if (id_readBuffer_arrayBIII == IntPtr.Zero)
				id_readBuffer_arrayBIII = JNIEnv.GetMethodID (class_ref, "readBuffer", "([BIII)I");
			// Makes a new Java array holding a copy of readBuffer. The Java method works on this
			// copy, not on the managed array.
			IntPtr native_readBuffer = JNIEnv.NewArray (readBuffer);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_readBuffer);
			__args [1] = new JValue (offsetSize);
			__args [2] = new JValue (readSize);
			__args [3] = new JValue (waitTime);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_readBuffer_arrayBIII, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readBuffer", "([BIII)I"), __args);
			// Copies the Java array back so the bytes read land in readBuffer, then frees the
			// local reference. With a null buffer neither step runs.
			if (readBuffer != null) {
				JNIEnv.CopyArray (native_readBuffer, readBuffer);
				JNIEnv.DeleteLocalRef (native_readBuffer);
			}
			// Keeps the managed array reachable until the copy-back has finished.
			GC.KeepAlive (readBuffer);
			return __ret;
		}

		static Delegate cb_writeBuffer_arrayBIII;
		static IntPtr id_writeBuffer_arrayBIII;
#pragma warning disable 0169
		static Delegate GetWriteBuffer_arrayBIIIHandler ()
		{
			if (cb_writeBuffer_arrayBIII == null)
				cb_writeBuffer_arrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_WriteBuffer_arrayBIII);
			return cb_writeBuffer_arrayBIII;
		}

		/// <summary>
		/// Same round trip as n_ReadBuffer_arrayBIII: the override's changes to writeBuffer are
		/// copied into the Java caller's array.
		/// </summary>
		static int n_WriteBuffer_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_writeBuffer, int offsetSize, int writeSize, int waitTime)
		{
			SocketAPI __this = GetObject<SocketAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] writeBuffer = (byte[]) JNIEnv.GetArray (native_writeBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.WriteBuffer (writeBuffer, offsetSize, writeSize, waitTime);
			if (writeBuffer != null)
				JNIEnv.CopyArray (writeBuffer, native_writeBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='SocketAPI']/method[@name='writeBuffer' and count(parameter)=4 and parameter[1][@type='[B'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("writeBuffer", "([BIII)I", "GetWriteBuffer_arrayBIIIHandler")]
		public virtual unsafe int WriteBuffer (byte[] writeBuffer, int offsetSize, int writeSize, int waitTime)
		{
			if (id_writeBuffer_arrayBIII == IntPtr.Zero)
				id_writeBuffer_arrayBIII = JNIEnv.GetMethodID (class_ref, "writeBuffer", "([BIII)I");
			// The bytes to send are copied into a new Java array before the call, so the Java
			// method never touches the managed array directly.
			IntPtr native_writeBuffer = JNIEnv.NewArray (writeBuffer);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_writeBuffer);
			__args [1] = new JValue (offsetSize);
			__args [2] = new JValue (writeSize);
			__args [3] = new JValue (waitTime);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_writeBuffer_arrayBIII, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeBuffer", "([BIII)I"), __args);
			// The copy-back also runs for writes, so any change the Java side makes to the array
			// reaches the caller before the local reference is freed.
			if (writeBuffer != null) {
				JNIEnv.CopyArray (native_writeBuffer, writeBuffer);
				JNIEnv.DeleteLocalRef (native_writeBuffer);
			}
			GC.KeepAlive (writeBuffer);
			return __ret;
		}
		
		/// <summary>
		/// Managed copies of the Java class's ERR_PARAM, FAIL and SUCCESS fields. Because they are
		/// compiled in as constants, reading them needs no JNI lookup.
		/// </summary>
		public static class InterfaceConsts {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='SocketAPI']/field[@name='ERR_PARAM']"
			[Register ("ERR_PARAM")]
			public const int ErrParam = -2;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='SocketAPI']/field[@name='FAIL']"
			[Register ("FAIL")]
			public const int Fail = -1;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='SocketAPI']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public const int Success = 0;
		}
		
	}
}
