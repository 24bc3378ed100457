/*
 * Wraps the Java class cyleTec/UsbSerial/SerialBuffer so managed code can use it, with a read side
 * exposed as a java.nio.ByteBuffer and a write side exposed as byte arrays. Each managed member
 * forwards its call over JNI to the Java object behind Handle. Method IDs are looked up on first
 * use and kept in static fields, so later calls skip the lookup. Each virtual member has a paired
 * static handler and n_ callback, which let Java call back into overrides in managed subclasses.
 * Byte arrays cross the boundary as copies. DefaultReadBufferSize and DefaultWriteBufferSize are
 * both 16384 bytes (16 × 1024).
 */
using System;
using Android.Runtime;

namespace CyleTec.UsbSerial {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']"
	[global::Android.Runtime.Register ("cyleTec/UsbSerial/SerialBuffer", DoNotGenerateAcw=true)]
	public class SerialBuffer : global::Java.Lang.Object {
		/// <summary>
		/// Managed peer of the Java class cyleTec/UsbSerial/SerialBuffer. Every member forwards
		/// over JNI to the Java object behind Handle. FindClass fills java_class_handle on first
		/// use and returns the cached value after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor ID lookup in this class goes through class_ref, so
		/// whichever member is used first also triggers the class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cyleTec/UsbSerial/SerialBuffer", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Every member compares GetType() with ThresholdType. An exact SerialBuffer makes an
		/// ordinary virtual JNI call. A managed subclass calls the Java method of this class
		/// non-virtually, so a subclass override that calls base reaches the Java code here instead
		/// of looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Must stay typeof(SerialBuffer). If it named another type, plain SerialBuffer instances
		/// would take the non-virtual branch and subclasses would take the virtual one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SerialBuffer); }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument tells the base class
		/// whether it takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected SerialBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "(Z)V", "")]
		public unsafe SerialBuffer (bool version) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id10 = "(Z)V";
				// The single JNI argument is the boolean version, passed as the Z in the (Z)V
				// signature. For example, new SerialBuffer(true) sends a JValue holding true.
				var __args3 = stackalloc JValue [1];
				__args3 [0] = new JValue (version);
			// A managed subclass needs a Java object of its own registered Java type so that its
			// overrides can be reached. Creation therefore goes by managed type and signature
			// rather than by the constructor ID of this class.
			if (GetType () != typeof (SerialBuffer)) {
				SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id10, __args3), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id10, __args3);
				return;
			}

			// Only an exact SerialBuffer reaches this point. The constructor ID is looked up once
			// and cached in id_ctor_Z.
			if (id_ctor_Z == IntPtr.Zero)
				id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", __id10);
			// StartCreateInstance allocates the Java object, and SetHandle takes ownership of the
			// returned local reference. FinishCreateInstance then runs the Java constructor with
			// the same argument array.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, __args3), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, __args3);
		}
		
		/// <summary>
		/// Cached delegate for the Java-to-managed path of ReadBuffer. The Register attribute on
		/// the getter names GetGetReadBufferHandler, which builds the delegate once and returns the
		/// same instance afterwards.
		/// </summary>
		static Delegate cb_getReadBuffer;
#pragma warning disable 0169
		static Delegate GetGetReadBufferHandler ()
		{
			if (cb_getReadBuffer == null)
				cb_getReadBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReadBuffer);
			return cb_getReadBuffer;
		}

		/// <summary>
		/// Runs when Java calls getReadBuffer on a managed subclass. It finds the managed instance
		/// for native__this without taking over that reference, then reads the possibly overridden
		/// ReadBuffer.
		/// </summary>
		static IntPtr n_GetReadBuffer (IntPtr jnienv, IntPtr native__this)
		{
			global::CyleTec.UsbSerial.SerialBuffer __this = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.SerialBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the ByteBuffer so the Java caller receives an
			// object handle it can use.
			return JNIEnv.ToLocalJniHandle (__this.ReadBuffer);
		}
