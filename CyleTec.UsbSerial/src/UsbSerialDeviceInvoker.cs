/*
 * Wraps a Java object of the class cyleTec/UsbSerial/UsbSerialDevice so that managed code can call
 * its methods through JNI. Each override looks up its Java method ID the first time it runs and
 * caches it in a static field that every instance shares. Any argument is packed into a
 * stack-allocated JValue, and the call goes to the Java object behind Handle. The setters pass one
 * int or boolean, and the open methods return the Java boolean result. The callback methods hand a
 * managed callback object to Java and keep it reachable until the call returns.
 */
using System;
using Android.Runtime;

namespace CyleTec.UsbSerial
{
	/// <summary>
	/// Binds this type to the existing Java class named in the attribute. DoNotGenerateAcw stops a
	/// Java wrapper class from being generated for this type.
	/// </summary>
	[global::Android.Runtime.Register ("cyleTec/UsbSerial/UsbSerialDevice", DoNotGenerateAcw=true)]
	internal class UsbSerialDeviceInvoker : UsbSerialDevice
	{
		/// <summary>
		/// These fields hold cached JNI method IDs, one per Java method, and IntPtr.Zero means the
		/// ID has not been looked up yet. Because the fields are static, a lookup done through one
		/// instance serves every later instance.
		/// </summary>
		static IntPtr id_close;
		static IntPtr id_open;
		static IntPtr id_setBaudRate_I;
		static IntPtr id_setDataBits_I;
		static IntPtr id_setFlowControl_I;
		static IntPtr id_setParity_I;
		static IntPtr id_setStopBits_I;
		static IntPtr id_syncClose;
		static IntPtr id_syncOpen;
		/// <summary>
		/// These long names follow the Java parameter types in the signature strings below, for
		/// example the nested interface UsbSerialInterface$UsbBreakCallback.
		/// </summary>
		static IntPtr id_getBreak_LcyleTec_UsbSerial_UsbSerialInterface_UsbBreakCallback_;
		static IntPtr id_getCTS_LcyleTec_UsbSerial_UsbSerialInterface_UsbCTSCallback_;
		static IntPtr id_getDSR_LcyleTec_UsbSerial_UsbSerialInterface_UsbDSRCallback_;
		static IntPtr id_getFrame_LcyleTec_UsbSerial_UsbSerialInterface_UsbFrameCallback_;
		static IntPtr id_getOverrun_LcyleTec_UsbSerial_UsbSerialInterface_UsbOverrunCallback_;
		static IntPtr id_getParity_LcyleTec_UsbSerial_UsbSerialInterface_UsbParityCallback_;
		/// <summary>
		/// The _Z suffix marks a single boolean parameter, matching the (Z)V signatures of setDTR
		/// and setRTS.
		/// </summary>
		static IntPtr id_setDTR_Z;
		static IntPtr id_setRTS_Z;

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument tells the base class how to
		/// treat the incoming JNI handle, such as whether it takes over a local reference or only
		/// copies it.
		/// </summary>
		public UsbSerialDeviceInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) :
			base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports this invoker's own type to the base class, which compares it with the runtime
		/// type to tell this plain wrapper from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UsbSerialDeviceInvoker); }
		}

		[Register ("close", "()V", "GetCloseHandler")]
		public override void Close ()
		{
			// The ID is resolved against class_ref only on the first call and reused afterwards.
			// The name and signature strings must match the Java method exactly, or the lookup
			// fails.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// The ()V signature means no arguments and no return value, and the method runs on the
			// Java object referenced by Handle.
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		[Register ("open", "()Z", "GetOpenHandler")]
		public override bool Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()Z");
			// The ()Z signature means the Java method returns a boolean, and that value is passed
			// back unchanged.
			return JNIEnv.CallBooleanMethod (Handle, id_open);
		}

		[Register ("setBaudRate", "(I)V", "GetSetBaudRate_IHandler")]
		public override unsafe void SetBaudRate (int p0)
		{
			if (id_setBaudRate_I == IntPtr.Zero)
				id_setBaudRate_I = JNIEnv.GetMethodID (class_ref, "setBaudRate", "(I)V");
			// A one-element argument array is allocated on the stack, so no heap allocation is
			// made and the array is gone when the method returns. Using the pointer is why the
			// method is marked unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setBaudRate_I, __args);
		}

		[Register ("setDataBits", "(I)V", "GetSetDataBits_IHandler")]
		public override unsafe void SetDataBits (int p0)
		{
			if (id_setDataBits_I == IntPtr.Zero)
				id_setDataBits_I = JNIEnv.GetMethodID (class_ref, "setDataBits", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setDataBits_I, __args);
		}

		[Register ("setFlowControl", "(I)V", "GetSetFlowControl_IHandler")]
		public override unsafe void SetFlowControl (int p0)
		{
			if (id_setFlowControl_I == IntPtr.Zero)
				id_setFlowControl_I = JNIEnv.GetMethodID (class_ref, "setFlowControl", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setFlowControl_I, __args);
		}

		[Register ("setParity", "(I)V", "GetSetParity_IHandler")]
		public override unsafe void SetParity (int p0)
		{
			if (id_setParity_I == IntPtr.Zero)
				id_setParity_I = JNIEnv.GetMethodID (class_ref, "setParity", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setParity_I, __args);
		}

		[Register ("setStopBits", "(I)V", "GetSetStopBits_IHandler")]
		public override unsafe void SetStopBits (int p0)
		{
			if (id_setStopBits_I == IntPtr.Zero)
				id_setStopBits_I = JNIEnv.GetMethodID (class_ref, "setStopBits", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setStopBits_I, __args);
		}

		[Register ("syncClose", "()V", "GetSyncCloseHandler")]
		public override void SyncClose ()
		{
			if (id_syncClose == IntPtr.Zero)
				id_syncClose = JNIEnv.GetMethodID (class_ref, "syncClose", "()V");
			JNIEnv.CallVoidMethod (Handle, id_syncClose);
		}

		[Register ("syncOpen", "()Z", "GetSyncOpenHandler")]
		public override bool SyncOpen ()
		{
			// Uses the same lazy lookup as Open but for syncOpen. The two IDs are cached in
			// separate fields, so resolving one does not resolve the other.
			if (id_syncOpen == IntPtr.Zero)
				id_syncOpen = JNIEnv.GetMethodID (class_ref, "syncOpen", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_syncOpen);
		}

		[Register ("getBreak", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbBreakCallback;)V", "GetGetBreak_LcyleTec_UsbSerial_UsbSerialInterface_UsbBreakCallback_Handler")]
		public override unsafe void GetBreak (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbBreakCallback p0)
		{
			if (id_getBreak_LcyleTec_UsbSerial_UsbSerialInterface_UsbBreakCallback_ == IntPtr.Zero)
				id_getBreak_LcyleTec_UsbSerial_UsbSerialInterface_UsbBreakCallback_ = JNIEnv.GetMethodID (class_ref, "getBreak", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbBreakCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// The callback is cast to IJavaObject so that the JValue carries its JNI handle. If
			// the object behind p0 does not implement IJavaObject, the cast throws
			// InvalidCastException before Java is called.
			__args [0] = new JValue ((IJavaObject) p0);
			JNIEnv.CallVoidMethod (Handle, id_getBreak_LcyleTec_UsbSerial_UsbSerialInterface_UsbBreakCallback_, __args);
			// Keeps p0 reachable until the Java call has returned. Without this line the callback
			// could be collected during the call, because its last managed use is the JValue line.
			global::System.GC.KeepAlive (p0);
		}

		[Register ("getCTS", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbCTSCallback;)V", "GetGetCTS_LcyleTec_UsbSerial_UsbSerialInterface_UsbCTSCallback_Handler")]
		public override unsafe void GetCTS (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbCTSCallback p0)
		{
			if (id_getCTS_LcyleTec_UsbSerial_UsbSerialInterface_UsbCTSCallback_ == IntPtr.Zero)
				id_getCTS_LcyleTec_UsbSerial_UsbSerialInterface_UsbCTSCallback_ = JNIEnv.GetMethodID (class_ref, "getCTS", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbCTSCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((IJavaObject) p0);
			JNIEnv.CallVoidMethod (Handle, id_getCTS_LcyleTec_UsbSerial_UsbSerialInterface_UsbCTSCallback_, __args);
			// Follows the same keep-alive rule as GetBreak, and the same rule holds for the DSR,
			// frame, overrun and parity callbacks below.
			global::System.GC.KeepAlive (p0);
		}

		[Register ("getDSR", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbDSRCallback;)V", "GetGetDSR_LcyleTec_UsbSerial_UsbSerialInterface_UsbDSRCallback_Handler")]
		public override unsafe void GetDSR (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbDSRCallback p0)
		{
			if (id_getDSR_LcyleTec_UsbSerial_UsbSerialInterface_UsbDSRCallback_ == IntPtr.Zero)
				id_getDSR_LcyleTec_UsbSerial_UsbSerialInterface_UsbDSRCallback_ = JNIEnv.GetMethodID (class_ref, "getDSR", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbDSRCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((IJavaObject) p0);
			JNIEnv.CallVoidMethod (Handle, id_getDSR_LcyleTec_UsbSerial_UsbSerialInterface_UsbDSRCallback_, __args);
			global::System.GC.KeepAlive (p0);
		}

		[Register ("getFrame", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbFrameCallback;)V", "GetGetFrame_LcyleTec_UsbSerial_UsbSerialInterface_UsbFrameCallback_Handler")]
		public override unsafe void GetFrame (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbFrameCallback p0)
		{
			if (id_getFrame_LcyleTec_UsbSerial_UsbSerialInterface_UsbFrameCallback_ == IntPtr.Zero)
				id_getFrame_LcyleTec_UsbSerial_UsbSerialInterface_UsbFrameCallback_ = JNIEnv.GetMethodID (class_ref, "getFrame", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbFrameCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((IJavaObject) p0);
			JNIEnv.CallVoidMethod (Handle, id_getFrame_LcyleTec_UsbSerial_UsbSerialInterface_UsbFrameCallback_, __args);
			global::System.GC.KeepAlive (p0);
		}

		[Register ("getOverrun", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbOverrunCallback;)V", "GetGetOverrun_LcyleTec_UsbSerial_UsbSerialInterface_UsbOverrunCallback_Handler")]
		public override unsafe void GetOverrun (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbOverrunCallback p0)
		{
			if (id_getOverrun_LcyleTec_UsbSerial_UsbSerialInterface_UsbOverrunCallback_ == IntPtr.Zero)
				id_getOverrun_LcyleTec_UsbSerial_UsbSerialInterface_UsbOverrunCallback_ = JNIEnv.GetMethodID (class_ref, "getOverrun", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbOverrunCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((IJavaObject) p0);
			JNIEnv.CallVoidMethod (Handle, id_getOverrun_LcyleTec_UsbSerial_UsbSerialInterface_UsbOverrunCallback_, __args);
			global::System.GC.KeepAlive (p0);
		}

		[Register ("getParity", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbParityCallback;)V", "GetGetParity_LcyleTec_UsbSerial_UsbSerialInterface_UsbParityCallback_Handler")]
		public override unsafe void GetParity (global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbParityCallback p0)
		{
			if (id_getParity_LcyleTec_UsbSerial_UsbSerialInterface_UsbParityCallback_ == IntPtr.Zero)
				id_getParity_LcyleTec_UsbSerial_UsbSerialInterface_UsbParityCallback_ = JNIEnv.GetMethodID (class_ref, "getParity", "(LcyleTec/UsbSerial/UsbSerialInterface$UsbParityCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((IJavaObject) p0);
			JNIEnv.CallVoidMethod (Handle, id_getParity_LcyleTec_UsbSerial_UsbSerialInterface_UsbParityCallback_, __args);
			global::System.GC.KeepAlive (p0);
		}

		[Register ("setDTR", "(Z)V", "GetSetDTR_ZHandler")]
		public override unsafe void SetDTR (bool p0)
		{
			if (id_setDTR_Z == IntPtr.Zero)
				id_setDTR_Z = JNIEnv.GetMethodID (class_ref, "setDTR", "(Z)V");
			// The boolean goes over as a Java boolean, matching the Z in (Z)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setDTR_Z, __args);
		}

		[Register ("setRTS", "(Z)V", "GetSetRTS_ZHandler")]
		public override unsafe void SetRTS (bool p0)
		{
			// setRTS keeps its own cached ID, and reusing the slot of setDTR would invoke the
			// wrong Java method.
			if (id_setRTS_Z == IntPtr.Zero)
				id_setRTS_Z = JNIEnv.GetMethodID (class_ref, "setRTS", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setRTS_Z, __args);
		}
	}
}
