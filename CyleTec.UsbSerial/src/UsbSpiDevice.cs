/*
 * Wraps the Java class cyleTec/UsbSerial/UsbSpiDevice and its nested ReadThread and WriteThread
 * classes so that C# code can call them through JNI and can subclass them. Calls from C# look up a
 * Java method ID once and cache it in a static field. They then pack the arguments into a
 * stack-allocated JValue array and call the Java method, choosing a virtual or a nonvirtual call
 * by comparing the runtime type with ThresholdType. Calls from Java arrive through the static n_
 * methods, which the Register attributes tie to their Get...Handler methods; each one turns raw
 * handles back into managed objects and calls the matching virtual or abstract member. The
 * protected properties read and write the Java fields connection, device and serialBuffer
 * directly, so both sides share that state.
 */
using Android.Runtime;
using Android.Content;
using System;
using Android.Hardware.Usb;
using Java.Interop;
using Android.App;
using Android.Widget;
using Android.OS;

namespace CyleTec.UsbSerial {
	/// <summary>
	/// Maps this type to the Java class named in the attribute. DoNotGenerateAcw tells the Android
	/// build not to emit a Java callable wrapper for this type, so the Java class must already
	/// exist and this type only wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("cyleTec/UsbSerial/UsbSpiDevice", DoNotGenerateAcw=true)]
	public abstract class UsbSpiDevice : global::Java.Lang.Object, global::CyleTec.UsbSerial.IUsbSpiInterface {

		/// <summary>
		/// Holds the class reference once FindClass has resolved it; IntPtr.Zero means it has not
		/// been looked up yet. The new modifier hides any inherited member of the same name, so
		/// each wrapper type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup in this type resolves the Java class through this property. Passing
		/// java_class_handle by ref lets FindClass fill the cache on the first call and reuse it on
		/// later calls without a new lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cyleTec/UsbSerial/UsbSpiDevice", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation is called when the managed object is a
		/// subclass; the nonvirtual branch of each call method passes it to
		/// CallNonvirtualVoidMethod.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each call method compares GetType() with this type. An exact match means a plain wrapper
		/// and a virtual JNI call. Anything else means a managed subclass, and the call goes
		/// nonvirtually to ThresholdClass so that it does not land back in the managed override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UsbSpiDevice); }
		}