#pragma warning restore 0169

		static IntPtr id_getReadBuffer;
		public unsafe virtual global::Java.Nio.ByteBuffer ReadBuffer {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']/method[@name='getReadBuffer' and count(parameter)=0]"
			[Register ("getReadBuffer", "()Ljava/nio/ByteBuffer;", "GetGetReadBufferHandler")] get {
				// The ID found on class_ref serves only the virtual branch. The non-virtual branch
				// below looks its ID up again on every call.
				if (id_getReadBuffer == IntPtr.Zero)
					id_getReadBuffer = JNIEnv.GetMethodID (class_ref, "getReadBuffer", "()Ljava/nio/ByteBuffer;");
				// For a plain new SerialBuffer(false) the types match and the call is virtual.
				// TransferLocalRef hands the local reference from the call to the returned
				// ByteBuffer wrapper, which then owns it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod (Handle, id_getReadBuffer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReadBuffer", "()Ljava/nio/ByteBuffer;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_clearReadBuffer;
#pragma warning disable 0169
		static Delegate GetClearReadBufferHandler ()
		{
			if (cb_clearReadBuffer == null)
				cb_clearReadBuffer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearReadBuffer);
			return cb_clearReadBuffer;
		}

		/// <summary>
		/// Same pattern as n_GetReadBuffer, but nothing is returned: it forwards the Java call to
		/// the managed ClearReadBuffer, which may be a subclass override.
		/// </summary>
		static void n_ClearReadBuffer (IntPtr jnienv, IntPtr native__this)
		{
			global::CyleTec.UsbSerial.SerialBuffer __this = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.SerialBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearReadBuffer ();
		}
#pragma warning restore 0169

		static IntPtr id_clearReadBuffer;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']/method[@name='clearReadBuffer' and count(parameter)=0]"
		[Register ("clearReadBuffer", "()V", "GetClearReadBufferHandler")]
		public virtual unsafe void ClearReadBuffer ()
		{
			// The cached ID is used only by the virtual branch. Subclasses pay a GetMethodID
			// lookup on each call.
			if (id_clearReadBuffer == IntPtr.Zero)
				id_clearReadBuffer = JNIEnv.GetMethodID (class_ref, "clearReadBuffer", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearReadBuffer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearReadBuffer", "()V"));
		}
		
		static Delegate cb_debug_Z;
#pragma warning disable 0169
		static Delegate GetDebug_ZHandler ()
		{
			if (cb_debug_Z == null)
				cb_debug_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Debug_Z);
			return cb_debug_Z;
		}

		/// <summary>
		/// A JNI boolean arrives as a bool, so value is passed straight on to the managed Debug
		/// without conversion.
		/// </summary>
		static void n_Debug_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::CyleTec.UsbSerial.SerialBuffer __this = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.SerialBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Debug (value);
		}
#pragma warning restore 0169

		static IntPtr id_debug_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']/method[@name='debug' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("debug", "(Z)V", "GetDebug_ZHandler")]
		public virtual unsafe void Debug (bool value)
		{
			if (id_debug_Z == IntPtr.Zero)
				id_debug_Z = JNIEnv.GetMethodID (class_ref, "debug", "(Z)V");
			// The boolean goes into a one-slot argument array on the stack that lives only for
			// this call, so nothing has to be freed afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_debug_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debug", "(Z)V"), __args);
		}
		
		static Delegate cb_getBufferCompatible;
#pragma warning disable 0169
		static Delegate GetGetBufferCompatibleHandler ()
		{
			if (cb_getBufferCompatible == null)
				cb_getBufferCompatible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBufferCompatible);
			return cb_getBufferCompatible;
		}

		static IntPtr n_GetBufferCompatible (IntPtr jnienv, IntPtr native__this)
		{
			global::CyleTec.UsbSerial.SerialBuffer __this = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.SerialBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java byte[] that is returned to Java. Later
			// changes to the managed array are not seen by Java.
			return JNIEnv.NewArray (__this.GetBufferCompatible ());
		}
#pragma warning restore 0169

		static IntPtr id_getBufferCompatible;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']/method[@name='getBufferCompatible' and count(parameter)=0]"
		[Register ("getBufferCompatible", "()[B", "GetGetBufferCompatibleHandler")]
		public virtual unsafe byte[] GetBufferCompatible ()
		{
			if (id_getBufferCompatible == IntPtr.Zero)
				id_getBufferCompatible = JNIEnv.GetMethodID (class_ref, "getBufferCompatible", "()[B");
			// GetArray copies the returned Java byte[] into a new managed array and, because of
			// TransferLocalRef, releases the local reference. The caller gets a copy, so writing
			// to it does not change the Java array.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getBufferCompatible), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBufferCompatible", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
		
		static Delegate cb_getDataReceived;
#pragma warning disable 0169
		static Delegate GetGetDataReceivedHandler ()
		{
			if (cb_getDataReceived == null)
				cb_getDataReceived = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataReceived);
			return cb_getDataReceived;
		}

		static IntPtr n_GetDataReceived (IntPtr jnienv, IntPtr native__this)
		{
			global::CyleTec.UsbSerial.SerialBuffer __this = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.SerialBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetDataReceived ());
		}
