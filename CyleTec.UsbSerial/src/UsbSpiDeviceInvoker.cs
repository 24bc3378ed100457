/*
 * Lets C# call an existing Java UsbSpiDevice object whose concrete class has no C# counterpart:
 * every member here forwards to the same-named Java method on Handle. Each member looks up its JNI
 * method ID against the class_ref inherited from UsbSpiDevice on first use, keeps it in a static
 * field, and makes a virtual JNI call so the Java object's own implementation runs. Byte-array
 * arguments are copied into fresh Java arrays for the call and copied back afterwards, so changes
 * the Java side makes to them appear in the caller's array.
 */
namespace CyleTec.UsbSerial {
	using System;
	using Android.Runtime;
	
		[global::Android.Runtime.RegisterAttribute ("cyleTec/UsbSerial/UsbSpiDevice", DoNotGenerateAcw=true)]
	internal class UsbSpiDeviceInvoker : global::CyleTec.UsbSerial.UsbSpiDevice {

		/// <summary>
		/// The runtime calls this to wrap a Java handle; transfer says whether this wrapper takes
		/// over the reference.
		/// </summary>
		public UsbSpiDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (UsbSpiDeviceInvoker); }
		}

		/// <summary>
		/// Each id_ field stays IntPtr.Zero until its member first runs, then holds the looked-up
		/// method ID for every later call.
		/// </summary>
		static IntPtr id_getClockDivider;
		public override unsafe int ClockDivider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.usbserial']/class[@name='UsbSpiDevice']/method[@name='getClockDivider' and count(parameter)=0]"
			[Register ("getClockDivider", "()I", "GetGetClockDividerHandler")]
			get {
				if (id_getClockDivider == IntPtr.Zero)
					id_getClockDivider = JNIEnv.GetMethodID (class_ref, "getClockDivider", "()I");
				// Returns whatever int the Java getter returns; no range check is made here.
				return JNIEnv.CallIntMethod (Handle, id_getClockDivider);
			}
		}
	
		static IntPtr id_getSelectedSlave;
		public override unsafe int SelectedSlave {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.usbserial']/class[@name='UsbSpiDevice']/method[@name='getSelectedSlave' and count(parameter)=0]"
			[Register ("getSelectedSlave", "()I", "GetGetSelectedSlaveHandler")]
			get {
				if (id_getSelectedSlave == IntPtr.Zero)
					id_getSelectedSlave = JNIEnv.GetMethodID (class_ref, "getSelectedSlave", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSelectedSlave);
			}
		}
	
		static IntPtr id_closeSPI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.usbserial']/class[@name='UsbSpiDevice']/method[@name='closeSPI' and count(parameter)=0]"
		[Register ("closeSPI", "()V", "GetCloseSPIHandler")]
		public override unsafe void CloseSPI ()
		{
			if (id_closeSPI == IntPtr.Zero)
				id_closeSPI = JNIEnv.GetMethodID (class_ref, "closeSPI", "()V");
			JNIEnv.CallVoidMethod (Handle, id_closeSPI);
		}

		static IntPtr id_connectSPI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.usbserial']/class[@name='UsbSpiDevice']/method[@name='connectSPI' and count(parameter)=0]"
		[Register ("connectSPI", "()Z", "GetConnectSPIHandler")]
		public override unsafe bool ConnectSPI ()
		{
			if (id_connectSPI == IntPtr.Zero)
				id_connectSPI = JNIEnv.GetMethodID (class_ref, "connectSPI", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_connectSPI);
		}

		static IntPtr id_readMISO_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.usbserial']/class[@name='UsbSpiDevice']/method[@name='readMISO' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("readMISO", "(I)V", "GetReadMISO_IHandler")]
		public override unsafe void ReadMISO (int p0)
		{
			if (id_readMISO_I == IntPtr.Zero)
				id_readMISO_I = JNIEnv.GetMethodID (class_ref, "readMISO", "(I)V");
			// The single int is passed in a one-slot stack-allocated JValue array, released when
			// the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_readMISO_I, __args);
		}

		static IntPtr id_selectSlave_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.usbserial']/class[@name='UsbSpiDevice']/method[@name='selectSlave' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("selectSlave", "(I)V", "GetSelectSlave_IHandler")]
		public override unsafe void SelectSlave (int p0)
		{
			if (id_selectSlave_I == IntPtr.Zero)
				id_selectSlave_I = JNIEnv.GetMethodID (class_ref, "selectSlave", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_selectSlave_I, __args);
		}

		static IntPtr id_setClock_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.usbserial']/class[@name='UsbSpiDevice']/method[@name='setClock' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setClock", "(I)V", "GetSetClock_IHandler")]
		public override unsafe void SetClock (int p0)
		{
			if (id_setClock_I == IntPtr.Zero)
				id_setClock_I = JNIEnv.GetMethodID (class_ref, "setClock", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setClock_I, __args);
		}

		static IntPtr id_writeMOSI_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.usbserial']/class[@name='UsbSpiDevice']/method[@name='writeMOSI' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeMOSI", "([B)V", "GetWriteMOSI_arrayBHandler")]
		public override unsafe void WriteMOSI (byte[] p0)
		{
			if (id_writeMOSI_arrayB == IntPtr.Zero)
				id_writeMOSI_arrayB = JNIEnv.GetMethodID (class_ref, "writeMOSI", "([B)V");
			// Copies p0 into a new Java byte array; the Java method works on this copy, not on p0
			// itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_writeMOSI_arrayB, __args);
			} finally {
				// Copy-back and reference release only happen for a non-null array, so a null p0
				// goes through without touching either.
				if (p0 != null) {
					// Writes the Java array's contents back into p0, so any bytes the Java method
					// changed are seen by the caller.
					JNIEnv.CopyArray (native_p0, p0);
					// Deleting the local reference in finally frees it even when the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps p0 reachable until the copy-back is finished.
					global::System.GC.KeepAlive (p0);
				}
			}
		}

		static IntPtr id_writeRead_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.usbserial']/class[@name='UsbSpiDevice']/method[@name='writeRead' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("writeRead", "([BI)V", "GetWriteRead_arrayBIHandler")]
		public override unsafe void WriteRead (byte[] p0, int p1)
		{
			if (id_writeRead_arrayBI == IntPtr.Zero)
				id_writeRead_arrayBI = JNIEnv.GetMethodID (class_ref, "writeRead", "([BI)V");
			// Same copy-in and copy-back as WriteMOSI; here the copy-back is what returns into p0
			// any bytes the Java writeRead stores in the array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 goes second, matching the ([BI)V signature.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_writeRead_arrayBI, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive (p0);
				}
			}
		}

	}
}