		// Metadata.xml XPath field reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/field[@name='USB_TIMEOUT']
		[Register ("USB_TIMEOUT")]
		protected const int UsbTimeout = 5000;
		// Metadata.xml XPath field reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/field[@name='connection']
		[Register ("connection")]
		protected Android.Hardware.Usb.UsbDeviceConnection Connection {
			// Reads the Java field connection on every access and caches nothing on the managed
			// side, so a value the Java code stores is seen at once.
			get {
				// The field ID is looked up only once and kept in connection_jfieldId, which the
				// getter and setter share; IntPtr.Zero marks it as not yet resolved.
				if (connection_jfieldId == IntPtr.Zero)
					connection_jfieldId = JNIEnv.GetFieldID (class_ref, "connection", "Landroid/hardware/usb/UsbDeviceConnection;");
				// GetObjectField returns a new local reference. It has to be released, or repeated
				// reads would fill the JNI local reference table.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, connection_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which takes ownership
				// of it and wraps it as a UsbDeviceConnection.
				return global::Java.Lang.Object.GetObject<Android.Hardware.Usb.UsbDeviceConnection> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes straight into the Java field and replaces whatever the Java side held before.
			set {
				if (connection_jfieldId == IntPtr.Zero)
					connection_jfieldId = JNIEnv.GetFieldID (class_ref, "connection", "Landroid/hardware/usb/UsbDeviceConnection;");
				// ToLocalJniHandle makes a local reference for the value, and this setter owns
				// that reference and must delete it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// SetField stores its own reference in the field, so the local one is no longer
				// needed once the call returns.
				try {
					JNIEnv.SetField (Handle, connection_jfieldId, native_value);
				} finally {
				// Runs in finally, so the local reference is deleted even if SetField throws.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// One ID serves every instance, because a JNI field ID belongs to the class, not to an
		/// object.
		/// </summary>
		static IntPtr connection_jfieldId;

		// Metadata.xml XPath field reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/field[@name='device']
		[Register ("device")]
		protected Android.Hardware.Usb.UsbDevice Device {
			// Same pattern as Connection, for the Java field device of type
			// android.hardware.usb.UsbDevice, with its own cached ID in device_jfieldId.
			get {
				if (device_jfieldId == IntPtr.Zero)
					device_jfieldId = JNIEnv.GetFieldID (class_ref, "device", "Landroid/hardware/usb/UsbDevice;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, device_jfieldId);
				return global::Java.Lang.Object.GetObject<Android.Hardware.Usb.UsbDevice> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java field device; the local reference made for the new value is
			// deleted in the finally block.
			set {
				if (device_jfieldId == IntPtr.Zero)
					device_jfieldId = JNIEnv.GetFieldID (class_ref, "device", "Landroid/hardware/usb/UsbDevice;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, device_jfieldId, native_value);
				} finally {
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for device; it stays zero until the first get or set of Device.
		/// </summary>
		static IntPtr device_jfieldId;

		// Metadata.xml XPath field reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/field[@name='serialBuffer']
		[Register ("serialBuffer")]
		protected SerialBuffer SerialBuffer {
			// Exposes the Java field serialBuffer as a managed SerialBuffer wrapper, built again
			// from the field's current value on each read.
			get {
				if (serialBuffer_jfieldId == IntPtr.Zero)
					serialBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "serialBuffer", "LcyleTec/UsbSerial/SerialBuffer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, serialBuffer_jfieldId);
				return global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.SerialBuffer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java serialBuffer field, using the same local-reference handling as the
			// other two setters.
			set {
				if (serialBuffer_jfieldId == IntPtr.Zero)
					serialBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "serialBuffer", "LcyleTec/UsbSerial/SerialBuffer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, serialBuffer_jfieldId, native_value);
				} finally {
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for serialBuffer, shared by the getter and the setter.
		/// </summary>
		static IntPtr serialBuffer_jfieldId;

		// Metadata.xml XPath class reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.ReadThread']"
		[global::Android.Runtime.Register ("cyleTec/UsbSerial/UsbSpiDevice$ReadThread", DoNotGenerateAcw=true)]
		protected internal class ReadThread : global::Java.Lang.Thread {

			/// <summary>
			/// Separate class cache for the nested Java class UsbSpiDevice$ReadThread, so that its
			/// method IDs resolve on that class and not on the outer one.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// FindClass uses the $ form of the nested class name, which is how JNI names nested
			/// classes.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("cyleTec/UsbSerial/UsbSpiDevice$ReadThread", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives ReadThread the same virtual-or-nonvirtual dispatch rule as the outer class,
			/// keyed to its own Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in SetCallback, SetUsbEndpoint and StopReadThread to choose
			/// the call path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ReadThread); }
			}

			/// <summary>
			/// Wraps a ReadThread Java object that already exists and makes no new one; transfer
			/// tells the base how to treat ownership of javaReference.
			/// </summary>
			protected ReadThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor method ID, resolved on the first construction of an exact ReadThread and
			/// reused after that.
			/// </summary>
			static IntPtr id_ctor_LcyleTec_UsbSerial_UsbSpiDevice_;
			// Metadata.xml XPath constructor reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.ReadThread']/constructor[@name='UsbSpiDevice.ReadThread' and count(parameter)=1 and parameter[1][@type='cyleTec.UsbSerial.UsbSpiDevice']]"
			[Register (".ctor", "(LcyleTec/UsbSerial/UsbSpiDevice;)V", "")]
			public unsafe ReadThread (CyleTec.UsbSerial.UsbSpiDevice __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle here means a Java peer is already bound to this object before
				// the constructor body runs, so no second Java instance is made.
				if (Handle != IntPtr.Zero)
					return;

				// One JValue slot for the single constructor argument. stackalloc places it on the
				// stack, where it is valid only while this constructor runs.
				JValue* __args = stackalloc JValue [1];
				// The Java constructor takes the outer UsbSpiDevice as its only argument, and its
				// handle goes into that slot.
				__args [0] = new JValue (__self);
				// A managed subclass of ReadThread has its own Java class, so the instance is
				// created from GetType(). The signature is built from the JNI name of
				// GetType().DeclaringType: when that name is cyleTec/UsbSerial/UsbSpiDevice, "(L"
				// + name + ";)V" becomes "(LcyleTec/UsbSerial/UsbSpiDevice;)V".
				if (GetType () != typeof (ReadThread)) {
					// StartCreateInstance allocates the Java object and returns a local reference
					// that SetHandle takes over. The managed object is therefore bound before
					// FinishCreateInstance runs the Java constructor.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					// Returns early so that the exact-type path below, with its cached constructor
					// ID, does not create a second object.
					return;
				}

				// Path for an exact ReadThread: the constructor ID on class_ref is resolved once
				// and cached.
				if (id_ctor_LcyleTec_UsbSerial_UsbSpiDevice_ == IntPtr.Zero)
					id_ctor_LcyleTec_UsbSerial_UsbSpiDevice_ = JNIEnv.GetMethodID (class_ref, "<init>", "(LcyleTec/UsbSerial/UsbSpiDevice;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_LcyleTec_UsbSerial_UsbSpiDevice_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object already bound to this wrapper, with the
				// outer instance as its argument.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_LcyleTec_UsbSerial_UsbSpiDevice_, __args);
				// Keeps __self reachable until the Java constructor has used its handle from
				// __args, so the wrapper cannot be finalized while the call still needs that
				// handle.
				GC.KeepAlive (__self);
			}

			/// <summary>
			/// Cached delegate for calls that come from Java into setCallback; the handler below
			/// creates it on first use.
			/// </summary>
			static Delegate cb_setCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on SetCallback names this handler, so the runtime asks it for
			/// the delegate when it registers native methods for a managed subclass.
			/// JNINativeWrapper.CreateDelegate wraps the n_ method so that exceptions are dealt
			/// with before control returns to Java.
			/// </summary>
			static Delegate GetSetCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_Handler ()
			{
				// Created on first request only, so repeated registrations get the same delegate.
				if (cb_setCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_ == null)
					cb_setCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_);
				return cb_setCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_;
			}

			/// <summary>
			/// Entry point when Java calls setCallback on an object whose managed type is
			/// registered for it. jnienv and both object arguments are handles owned by the Java
			/// caller.
			/// </summary>
			static void n_SetCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_misoCallback)
			{
				// DoNotTransfer, because the JNI frame owns native__this and the wrapper must not
				// delete that reference.
				CyleTec.UsbSerial.UsbSpiDevice.ReadThread __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice.ReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The callback handle is wrapped as the managed callback interface, again without
				// taking ownership.
				CyleTec.UsbSerial.IUsbSpiInterfaceUsbMISOCallback misoCallback = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.IUsbSpiInterfaceUsbMISOCallback> (native_misoCallback, JniHandleOwnership.DoNotTransfer);
				// A virtual call, so a managed override of SetCallback runs if there is one.
				__this.SetCallback (misoCallback);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for setCallback on class_ref, used only by the virtual branch.
			/// </summary>
			static IntPtr id_setCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_;
			// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.ReadThread']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='cyleTec.UsbSerial.UsbSpiInterface.UsbMISOCallback']]"
			[Register ("setCallback", "(LcyleTec/UsbSerial/UsbSpiInterface$UsbMISOCallback;)V", "GetSetCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_Handler")]
			public virtual unsafe void SetCallback (CyleTec.UsbSerial.IUsbSpiInterfaceUsbMISOCallback misoCallback)
			{
				// Looked up once on the first call and reused after that.
				if (id_setCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_ == IntPtr.Zero)
					id_setCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(LcyleTec/UsbSerial/UsbSpiInterface$UsbMISOCallback;)V");
				// One argument slot, holding the handle of the callback object.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (misoCallback);
				// For an exact ReadThread this is a normal virtual call. For a subclass it is a
				// nonvirtual call to ThresholdClass's setCallback, because a virtual call would
				// reach the registered n_ callback, which calls this method again and recurses
				// without end. The nonvirtual branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCallback", "(LcyleTec/UsbSerial/UsbSpiInterface$UsbMISOCallback;)V"), __args);
				// Keeps misoCallback reachable until Java has taken its handle from __args.
				GC.KeepAlive (misoCallback);
			}

			/// <summary>
			/// Delegate cache for the Java-to-managed direction of ReadThread.setUsbEndpoint.
			/// </summary>
			static Delegate cb_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on SetUsbEndpoint; creates the wrapped delegate only
			/// once.
			/// </summary>
			static Delegate GetSetUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_Handler ()
			{
				if (cb_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ == null)
					cb_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_);
				return cb_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_;
			}

			/// <summary>
			/// Java calls this with the endpoint as a raw handle; it becomes a UsbEndpoint wrapper
			/// and is passed to the virtual SetUsbEndpoint.
			/// </summary>
			static void n_SetUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inEndpoint)
			{
				// Neither handle is owned by this method, so both are wrapped with DoNotTransfer.
				CyleTec.UsbSerial.UsbSpiDevice.ReadThread __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice.ReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Hardware.Usb.UsbEndpoint inEndpoint = global::Java.Lang.Object.GetObject<Android.Hardware.Usb.UsbEndpoint> (native_inEndpoint, JniHandleOwnership.DoNotTransfer);
				__this.SetUsbEndpoint (inEndpoint);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for ReadThread.setUsbEndpoint, which takes one
			/// android.hardware.usb.UsbEndpoint.
			/// </summary>
			static IntPtr id_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_;
			// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.ReadThread']/method[@name='setUsbEndpoint' and count(parameter)=1 and parameter[1][@type='android.hardware.usb.UsbEndpoint']]"
			[Register ("setUsbEndpoint", "(Landroid/hardware/usb/UsbEndpoint;)V", "GetSetUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_Handler")]
			public virtual unsafe void SetUsbEndpoint (Android.Hardware.Usb.UsbEndpoint inEndpoint)
			{
				// Resolved on class_ref the first time and cached.
				if (id_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ == IntPtr.Zero)
					id_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ = JNIEnv.GetMethodID (class_ref, "setUsbEndpoint", "(Landroid/hardware/usb/UsbEndpoint;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (inEndpoint);
				// Same dispatch choice as SetCallback: virtual for an exact ReadThread, nonvirtual
				// into ThresholdClass for a subclass, to avoid re-entering the managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUsbEndpoint", "(Landroid/hardware/usb/UsbEndpoint;)V"), __args);
				// Keeps the endpoint wrapper reachable until the JNI call has used its handle.
				GC.KeepAlive (inEndpoint);
			}

			/// <summary>
			/// Delegate cache for Java calls to stopReadThread.
			/// </summary>
			static Delegate cb_stopReadThread;
#pragma warning disable 0169
			static Delegate GetStopReadThreadHandler ()
			{
				if (cb_stopReadThread == null)
					cb_stopReadThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopReadThread);
				return cb_stopReadThread;
			}

			/// <summary>
			/// Called from Java when stopReadThread is invoked on a ReadThread whose managed type
			/// is registered for it; there are no arguments to convert.
			/// </summary>
			static void n_StopReadThread (IntPtr jnienv, IntPtr native__this)
			{
				CyleTec.UsbSerial.UsbSpiDevice.ReadThread __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice.ReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StopReadThread ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for stopReadThread, which has the signature ()V.
			/// </summary>
			static IntPtr id_stopReadThread;
			// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.ReadThread']/method[@name='stopReadThread' and count(parameter)=0]"
			[Register ("stopReadThread", "()V", "GetStopReadThreadHandler")]
			public virtual unsafe void StopReadThread ()
			{
				// Resolved once on class_ref.
				if (id_stopReadThread == IntPtr.Zero)
					id_stopReadThread = JNIEnv.GetMethodID (class_ref, "stopReadThread", "()V");
				// No arguments, so CallVoidMethod is called without a JValue array; a subclass
				// goes through the nonvirtual branch for the same reason as in SetCallback.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopReadThread);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopReadThread", "()V"));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.WriteThread']"
		[global::Android.Runtime.Register ("cyleTec/UsbSerial/UsbSpiDevice$WriteThread", DoNotGenerateAcw=true)]
		protected internal class WriteThread : global::Java.Lang.Thread {

			/// <summary>
			/// Class cache for UsbSpiDevice$WriteThread, kept apart from ReadThread's so that each
			/// nested class resolves its own methods.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Looks up the class by its $ nested name and caches it in java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("cyleTec/UsbSerial/UsbSpiDevice$WriteThread", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class used for nonvirtual calls when a managed subclass of WriteThread
			/// makes the call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in SetUsbEndpoint and StopWriteThread.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (WriteThread); }
			}

			/// <summary>
			/// Wraps a WriteThread Java object that already exists, without creating one.
			/// </summary>
			protected WriteThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for an exact WriteThread, cached after the first use.
			/// </summary>
			static IntPtr id_ctor_LcyleTec_UsbSerial_UsbSpiDevice_;
			// Metadata.xml XPath constructor reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.WriteThread']/constructor[@name='UsbSpiDevice.WriteThread' and count(parameter)=1 and parameter[1][@type='cyleTec.UsbSerial.UsbSpiDevice']]"
			[Register (".ctor", "(LcyleTec/UsbSerial/UsbSpiDevice;)V", "")]
			public unsafe WriteThread (CyleTec.UsbSerial.UsbSpiDevice __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the Java peer exists, so construction stops
				// here.
				if (Handle != IntPtr.Zero)
					return;

				// A single slot holds the outer UsbSpiDevice, matching the one-argument Java
				// constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// Subclass path: the Java object is created from the runtime type, with a
				// signature built from the JNI name of its declaring type, in the same way as
				// ReadThread.
				if (GetType () != typeof (WriteThread)) {
					// Binds the new local reference to this wrapper before the Java constructor
					// runs in FinishCreateInstance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					// Stops the cached-ID path below from running as well.
					return;
				}

				// Exact-type path: the constructor ID is resolved once on class_ref.
				if (id_ctor_LcyleTec_UsbSerial_UsbSpiDevice_ == IntPtr.Zero)
					id_ctor_LcyleTec_UsbSerial_UsbSpiDevice_ = JNIEnv.GetMethodID (class_ref, "<init>", "(LcyleTec/UsbSerial/UsbSpiDevice;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_LcyleTec_UsbSerial_UsbSpiDevice_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the outer instance from __args.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_LcyleTec_UsbSerial_UsbSpiDevice_, __args);
				// Keeps __self reachable until the Java constructor has read its handle.
				GC.KeepAlive (__self);
			}

			/// <summary>
			/// Delegate cache for WriteThread.setUsbEndpoint called from Java; this is separate
			/// from ReadThread's cache of the same name.
			/// </summary>
			static Delegate cb_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on WriteThread.SetUsbEndpoint and creates the
			/// wrapped delegate once.
			/// </summary>
			static Delegate GetSetUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_Handler ()
			{
				if (cb_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ == null)
					cb_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_);
				return cb_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_;
			}

			/// <summary>
			/// Java entry point. The handle arrives as native_outEndpoint, is wrapped without
			/// taking ownership and is passed to the virtual method.
			/// </summary>
			static void n_SetUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outEndpoint)
			{
				CyleTec.UsbSerial.UsbSpiDevice.WriteThread __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice.WriteThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Hardware.Usb.UsbEndpoint outEndpoint = global::Java.Lang.Object.GetObject<Android.Hardware.Usb.UsbEndpoint> (native_outEndpoint, JniHandleOwnership.DoNotTransfer);
				__this.SetUsbEndpoint (outEndpoint);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for WriteThread.setUsbEndpoint, cached after the first call.
			/// </summary>
			static IntPtr id_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_;
			// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.WriteThread']/method[@name='setUsbEndpoint' and count(parameter)=1 and parameter[1][@type='android.hardware.usb.UsbEndpoint']]"
			[Register ("setUsbEndpoint", "(Landroid/hardware/usb/UsbEndpoint;)V", "GetSetUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_Handler")]
			public virtual unsafe void SetUsbEndpoint (Android.Hardware.Usb.UsbEndpoint outEndpoint)
			{
				// Resolved against WriteThread's own class_ref, not ReadThread's.
				if (id_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ == IntPtr.Zero)
					id_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ = JNIEnv.GetMethodID (class_ref, "setUsbEndpoint", "(Landroid/hardware/usb/UsbEndpoint;)V");
				// One slot holds the endpoint handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (outEndpoint);
				// Virtual for an exact WriteThread; nonvirtual into ThresholdClass for a subclass,
				// so that the registered callback does not call this method again.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUsbEndpoint_Landroid_hardware_usb_UsbEndpoint_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUsbEndpoint", "(Landroid/hardware/usb/UsbEndpoint;)V"), __args);
				// Keeps outEndpoint reachable until the call has used its handle.
				GC.KeepAlive (outEndpoint);
			}

			/// <summary>
			/// Delegate cache for Java calls to stopWriteThread.
			/// </summary>
			static Delegate cb_stopWriteThread;
#pragma warning disable 0169
			static Delegate GetStopWriteThreadHandler ()
			{
				if (cb_stopWriteThread == null)
					cb_stopWriteThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopWriteThread);
				return cb_stopWriteThread;
			}

			/// <summary>
			/// Runs when Java calls stopWriteThread on a WriteThread whose managed type is
			/// registered for it, and forwards to the virtual method.
			/// </summary>
			static void n_StopWriteThread (IntPtr jnienv, IntPtr native__this)
			{
				CyleTec.UsbSerial.UsbSpiDevice.WriteThread __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice.WriteThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StopWriteThread ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for stopWriteThread, ()V.
			/// </summary>
			static IntPtr id_stopWriteThread;
			// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.WriteThread']/method[@name='stopWriteThread' and count(parameter)=0]"
			[Register ("stopWriteThread", "()V", "GetStopWriteThreadHandler")]
			public virtual unsafe void StopWriteThread ()
			{
				// Looked up once on class_ref and reused.
				if (id_stopWriteThread == IntPtr.Zero)
					id_stopWriteThread = JNIEnv.GetMethodID (class_ref, "stopWriteThread", "()V");
				// No arguments, so no JValue array. A subclass reaches the Java implementation
				// nonvirtually through ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopWriteThread);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopWriteThread", "()V"));
			}
		}

		/// <summary>
		/// Clock divider values registered under the Java names shown. Each is a power of two from
		/// 2 to 128, and the name gives the value; for example, Divider16 is 16.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.InterfaceConsts']/field[@name='DIVIDER_128']
			[Register ("DIVIDER_128")]
			public const int Divider128 = (int) 128;

			// Metadata.xml XPath field reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.InterfaceConsts']/field[@name='DIVIDER_16']
			[Register ("DIVIDER_16")]
			public const int Divider16 = (int) 16;

			// Metadata.xml XPath field reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.InterfaceConsts']/field[@name='DIVIDER_2']
			[Register ("DIVIDER_2")]
			public const int Divider2 = (int) 2;

			// Metadata.xml XPath field reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.InterfaceConsts']/field[@name='DIVIDER_32']
			[Register ("DIVIDER_32")]
			public const int Divider32 = (int) 32;

			// Metadata.xml XPath field reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.InterfaceConsts']/field[@name='DIVIDER_4']
			[Register ("DIVIDER_4")]
			public const int Divider4 = (int) 4;

			// Metadata.xml XPath field reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.InterfaceConsts']/field[@name='DIVIDER_64']
			[Register ("DIVIDER_64")]
			public const int Divider64 = (int) 64;

			// Metadata.xml XPath field reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice.InterfaceConsts']/field[@name='DIVIDER_8']
			[Register ("DIVIDER_8")]
			public const int Divider8 = (int) 8;
		}

		/// <summary>
		/// Binds this wrapper to an existing Java object and creates none; transfer says how
		/// ownership of javaReference is handled.
		/// </summary>
		protected UsbSpiDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for Java calls to getClockDivider.
		/// </summary>
		static Delegate cb_getClockDivider;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ClockDivider getter and creates the delegate
		/// once.
		/// </summary>
		static Delegate GetGetClockDividerHandler ()
		{
			if (cb_getClockDivider == null)
				cb_getClockDivider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetClockDivider);
			return cb_getClockDivider;
		}

		/// <summary>
		/// Hands the override's ClockDivider value back to Java as a JNI int.
		/// </summary>
		static int n_GetClockDivider (IntPtr jnienv, IntPtr native__this)
		{
			// The instance handle belongs to the Java caller, hence DoNotTransfer.
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClockDivider;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so a concrete subclass must supply the getter; Java's getClockDivider reaches
		/// it through n_GetClockDivider.
		/// </summary>
		public abstract int ClockDivider {
			// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='getClockDivider' and count(parameter)=0]"
			[Register ("getClockDivider", "()I", "GetGetClockDividerHandler")] get;
		}

		/// <summary>
		/// Delegate cache for Java calls to getSelectedSlave.
		/// </summary>
		static Delegate cb_getSelectedSlave;
#pragma warning disable 0169
		static Delegate GetGetSelectedSlaveHandler ()
		{
			if (cb_getSelectedSlave == null)
				cb_getSelectedSlave = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectedSlave);
			return cb_getSelectedSlave;
		}

		/// <summary>
		/// Hands the override's SelectedSlave value back to Java as an int.
		/// </summary>
		static int n_GetSelectedSlave (IntPtr jnienv, IntPtr native__this)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedSlave;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract read-only property; a subclass supplies the value, and Java's getSelectedSlave
		/// reaches it through the n_ callback.
		/// </summary>
		public abstract int SelectedSlave {
			// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='getSelectedSlave' and count(parameter)=0]"
			[Register ("getSelectedSlave", "()I", "GetGetSelectedSlaveHandler")] get;
		}

		/// <summary>
		/// Delegate cache for Java calls to closeSPI.
		/// </summary>
		static Delegate cb_closeSPI;
#pragma warning disable 0169
		static Delegate GetCloseSPIHandler ()
		{
			if (cb_closeSPI == null)
				cb_closeSPI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseSPI);
			return cb_closeSPI;
		}

		/// <summary>
		/// Forwards a Java call to closeSPI to the subclass's CloseSPI override.
		/// </summary>
		static void n_CloseSPI (IntPtr jnienv, IntPtr native__this)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseSPI ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='closeSPI' and count(parameter)=0]"
		[Register ("closeSPI", "()V", "GetCloseSPIHandler")]
		public abstract void CloseSPI ();

		/// <summary>
		/// Delegate cache for Java calls to connectSPI, typed to return bool.
		/// </summary>
		static Delegate cb_connectSPI;
#pragma warning disable 0169
		static Delegate GetConnectSPIHandler ()
		{
			if (cb_connectSPI == null)
				cb_connectSPI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ConnectSPI);
			return cb_connectSPI;
		}

		/// <summary>
		/// The override's bool result is returned to Java as a JNI boolean, matching the ()Z
		/// signature.
		/// </summary>
		static bool n_ConnectSPI (IntPtr jnienv, IntPtr native__this)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConnectSPI ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='connectSPI' and count(parameter)=0]"
		[Register ("connectSPI", "()Z", "GetConnectSPIHandler")]
		public abstract bool ConnectSPI ();

		/// <summary>
		/// Constructor ID for the two-argument Java constructor that takes a UsbDevice and a
		/// UsbDeviceConnection.
		/// </summary>
		static IntPtr id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_;
		// Metadata.xml XPath constructor reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/constructor[@name='UsbSpiDevice' and count(parameter)=2 and parameter[1][@type='android.hardware.usb.UsbDevice'] and parameter[2][@type='android.hardware.usb.UsbDeviceConnection']]"
		[Register (".ctor", "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;)V", "")]
		public unsafe UsbSpiDevice (Android.Hardware.Usb.UsbDevice device, Android.Hardware.Usb.UsbDeviceConnection connection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots, device first and connection second, in the order of the Java signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (device);
			__args [1] = new JValue (connection);
			// UsbSpiDevice is abstract, so any managed construction has a derived runtime type and
			// takes this branch. It creates an object of the subclass's Java class with the fixed
			// two-argument signature.
			if (GetType () != typeof (UsbSpiDevice)) {
				// Binds the wrapper to the allocated object before FinishCreateInstance runs the
				// Java constructor with both arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;)V", __args);
				return;
			}

			// Exact-type path, using the constructor ID cached on class_ref.
			if (id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_ == IntPtr.Zero)
				id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with device and connection from __args.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_, __args);
		}

		/// <summary>
		/// Static method ID for the two-argument createUsbSerialDevice.
		/// </summary>
		static IntPtr id_createUsbSerialDevice_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_;
		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='createUsbSerialDevice' and count(parameter)=2 and parameter[1][@type='android.hardware.usb.UsbDevice'] and parameter[2][@type='android.hardware.usb.UsbDeviceConnection']]"
		[Register ("createUsbSerialDevice", "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;)LcyleTec/UsbSerial/UsbSpiDevice;", "")]
		public static unsafe global::CyleTec.UsbSerial.UsbSpiDevice CreateUsbSerialDevice (global::Android.Hardware.Usb.UsbDevice device, global::Android.Hardware.Usb.UsbDeviceConnection connection)
		{
			// GetStaticMethodID is needed because createUsbSerialDevice is a static Java method;
			// the ID is resolved on the first call.
			if (id_createUsbSerialDevice_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_ == IntPtr.Zero)
				id_createUsbSerialDevice_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_ = JNIEnv.GetStaticMethodID (class_ref, "createUsbSerialDevice", "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;)LcyleTec/UsbSerial/UsbSpiDevice;");
			// device goes in slot 0 and connection in slot 1, as in the Java signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (device);
			__args [1] = new JValue (connection);
			// CallStaticObjectMethod returns a local reference to the object the Java factory
			// built. TransferLocalRef lets GetObject take and release it, and the result is
			// returned typed as UsbSpiDevice.
			global::CyleTec.UsbSerial.UsbSpiDevice __ret = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.UsbSpiDevice> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createUsbSerialDevice_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Separate cache for the three-argument overload, because its signature, ending in I,
		/// gives a different method ID.
		/// </summary>
		static IntPtr id_createUsbSerialDevice_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I;
		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='createUsbSerialDevice' and count(parameter)=3 and parameter[1][@type='android.hardware.usb.UsbDevice'] and parameter[2][@type='android.hardware.usb.UsbDeviceConnection'] and parameter[3][@type='int']]"
		[Register ("createUsbSerialDevice", "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;I)LcyleTec/UsbSerial/UsbSpiDevice;", "")]
		public static unsafe global::CyleTec.UsbSerial.UsbSpiDevice CreateUsbSerialDevice (global::Android.Hardware.Usb.UsbDevice device, global::Android.Hardware.Usb.UsbDeviceConnection connection, int iface)
		{
			// Resolved once with the full three-argument signature.
			if (id_createUsbSerialDevice_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I == IntPtr.Zero)
				id_createUsbSerialDevice_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I = JNIEnv.GetStaticMethodID (class_ref, "createUsbSerialDevice", "(Landroid/hardware/usb/UsbDevice;Landroid/hardware/usb/UsbDeviceConnection;I)LcyleTec/UsbSerial/UsbSpiDevice;");
			// Three slots: device, connection and iface.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (device);
			__args [1] = new JValue (connection);
			__args [2] = new JValue (iface);
			// Same ownership handling as the two-argument overload: the local reference goes to
			// GetObject.
			global::CyleTec.UsbSerial.UsbSpiDevice __ret = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.UsbSpiDevice> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createUsbSerialDevice_Landroid_hardware_usb_UsbDevice_Landroid_hardware_usb_UsbDeviceConnection_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to killWorkingThread.
		/// </summary>
		static Delegate cb_killWorkingThread;
#pragma warning disable 0169
		static Delegate GetKillWorkingThreadHandler ()
		{
			if (cb_killWorkingThread == null)
				cb_killWorkingThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_KillWorkingThread);
			return cb_killWorkingThread;
		}

		/// <summary>
		/// Lets a managed override of the protected KillWorkingThread run when Java calls
		/// killWorkingThread.
		/// </summary>
		static void n_KillWorkingThread (IntPtr jnienv, IntPtr native__this)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KillWorkingThread ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for killWorkingThread, ()V.
		/// </summary>
		static IntPtr id_killWorkingThread;
		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='killWorkingThread' and count(parameter)=0]"
		[Register ("killWorkingThread", "()V", "GetKillWorkingThreadHandler")]
		protected virtual unsafe void KillWorkingThread ()
		{
			// Resolved on class_ref once and reused by the virtual branch.
			if (id_killWorkingThread == IntPtr.Zero)
				id_killWorkingThread = JNIEnv.GetMethodID (class_ref, "killWorkingThread", "()V");
			// Virtual call for an exact UsbSpiDevice type. A subclass calls the Java
			// implementation nonvirtually, so that an override calling base.KillWorkingThread does
			// not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_killWorkingThread);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "killWorkingThread", "()V"));
		}

		/// <summary>
		/// Delegate cache for Java calls to killWriteThread.
		/// </summary>
		static Delegate cb_killWriteThread;
#pragma warning disable 0169
		static Delegate GetKillWriteThreadHandler ()
		{
			if (cb_killWriteThread == null)
				cb_killWriteThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_KillWriteThread);
			return cb_killWriteThread;
		}

		/// <summary>
		/// Forwards a Java call to killWriteThread to the virtual KillWriteThread.
		/// </summary>
		static void n_KillWriteThread (IntPtr jnienv, IntPtr native__this)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KillWriteThread ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for killWriteThread, ()V.
		/// </summary>
		static IntPtr id_killWriteThread;
		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='killWriteThread' and count(parameter)=0]"
		[Register ("killWriteThread", "()V", "GetKillWriteThreadHandler")]
		protected virtual unsafe void KillWriteThread ()
		{
			// Looked up once, then reused.
			if (id_killWriteThread == IntPtr.Zero)
				id_killWriteThread = JNIEnv.GetMethodID (class_ref, "killWriteThread", "()V");
			// Same dispatch rule as KillWorkingThread: nonvirtual into ThresholdClass whenever the
			// runtime type is not ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_killWriteThread);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "killWriteThread", "()V"));
		}

		/// <summary>
		/// Delegate cache for Java calls to readMISO, which takes one int.
		/// </summary>
		static Delegate cb_readMISO_I;
#pragma warning disable 0169
		static Delegate GetReadMISO_IHandler ()
		{
			if (cb_readMISO_I == null)
				cb_readMISO_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ReadMISO_I);
			return cb_readMISO_I;
		}