#pragma warning restore 0169

		static IntPtr id_getDataReceived;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']/method[@name='getDataReceived' and count(parameter)=0]"
		[Register ("getDataReceived", "()[B", "GetGetDataReceivedHandler")]
		public virtual unsafe byte[] GetDataReceived ()
		{
			if (id_getDataReceived == IntPtr.Zero)
				id_getDataReceived = JNIEnv.GetMethodID (class_ref, "getDataReceived", "()[B");
			// Same copy-out as GetBufferCompatible: the managed caller receives its own array,
			// separate from the one Java returned.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getDataReceived), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataReceived", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
		
		static Delegate cb_getDataReceivedCompatible_I;
#pragma warning disable 0169
		static Delegate GetGetDataReceivedCompatible_IHandler ()
		{
			if (cb_getDataReceivedCompatible_I == null)
				cb_getDataReceivedCompatible_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetDataReceivedCompatible_I);
			return cb_getDataReceivedCompatible_I;
		}

		static IntPtr n_GetDataReceivedCompatible_I (IntPtr jnienv, IntPtr native__this, int numberBytes)
		{
			global::CyleTec.UsbSerial.SerialBuffer __this = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.SerialBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// numberBytes is passed unchanged to the managed method. The returned array is copied
			// into a new Java byte[].
			return JNIEnv.NewArray (__this.GetDataReceivedCompatible (numberBytes));
		}
#pragma warning restore 0169

		static IntPtr id_getDataReceivedCompatible_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']/method[@name='getDataReceivedCompatible' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDataReceivedCompatible", "(I)[B", "GetGetDataReceivedCompatible_IHandler")]
		public virtual unsafe byte[] GetDataReceivedCompatible (int numberBytes)
		{
			if (id_getDataReceivedCompatible_I == IntPtr.Zero)
				id_getDataReceivedCompatible_I = JNIEnv.GetMethodID (class_ref, "getDataReceivedCompatible", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (numberBytes);
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getDataReceivedCompatible_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataReceivedCompatible", "(I)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
		
		static Delegate cb_getWriteBuffer;
#pragma warning disable 0169
		static Delegate GetGetWriteBufferHandler ()
		{
			if (cb_getWriteBuffer == null)
				cb_getWriteBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWriteBuffer);
			return cb_getWriteBuffer;
		}

		static IntPtr n_GetWriteBuffer (IntPtr jnienv, IntPtr native__this)
		{
			global::CyleTec.UsbSerial.SerialBuffer __this = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.SerialBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed write buffer is copied into a fresh Java array for the Java caller, as
			// in n_GetBufferCompatible.
			return JNIEnv.NewArray (__this.GetWriteBuffer ());
		}
#pragma warning restore 0169

		static IntPtr id_getWriteBuffer;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']/method[@name='getWriteBuffer' and count(parameter)=0]"
		[Register ("getWriteBuffer", "()[B", "GetGetWriteBufferHandler")]
		public virtual unsafe byte[] GetWriteBuffer ()
		{
			if (id_getWriteBuffer == IntPtr.Zero)
				id_getWriteBuffer = JNIEnv.GetMethodID (class_ref, "getWriteBuffer", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getWriteBuffer), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWriteBuffer", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
		
		static Delegate cb_putReadBuffer_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetPutReadBuffer_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_putReadBuffer_Ljava_nio_ByteBuffer_ == null)
				cb_putReadBuffer_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PutReadBuffer_Ljava_nio_ByteBuffer_);
			return cb_putReadBuffer_Ljava_nio_ByteBuffer_;
		}

		static void n_PutReadBuffer_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::CyleTec.UsbSerial.SerialBuffer __this = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.SerialBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// data is looked up without taking ownership, because the reference belongs to the
			// Java caller's frame.
			global::Java.Nio.ByteBuffer data = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.PutReadBuffer (data);
		}
