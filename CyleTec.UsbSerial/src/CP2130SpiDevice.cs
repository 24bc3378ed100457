/*
 * Binds a Java SPI device class into .NET through JNI, so managed code can create the Java object
 * and call its methods, and Java can call back into managed overrides. Each member looks up its
 * Java method ID once and caches it in a static field. A call goes to the Java method virtually
 * when the runtime type is exactly this class, and non-virtually to the Java implementation when
 * the instance is a managed subclass. Static n_ callbacks, handed to the runtime by the
 * Get…Handler methods named in each Register attribute, turn incoming Java calls into calls on the
 * managed peer. Byte arrays are copied into Java arrays for each call and copied back afterwards.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;


namespace CyleTec.UsbSerial
{
	[Register ("cyleTec/UsbSerial/CP2130SpiDevice", DoNotGenerateAcw = true)]
	public class CP2130SpiDevice : UsbSpiDevice
	{
		
		/// <summary>
		/// Mirrors a Java constant; the eight clock constants take the values 0 through 7, one
		/// value each, and are meant as arguments to SetClock.
		/// </summary>
		[Register ("CLOCK_12MHz")]
		public const int CLOCK12MHz = 0;

		[Register ("CLOCK_187_5KHz")]
		public const int CLOCK1875KHz = 6;

		[Register ("CLOCK_1_5MHz")]
		public const int CLOCK15MHz = 3;

		[Register ("CLOCK_375KHz")]
		public const int CLOCK375KHz = 5;

		[Register ("CLOCK_3MHz")]
		public const int CLOCK3MHz = 2;

		[Register ("CLOCK_6MHz")]
		public const int CLOCK6MHz = 1;

		[Register ("CLOCK_750KHz")]
		public const int CLOCK750KHz = 4;

		[Register ("CLOCK_93_75KHz")]
		public const int CLOCK9375KHz = 7;

		/// <summary>
		/// Holds the Java class reference once FindClass has filled it in; it starts as zero and is
		/// shared by every instance.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass receives the cache by ref, so the class lookup happens on first use
				// and later reads return the stored reference.
				return JNIEnv.FindClass ("cyleTec/UsbSerial/CP2130SpiDevice", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this picks the dispatch path in every member below:
		/// instances whose runtime type differs from ThresholdType get non-virtual calls against
		/// this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (CP2130SpiDevice); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; the transfer argument says whether
		/// this wrapper takes ownership of the reference.
		/// </summary>
		protected CP2130SpiDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_;

		[Register (".ctor", "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;)V", "")]
		public unsafe CP2130SpiDevice (global::Android.Hardware.Usb.UsbDevice device, global::Android.Hardware.Usb.UsbDeviceConnection connection)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;)V";

			// A nonzero handle means the Java object already exists and is bound to this peer, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (device);
			args [1] = new JValue (connection);

			// For a managed subclass, the Java class registered for that subclass is instantiated
			// by signature, so its Java side can route overridden methods back to managed code.
			if (GetType () != typeof (CP2130SpiDevice)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, signature, args);
				return;
			}

			// The constructor ID is resolved once and reused by later constructions of this exact
			// type.
			if (id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_ == IntPtr.Zero)
				id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_ = JNIEnv.GetMethodID (class_ref, "<init>", signature);

			// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
			// constructor; TransferLocalRef makes this wrapper own and convert the returned local
			// reference.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_, args);
			// Keeps the managed device and connection objects alive until the JNI call that uses
			// their handles has returned.
			GC.KeepAlive (device);
			GC.KeepAlive (connection);
		}

		static IntPtr id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I;

		[Register (".ctor", "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;I)V", "")]
		public unsafe CP2130SpiDevice (global::Android.Hardware.Usb.UsbDevice device, global::Android.Hardware.Usb.UsbDeviceConnection connection, int iface)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same flow as the two-argument constructor, with iface passed as a third Java int.
			const string signature = "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;I)V";

			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (device);
			args [1] = new JValue (connection);
			args [2] = new JValue (iface);

			if (GetType () != typeof (CP2130SpiDevice)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, signature, args);
				return;
			}

			if (id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I == IntPtr.Zero)
				id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I = JNIEnv.GetMethodID (class_ref, "<init>", signature);

			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I, args);
			// Only the two object arguments need KeepAlive; iface is a plain int copied into the
			// argument block.
			GC.KeepAlive (device);
			GC.KeepAlive (connection);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getClockDivider; it is created once on
		/// first request and reused after that.
		/// </summary>
		static System.Delegate cb_getClockDivider;

		static System.Delegate GetGetClockDividerHandler ()
		{
			if (cb_getClockDivider == null)
				cb_getClockDivider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetClockDivider);
			return cb_getClockDivider;
		}

		static int n_GetClockDivider (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI reference belongs to the incoming call, and
			// the wrapper must not release it.
			CP2130SpiDevice self = global::Java.Lang.Object.GetObject<CP2130SpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.ClockDivider;
		}

		static IntPtr id_getClockDivider;

		public override int ClockDivider {
			[Register ("getClockDivider", "()I", "GetGetClockDividerHandler")]
			get {
				// The method ID is resolved on first access and cached for all later calls.
				if (id_getClockDivider == IntPtr.Zero)
					id_getClockDivider = JNIEnv.GetMethodID (class_ref, "getClockDivider", "()I");

				// With a managed subclass that overrides ClockDivider and calls base, GetType
				// differs from ThresholdType, so the non-virtual call runs the Java implementation
				// instead of dispatching back into the override and recursing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getClockDivider);
				// The non-virtual path looks up the method ID on each call instead of using the
				// cached one.
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClockDivider", "()I"));
			}
		}

		static System.Delegate cb_getSelectedSlave;

		static System.Delegate GetGetSelectedSlaveHandler ()
		{
			if (cb_getSelectedSlave == null)
				cb_getSelectedSlave = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectedSlave);
			return cb_getSelectedSlave;
		}

		static int n_GetSelectedSlave (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java object and forwards to its SelectedSlave,
			// which may be a managed override.
			CP2130SpiDevice self = global::Java.Lang.Object.GetObject<CP2130SpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.SelectedSlave;
		}

		static IntPtr id_getSelectedSlave;

		public override int SelectedSlave {
			[Register ("getSelectedSlave", "()I", "GetGetSelectedSlaveHandler")]
			get {
				if (id_getSelectedSlave == IntPtr.Zero)
					id_getSelectedSlave = JNIEnv.GetMethodID (class_ref, "getSelectedSlave", "()I");

				// The same exact-type test as ClockDivider chooses between virtual and non-virtual
				// dispatch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSelectedSlave);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedSlave", "()I"));
			}
		}

		static System.Delegate cb_closeSPI;

		static System.Delegate GetCloseSPIHandler ()
		{
			if (cb_closeSPI == null)
				cb_closeSPI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseSPI);
			return cb_closeSPI;
		}

		static void n_CloseSPI (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java call of closeSPI to the managed CloseSPI, so a subclass override
			// runs.
			CP2130SpiDevice self = global::Java.Lang.Object.GetObject<CP2130SpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.CloseSPI ();
		}

		static IntPtr id_closeSPI;

		[Register ("closeSPI", "()V", "GetCloseSPIHandler")]
		public override void CloseSPI ()
		{
			if (id_closeSPI == IntPtr.Zero)
				id_closeSPI = JNIEnv.GetMethodID (class_ref, "closeSPI", "()V");

			// A void call has no result to pass back, so each branch just returns after invoking
			// the Java method.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_closeSPI);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeSPI", "()V"));
		}

		static System.Delegate cb_connectSPI;

		static System.Delegate GetConnectSPIHandler ()
		{
			if (cb_connectSPI == null)
				cb_connectSPI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ConnectSPI);
			return cb_connectSPI;
		}

		static bool n_ConnectSPI (IntPtr jnienv, IntPtr native__this)
		{
			CP2130SpiDevice self = global::Java.Lang.Object.GetObject<CP2130SpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool result is returned to Java as its boolean.
			return self.ConnectSPI ();
		}

		static IntPtr id_connectSPI;

		[Register ("connectSPI", "()Z", "GetConnectSPIHandler")]
		public override bool ConnectSPI ()
		{
			if (id_connectSPI == IntPtr.Zero)
				id_connectSPI = JNIEnv.GetMethodID (class_ref, "connectSPI", "()Z");

			// Returns whatever the Java connectSPI reports; this wrapper adds no checks of its
			// own.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_connectSPI);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connectSPI", "()Z"));
		}

		static System.Delegate cb_readMISO_I;

		static System.Delegate GetReadMISO_IHandler ()
		{
			if (cb_readMISO_I == null)
				cb_readMISO_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ReadMISO_I);
			return cb_readMISO_I;
		}

		static void n_ReadMISO_I (IntPtr jnienv, IntPtr native__this, int lengthBuffer)
		{
			CP2130SpiDevice self = global::Java.Lang.Object.GetObject<CP2130SpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java int length is passed through unchanged to the managed ReadMISO.
			self.ReadMISO (lengthBuffer);
		}

		static IntPtr id_readMISO_I;

		[Register ("readMISO", "(I)V", "GetReadMISO_IHandler")]
		public override unsafe void ReadMISO (int lengthBuffer)
		{
			if (id_readMISO_I == IntPtr.Zero)
				id_readMISO_I = JNIEnv.GetMethodID (class_ref, "readMISO", "(I)V");

			// The argument block lives on the stack and is valid only for the duration of this
			// call.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (lengthBuffer);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_readMISO_I, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readMISO", "(I)V"), args);
		}

		static System.Delegate cb_selectSlave_I;

		static System.Delegate GetSelectSlave_IHandler ()
		{
			if (cb_selectSlave_I == null)
				cb_selectSlave_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SelectSlave_I);
			return cb_selectSlave_I;
		}

		static void n_SelectSlave_I (IntPtr jnienv, IntPtr native__this, int nSlave)
		{
			CP2130SpiDevice self = global::Java.Lang.Object.GetObject<CP2130SpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The slave number arrives from Java unchanged and goes to the managed SelectSlave.
			self.SelectSlave (nSlave);
		}

		static IntPtr id_selectSlave_I;

		[Register ("selectSlave", "(I)V", "GetSelectSlave_IHandler")]
		public override unsafe void SelectSlave (int nSlave)
		{
			if (id_selectSlave_I == IntPtr.Zero)
				id_selectSlave_I = JNIEnv.GetMethodID (class_ref, "selectSlave", "(I)V");

			JValue* args = stackalloc JValue [1];
			// nSlave is passed to Java without range checks here.
			args [0] = new JValue (nSlave);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_selectSlave_I, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectSlave", "(I)V"), args);
		}

		static System.Delegate cb_setClock_I;

		static System.Delegate GetSetClock_IHandler ()
		{
			if (cb_setClock_I == null)
				cb_setClock_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetClock_I);
			return cb_setClock_I;
		}

		static void n_SetClock_I (IntPtr jnienv, IntPtr native__this, int clockDivider)
		{
			CP2130SpiDevice self = global::Java.Lang.Object.GetObject<CP2130SpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the divider value from Java to the managed SetClock.
			self.SetClock (clockDivider);
		}

		static IntPtr id_setClock_I;

		[Register ("setClock", "(I)V", "GetSetClock_IHandler")]
		public override unsafe void SetClock (int clockDivider)
		{
			if (id_setClock_I == IntPtr.Zero)
				id_setClock_I = JNIEnv.GetMethodID (class_ref, "setClock", "(I)V");

			JValue* args = stackalloc JValue [1];
			// Intended values are the CLOCK constants above, 0 to 7; nothing here restricts the
			// argument to that range.
			args [0] = new JValue (clockDivider);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setClock_I, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClock", "(I)V"), args);
		}

		static System.Delegate cb_writeMOSI_arrayB;

		static System.Delegate GetWriteMOSI_arrayBHandler ()
		{
			if (cb_writeMOSI_arrayB == null)
				cb_writeMOSI_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteMOSI_arrayB);
			return cb_writeMOSI_arrayB;
		}

		static void n_WriteMOSI_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			CP2130SpiDevice self = global::Java.Lang.Object.GetObject<CP2130SpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array; after the managed call, that copy
			// is written back so the Java caller sees any changes made by the override.
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			self.WriteMOSI (buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}

		static IntPtr id_writeMOSI_arrayB;

		[Register ("writeMOSI", "([B)V", "GetWriteMOSI_arrayBHandler")]
		public override unsafe void WriteMOSI (byte[] buffer)
		{
			if (id_writeMOSI_arrayB == IntPtr.Zero)
				id_writeMOSI_arrayB = JNIEnv.GetMethodID (class_ref, "writeMOSI", "([B)V");

			// NewArray copies the managed bytes into a new Java array, and that array is what the
			// Java method receives.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_buffer);

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_writeMOSI_arrayB, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeMOSI", "([B)V"), args);
			} finally {
				// Runs even if the Java call throws: changes made by Java are copied back into the
				// caller's buffer, and the local reference is freed; when buffer is null, none of
				// this happens.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
					GC.KeepAlive (buffer);
				}
			}
		}

		static System.Delegate cb_writeRead_arrayBI;

		static System.Delegate GetWriteRead_arrayBIHandler ()
		{
			if (cb_writeRead_arrayBI == null)
				cb_writeRead_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteRead_arrayBI);
			return cb_writeRead_arrayBI;
		}

		static void n_WriteRead_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int lengthRead)
		{
			CP2130SpiDevice self = global::Java.Lang.Object.GetObject<CP2130SpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with writeMOSI, the Java array is copied in, and after the managed WriteRead the
			// same managed array is copied back out to Java.
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			self.WriteRead (buffer, lengthRead);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}

		static IntPtr id_writeRead_arrayBI;

		[Register ("writeRead", "([BI)V", "GetWriteRead_arrayBIHandler")]
		public override unsafe void WriteRead (byte[] buffer, int lengthRead)
		{
			if (id_writeRead_arrayBI == IntPtr.Zero)
				id_writeRead_arrayBI = JNIEnv.GetMethodID (class_ref, "writeRead", "([BI)V");

			// The managed buffer is copied into a new Java array before the call; lengthRead is
			// passed alongside as a plain int.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (native_buffer);
				args [1] = new JValue (lengthRead);

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_writeRead_arrayBI, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeRead", "([BI)V"), args);
			} finally {
				// Copying the Java array back is how bytes the Java method stores in it reach the
				// managed buffer; then the local reference is deleted.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
					GC.KeepAlive (buffer);
				}
			}
		}
	}
}
