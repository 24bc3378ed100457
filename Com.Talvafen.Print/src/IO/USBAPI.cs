/*
 * Wraps a Java USB device class: the constructor hands an Android Context to the Java constructor,
 * and open, close, status, read and write calls are forwarded over JNI to the bound Java object.
 * Method IDs are looked up once and cached in static fields. Calls go virtually when the object is
 * exactly USBAPI, and nonvirtually to the Java body for a managed subclass, whose overrides Java
 * reaches through the n_ callbacks. Read and write buffers travel as Java copies that are copied
 * back after each call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Talvafen.Print.IO
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='USBAPI']"
	[global::Android.Runtime.Register ("com/talvafen/print/io/USBAPI", DoNotGenerateAcw=true)]
	public class USBAPI : Java.Lang.Object, IInterfaceAPI {

		/// <summary>
		/// Class handle shared by all USBAPI instances; FindClass fills it on the first access to
		/// class_ref.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvafen/print/io/USBAPI", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns USBAPI's own Java class, which the instance methods use for nonvirtual calls
		/// from subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (USBAPI); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java USBAPI; the transfer value says who owns
		/// the reference.
		/// </summary>
		protected USBAPI (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}
  
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='USBAPI']/constructor[@name='USBAPI' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe USBAPI (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction stops here when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// The Context is passed through its existing Java handle. No new local reference is
			// created here, so there is nothing to delete afterwards.
			__args [0] = new JValue (context);
			// A managed subclass gets an instance of its own registered Java class so Java can
			// reach its overrides. The plain path below uses the cached constructor ID.
			if (GetType () != typeof (USBAPI)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			// Keeps the Context wrapper alive until the Java constructor has used the handle
			// stored in __args.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed closeDevice calls, created on first request.
		/// </summary>
		static Delegate cb_closeDevice;
		static IntPtr id_closeDevice;
#pragma warning disable 0169
		static Delegate GetCloseDeviceHandler ()
		{
			if (cb_closeDevice == null)
				cb_closeDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CloseDevice);
			return cb_closeDevice;
		}

		/// <summary>
		/// Called from Java. It resolves the wrapper for native__this without owning it, so an
		/// override of CloseDevice runs.
		/// </summary>
		static int n_CloseDevice (IntPtr jnienv, IntPtr native__this)
		{
			USBAPI __this = GetObject<USBAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CloseDevice ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='USBAPI']/method[@name='closeDevice' and count(parameter)=0]"
		[Register ("closeDevice", "()I", "GetCloseDeviceHandler")]
		public virtual unsafe int CloseDevice ()
		{
			if (id_closeDevice == IntPtr.Zero)
				id_closeDevice = JNIEnv.GetMethodID (class_ref, "closeDevice", "()I");
			// The ID cached above is used only on the virtual branch; a subclass resolves the ID
			// afresh on each call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_closeDevice);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeDevice", "()I"));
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
		/// Wraps the Boolean from IsOpen in a local reference that is returned to the Java caller.
		/// </summary>
		static IntPtr n_IsOpen (IntPtr jnienv, IntPtr native__this)
		{
			USBAPI __this = GetObject<USBAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsOpen ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='USBAPI']/method[@name='isOpen' and count(parameter)=0]"
		[Register ("isOpen", "()Ljava/lang/Boolean;", "GetIsOpenHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsOpen ()
		{
			if (id_isOpen == IntPtr.Zero)
				id_isOpen = JNIEnv.GetMethodID (class_ref, "isOpen", "()Ljava/lang/Boolean;");
			// GetObject takes over the local reference from the call and returns the matching
			// Java.Lang.Boolean wrapper.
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
			USBAPI __this = GetObject<USBAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OpenDevice ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='USBAPI']/method[@name='openDevice' and count(parameter)=0]"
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
		/// Bridges Java's readBuffer into a managed override. The array is copied in, handed over,
		/// and copied back so the Java caller's array reflects what was written into it.
		/// </summary>
		static int n_ReadBuffer_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_readBuffer, int offsetSize, int readSize, int waitTime)
		{
			USBAPI __this = GetObject<USBAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] readBuffer = (byte[]) JNIEnv.GetArray (native_readBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadBuffer (readBuffer, offsetSize, readSize, waitTime);
			if (readBuffer != null)
				JNIEnv.CopyArray (readBuffer, native_readBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='USBAPI']/method[@name='readBuffer' and count(parameter)=4 and parameter[1][@type='[B'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readBuffer", "([BIII)I", "GetReadBuffer_arrayBIIIHandler")]
		public virtual unsafe int ReadBuffer (byte[] readBuffer, int offsetSize, int readSize, int waitTime)
		{
			if (id_readBuffer_arrayBIII == IntPtr.Zero)
				id_readBuffer_arrayBIII = JNIEnv.GetMethodID (class_ref, "readBuffer", "([BIII)I");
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
			// Only a non-null buffer has data copied back and its local reference deleted.
			if (readBuffer != null) {
				JNIEnv.CopyArray (native_readBuffer, readBuffer);
				JNIEnv.DeleteLocalRef (native_readBuffer);
			}
			// Prevents the managed buffer from being collected before the copy-back.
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
		/// Same bridge as the read callback, applied to writeBuffer, with changes copied back to
		/// Java.
		/// </summary>
		static int n_WriteBuffer_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_writeBuffer, int offsetSize, int writeSize, int waitTime)
		{
			USBAPI __this = GetObject<USBAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] writeBuffer = (byte[]) JNIEnv.GetArray (native_writeBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.WriteBuffer (writeBuffer, offsetSize, writeSize, waitTime);
			if (writeBuffer != null)
				JNIEnv.CopyArray (writeBuffer, native_writeBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='USBAPI']/method[@name='writeBuffer' and count(parameter)=4 and parameter[1][@type='[B'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("writeBuffer", "([BIII)I", "GetWriteBuffer_arrayBIIIHandler")]
		public virtual unsafe int WriteBuffer (byte[] writeBuffer, int offsetSize, int writeSize, int waitTime)
		{
			if (id_writeBuffer_arrayBIII == IntPtr.Zero)
				id_writeBuffer_arrayBIII = JNIEnv.GetMethodID (class_ref, "writeBuffer", "([BIII)I");
			// The outgoing bytes travel as a Java copy. After the call, the copy is written back
			// into writeBuffer and freed.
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
			if (writeBuffer != null) {
				JNIEnv.CopyArray (native_writeBuffer, writeBuffer);
				JNIEnv.DeleteLocalRef (native_writeBuffer);
			}
			GC.KeepAlive (writeBuffer);
			return __ret;
		}
		
		/// <summary>
		/// Constants that mirror the Java fields ERR_PARAM (-2), FAIL (-1) and SUCCESS (0),
		/// readable without any JNI call.
		/// </summary>
		public static class InterfaceConsts {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='USBAPI']/field[@name='ERR_PARAM']"
			[Register ("ERR_PARAM")]
			public const int ErrParam = -2;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='USBAPI']/field[@name='FAIL']"
			[Register ("FAIL")]
			public const int Fail = -1;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvafen.print.io']/class[@name='USBAPI']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public const int Success = 0;
		}
		
	}
}