#pragma warning restore 0169

		static IntPtr id_putReadBuffer_Ljava_nio_ByteBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']/method[@name='putReadBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("putReadBuffer", "(Ljava/nio/ByteBuffer;)V", "GetPutReadBuffer_Ljava_nio_ByteBuffer_Handler")]
		public virtual unsafe void PutReadBuffer (global::Java.Nio.ByteBuffer data)
		{
			if (id_putReadBuffer_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_putReadBuffer_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "putReadBuffer", "(Ljava/nio/ByteBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (data);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_putReadBuffer_Ljava_nio_ByteBuffer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putReadBuffer", "(Ljava/nio/ByteBuffer;)V"), __args);
			// Keeps the data wrapper reachable until the JNI call has returned, so its Java
			// reference cannot be released while Java is still using the argument.
			global::System.GC.KeepAlive (data);
		}
		
		static Delegate cb_putWriteBuffer_arrayB;
#pragma warning disable 0169
		static Delegate GetPutWriteBuffer_arrayBHandler ()
		{
			if (cb_putWriteBuffer_arrayB == null)
				cb_putWriteBuffer_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PutWriteBuffer_arrayB);
			return cb_putWriteBuffer_arrayB;
		}

		static void n_PutWriteBuffer_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::CyleTec.UsbSerial.SerialBuffer __this = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.SerialBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed array for the override. DoNotTransfer leaves
			// the caller's reference untouched.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PutWriteBuffer (data);
			// Copies the managed array back into the Java one so that changes made by the managed
			// override reach the Java caller. A null array skips this step.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		static IntPtr id_putWriteBuffer_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']/method[@name='putWriteBuffer' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("putWriteBuffer", "([B)V", "GetPutWriteBuffer_arrayBHandler")]
		public virtual unsafe void PutWriteBuffer (byte[] data)
		{
			if (id_putWriteBuffer_arrayB == IntPtr.Zero)
				id_putWriteBuffer_arrayB = JNIEnv.GetMethodID (class_ref, "putWriteBuffer", "([B)V");
			// The managed array is copied into a fresh Java byte[], so the Java method works on
			// that copy and not on data itself.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_putWriteBuffer_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putWriteBuffer", "([B)V"), __args);
			} finally {
				// When data is null, nothing is copied back or deleted. With an array, the
				// copy-back runs even if the Java call throws.
				if (data != null) {
					// Copies any changes the Java method made to its array back into data, so the
					// caller sees them in place.
					JNIEnv.CopyArray (native_data, data);
					// Deletes the local reference created by NewArray so that repeated calls do
					// not pile up local references.
					JNIEnv.DeleteLocalRef (native_data);
					global::System.GC.KeepAlive (data);
				}
			}
		}
		
		static Delegate cb_resetWriteBuffer;
#pragma warning disable 0169
		static Delegate GetResetWriteBufferHandler ()
		{
			if (cb_resetWriteBuffer == null)
				cb_resetWriteBuffer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetWriteBuffer);
			return cb_resetWriteBuffer;
		}

		/// <summary>
		/// Forwards a Java call of resetWriteBuffer to the managed ResetWriteBuffer, reaching a
		/// subclass override if one exists.
		/// </summary>
		static void n_ResetWriteBuffer (IntPtr jnienv, IntPtr native__this)
		{
			global::CyleTec.UsbSerial.SerialBuffer __this = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.SerialBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetWriteBuffer ();
		}
#pragma warning restore 0169

		static IntPtr id_resetWriteBuffer;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']/method[@name='resetWriteBuffer' and count(parameter)=0]"
		[Register ("resetWriteBuffer", "()V", "GetResetWriteBufferHandler")]
		public virtual unsafe void ResetWriteBuffer ()
		{
			if (id_resetWriteBuffer == IntPtr.Zero)
				id_resetWriteBuffer = JNIEnv.GetMethodID (class_ref, "resetWriteBuffer", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resetWriteBuffer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetWriteBuffer", "()V"));
		}

		/// <summary>
		/// Constructor ID for (Z)V. It is filled on the first construction of an exact SerialBuffer
		/// and reused afterwards; subclass construction never uses it.
		/// </summary>
		static IntPtr id_ctor_Z;
		// Metadata.xml XPath field reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']/field[@name='DEFAULT_READ_BUFFER_SIZE']"
		[Register ("DEFAULT_READ_BUFFER_SIZE")]
		public const int DefaultReadBufferSize = (int) 16384;
		// Metadata.xml XPath field reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialBuffer']/field[@name='DEFAULT_WRITE_BUFFER_SIZE']"
		[Register ("DEFAULT_WRITE_BUFFER_SIZE")]
		public const int DefaultWriteBufferSize = (int) 16384;
	}
}