		/// <summary>
		/// The int argument needs no conversion and is passed straight to the abstract ReadMISO.
		/// </summary>
		static void n_ReadMISO_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadMISO (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='readMISO' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("readMISO", "(I)V", "GetReadMISO_IHandler")]
		public abstract void ReadMISO (int p0);

		/// <summary>
		/// Delegate cache for Java calls to restartWorkingThread.
		/// </summary>
		static Delegate cb_restartWorkingThread;
#pragma warning disable 0169
		static Delegate GetRestartWorkingThreadHandler ()
		{
			if (cb_restartWorkingThread == null)
				cb_restartWorkingThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestartWorkingThread);
			return cb_restartWorkingThread;
		}

		/// <summary>
		/// Forwards a Java call to restartWorkingThread to the virtual RestartWorkingThread.
		/// </summary>
		static void n_RestartWorkingThread (IntPtr jnienv, IntPtr native__this)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestartWorkingThread ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for restartWorkingThread, ()V.
		/// </summary>
		static IntPtr id_restartWorkingThread;
		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='restartWorkingThread' and count(parameter)=0]"
		[Register ("restartWorkingThread", "()V", "GetRestartWorkingThreadHandler")]
		protected virtual unsafe void RestartWorkingThread ()
		{
			// Resolved on first use.
			if (id_restartWorkingThread == IntPtr.Zero)
				id_restartWorkingThread = JNIEnv.GetMethodID (class_ref, "restartWorkingThread", "()V");
			// Virtual for an exact type; otherwise nonvirtual, to reach the Java body and not the
			// n_ callback.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_restartWorkingThread);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restartWorkingThread", "()V"));
		}

		/// <summary>
		/// Delegate cache for Java calls to restartWriteThread.
		/// </summary>
		static Delegate cb_restartWriteThread;
#pragma warning disable 0169
		static Delegate GetRestartWriteThreadHandler ()
		{
			if (cb_restartWriteThread == null)
				cb_restartWriteThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestartWriteThread);
			return cb_restartWriteThread;
		}

		/// <summary>
		/// Forwards a Java call to restartWriteThread to the virtual RestartWriteThread.
		/// </summary>
		static void n_RestartWriteThread (IntPtr jnienv, IntPtr native__this)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestartWriteThread ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for restartWriteThread, ()V.
		/// </summary>
		static IntPtr id_restartWriteThread;
		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='restartWriteThread' and count(parameter)=0]"
		[Register ("restartWriteThread", "()V", "GetRestartWriteThreadHandler")]
		protected virtual unsafe void RestartWriteThread ()
		{
			// Resolved once on class_ref.
			if (id_restartWriteThread == IntPtr.Zero)
				id_restartWriteThread = JNIEnv.GetMethodID (class_ref, "restartWriteThread", "()V");
			// Same virtual-or-nonvirtual choice as the other protected thread methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_restartWriteThread);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restartWriteThread", "()V"));
		}

		/// <summary>
		/// Delegate cache for Java calls to selectSlave.
		/// </summary>
		static Delegate cb_selectSlave_I;
#pragma warning disable 0169
		static Delegate GetSelectSlave_IHandler ()
		{
			if (cb_selectSlave_I == null)
				cb_selectSlave_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SelectSlave_I);
			return cb_selectSlave_I;
		}

		/// <summary>
		/// Passes the int from Java unchanged to the abstract SelectSlave.
		/// </summary>
		static void n_SelectSlave_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectSlave (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='selectSlave' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("selectSlave", "(I)V", "GetSelectSlave_IHandler")]
		public abstract void SelectSlave (int p0);

		/// <summary>
		/// Delegate cache for Java calls to setClock.
		/// </summary>
		static Delegate cb_setClock_I;
#pragma warning disable 0169
		static Delegate GetSetClock_IHandler ()
		{
			if (cb_setClock_I == null)
				cb_setClock_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetClock_I);
			return cb_setClock_I;
		}

		/// <summary>
		/// Passes the int from Java unchanged to the abstract SetClock.
		/// </summary>
		static void n_SetClock_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetClock (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='setClock' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setClock", "(I)V", "GetSetClock_IHandler")]
		public abstract void SetClock (int p0);

		/// <summary>
		/// Delegate cache for Java calls to setMISOCallback.
		/// </summary>
		static Delegate cb_setMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_;
#pragma warning disable 0169
		static Delegate GetSetMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_Handler ()
		{
			if (cb_setMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_ == null)
				cb_setMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_);
			return cb_setMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_;
		}

		/// <summary>
		/// Wraps the instance and callback handles without taking ownership, then calls the virtual
		/// SetMISOCallback.
		/// </summary>
		static void n_SetMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_misoCallback)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CyleTec.UsbSerial.IUsbSpiInterfaceUsbMISOCallback misoCallback = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.IUsbSpiInterfaceUsbMISOCallback> (native_misoCallback, JniHandleOwnership.DoNotTransfer);
			__this.SetMISOCallback (misoCallback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setMISOCallback on the outer class.
		/// </summary>
		static IntPtr id_setMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_;
		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='setMISOCallback' and count(parameter)=1 and parameter[1][@type='cyleTec.UsbSerial.UsbSpiInterface.UsbMISOCallback']]"
		[Register ("setMISOCallback", "(LcyleTec/UsbSerial/UsbSpiInterface$UsbMISOCallback;)V", "GetSetMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_Handler")]
		public virtual unsafe void SetMISOCallback (CyleTec.UsbSerial.IUsbSpiInterfaceUsbMISOCallback misoCallback)
		{
			// Resolved once on class_ref.
			if (id_setMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_ == IntPtr.Zero)
				id_setMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_ = JNIEnv.GetMethodID (class_ref, "setMISOCallback", "(LcyleTec/UsbSerial/UsbSpiInterface$UsbMISOCallback;)V");
			// One slot for the callback's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (misoCallback);
			// Virtual for an exact type; for a subclass, a nonvirtual call into ThresholdClass, so
			// that the registered n_ callback does not call this method again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMISOCallback_LcyleTec_UsbSerial_UsbSpiInterface_UsbMISOCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMISOCallback", "(LcyleTec/UsbSerial/UsbSpiInterface$UsbMISOCallback;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to setThreadsParams, which takes two endpoints.
		/// </summary>
		static Delegate cb_setThreadsParams_Landroid_hardware_usb_UsbEndpoint_Landroid_hardware_usb_UsbEndpoint_;
#pragma warning disable 0169
		static Delegate GetSetThreadsParams_Landroid_hardware_usb_UsbEndpoint_Landroid_hardware_usb_UsbEndpoint_Handler ()
		{
			if (cb_setThreadsParams_Landroid_hardware_usb_UsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ == null)
				cb_setThreadsParams_Landroid_hardware_usb_UsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetThreadsParams_Landroid_hardware_usb_UsbEndpoint_Landroid_hardware_usb_UsbEndpoint_);
			return cb_setThreadsParams_Landroid_hardware_usb_UsbEndpoint_Landroid_hardware_usb_UsbEndpoint_;
		}

		/// <summary>
		/// Converts both endpoint handles, in then out, into wrappers and passes them in that order
		/// to the virtual SetThreadsParams.
		/// </summary>
		static void n_SetThreadsParams_Landroid_hardware_usb_UsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inEndpoint, IntPtr native_outEndpoint)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Hardware.Usb.UsbEndpoint inEndpoint = global::Java.Lang.Object.GetObject<Android.Hardware.Usb.UsbEndpoint> (native_inEndpoint, JniHandleOwnership.DoNotTransfer);
			Android.Hardware.Usb.UsbEndpoint outEndpoint = global::Java.Lang.Object.GetObject<Android.Hardware.Usb.UsbEndpoint> (native_outEndpoint, JniHandleOwnership.DoNotTransfer);
			__this.SetThreadsParams (inEndpoint, outEndpoint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setThreadsParams with its two UsbEndpoint parameters.
		/// </summary>
		static IntPtr id_setThreadsParams_Landroid_hardware_usb_UsbEndpoint_Landroid_hardware_usb_UsbEndpoint_;
		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='setThreadsParams' and count(parameter)=2 and parameter[1][@type='android.hardware.usb.UsbEndpoint'] and parameter[2][@type='android.hardware.usb.UsbEndpoint']]"
		[Register ("setThreadsParams", "(Landroid/hardware/usb/UsbEndpoint;Landroid/hardware/usb/UsbEndpoint;)V", "GetSetThreadsParams_Landroid_hardware_usb_UsbEndpoint_Landroid_hardware_usb_UsbEndpoint_Handler")]
		protected virtual unsafe void SetThreadsParams (Android.Hardware.Usb.UsbEndpoint inEndpoint, Android.Hardware.Usb.UsbEndpoint outEndpoint)
		{
			// Resolved on the first call and cached.
			if (id_setThreadsParams_Landroid_hardware_usb_UsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ == IntPtr.Zero)
				id_setThreadsParams_Landroid_hardware_usb_UsbEndpoint_Landroid_hardware_usb_UsbEndpoint_ = JNIEnv.GetMethodID (class_ref, "setThreadsParams", "(Landroid/hardware/usb/UsbEndpoint;Landroid/hardware/usb/UsbEndpoint;)V");
			// Two slots in the order inEndpoint, outEndpoint, matching the order of the Java
			// parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (inEndpoint);
			__args [1] = new JValue (outEndpoint);
			// Same dispatch rule as the other virtual members: nonvirtual into ThresholdClass for
			// a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setThreadsParams_Landroid_hardware_usb_UsbEndpoint_Landroid_hardware_usb_UsbEndpoint_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThreadsParams", "(Landroid/hardware/usb/UsbEndpoint;Landroid/hardware/usb/UsbEndpoint;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to writeMOSI, which takes a byte array.
		/// </summary>
		static Delegate cb_writeMOSI_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteMOSI_arrayBHandler ()
		{
			if (cb_writeMOSI_arrayB == null)
				cb_writeMOSI_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteMOSI_arrayB);
			return cb_writeMOSI_arrayB;
		}

		/// <summary>
		/// Java entry point for writeMOSI. The Java byte[] arrives as a handle and is turned into a
		/// managed array before the abstract WriteMOSI runs.
		/// </summary>
		static void n_WriteMOSI_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed byte[], and a null Java array
			// gives null; the handle is not owned here, hence DoNotTransfer.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteMOSI (p0);
			// Copies the managed array back into the Java array after the call, so any bytes the
			// override changed reach the Java caller. This is skipped when the array is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='writeMOSI' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeMOSI", "([B)V", "GetWriteMOSI_arrayBHandler")]
		public abstract void WriteMOSI (byte[] p0);

		/// <summary>
		/// Delegate cache for Java calls to writeRead, which takes a byte array and an int.
		/// </summary>
		static Delegate cb_writeRead_arrayBI;
#pragma warning disable 0169
		static Delegate GetWriteRead_arrayBIHandler ()
		{
			if (cb_writeRead_arrayBI == null)
				cb_writeRead_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteRead_arrayBI);
			return cb_writeRead_arrayBI;
		}

		/// <summary>
		/// Java entry point for writeRead. The array is copied in, the override runs, and the array
		/// is copied back out.
		/// </summary>
		static void n_WriteRead_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			CyleTec.UsbSerial.UsbSpiDevice __this = global::Java.Lang.Object.GetObject<CyleTec.UsbSerial.UsbSpiDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java array; p1 is a plain int and needs no conversion.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteRead (p0, p1);
			// The copy-back carries whatever the override wrote into p0 out to the Java array the
			// caller passed, for example bytes read in return. A null array is left alone.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: /api/package[@name='cyleTec.UsbSerial']/class[@name='UsbSpiDevice']/method[@name='writeRead' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("writeRead", "([BI)V", "GetWriteRead_arrayBIHandler")]
		public abstract void WriteRead (byte[] p0, int p1);
	}
}
