/*
 * Wraps a Java printer-API class so managed code can call it through JNI. Every member looks up
 * its Java method ID once, caches it in a static field, packs its arguments into a stack-allocated
 * JValue buffer, and converts the returned Java reference into a managed object. The static
 * members enumerate Bluetooth, USB and Ethernet devices, toggle logging, and read the API version.
 * The virtual GetPrinterDriver* methods each return a LandaBex for one connection type. Each
 * virtual method has a matching n_ callback and a handler getter, which let Java calls reach
 * managed overrides in subclasses.
 */
using System;
using Android.Runtime;

namespace IT.LandaBex.Api.Android {
	/// <summary>
	/// DoNotGenerateAcw tells the Android runtime not to build a Java wrapper for this class,
	/// because the named Java class already exists. The same class path string must stay identical
	/// here and in class_ref.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("it/custom/printer/api/android/CustomAndroidAPI", DoNotGenerateAcw=true)]
	public class CustomAndroidAPI : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached Java class reference that FindClass fills in through the ref argument.
		/// `new` hides the base member of the same name, so each binding class keeps its own
		/// handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The first access resolves the class and stores the handle in java_class_handle. Later
		/// accesses reuse it, so every method-ID lookup and static call below depends on this
		/// property.
		/// </summary>
		internal static new unsafe IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/custom/printer/api/android/CustomAndroidAPI", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType against the actual instance type
		/// to decide between virtual and non-virtual JNI dispatch, as the GetPrinterDriver* methods
		/// do.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The virtual methods compare GetType() with this value. They are equal only when the
		/// instance is exactly CustomAndroidAPI and not a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CustomAndroidAPI); }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps an existing Java object. `transfer` says
		/// whether this wrapper takes over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected CustomAndroidAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the Java constructor ID for the no-argument `&lt;init&gt;`. It is filled on first
		/// construction of the exact base type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/constructor[@name='CustomAndroidAPI' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe CustomAndroidAPI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime has already bound a Java object to this
			// instance, for example when Java created the object. Creating a second peer here
			// would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own wrapper type, not of the base
				// Java class. The runtime therefore creates the instance from GetType() with the
				// "()V" signature instead of from the cached constructor ID.
				if (GetType () != typeof (CustomAndroidAPI)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only the exact base type reaches this point. It resolves `<init>` once and
				// reuses the cached ID on later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor. SetHandle is called in between so the managed peer is bound before
				// the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the method ID of the static Java getter behind APIVersion.
		/// </summary>
		static IntPtr id_getAPIVersion;
		public static unsafe string APIVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/method[@name='getAPIVersion' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getAPIVersion", "()Ljava/lang/String;", "GetGetAPIVersionHandler")]
			get {
				// A zero ID means the method has not been looked up yet. After the first lookup
				// every call skips GetStaticMethodID.
				if (id_getAPIVersion == IntPtr.Zero)
					id_getAPIVersion = JNIEnv.GetStaticMethodID (class_ref, "getAPIVersion", "()Ljava/lang/String;");
				try {
					// GetString turns the returned Java string into a managed string.
					// TransferLocalRef hands the local reference to that conversion, so the caller
					// does not release it separately.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAPIVersion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The `_Z` suffix mirrors the JNI signature "(Z)V": one boolean argument and no return
		/// value.
		/// </summary>
		static IntPtr id_EnableLogAPI_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/method[@name='EnableLogAPI' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("EnableLogAPI", "(Z)V", "")]
		public static unsafe void EnableLogAPI (bool enable)
		{
			if (id_EnableLogAPI_Z == IntPtr.Zero)
				id_EnableLogAPI_Z = JNIEnv.GetStaticMethodID (class_ref, "EnableLogAPI", "(Z)V");
			// JNI takes arguments as an array of JValue. stackalloc keeps that array on the stack,
			// so it lives only until this call returns. Here `enable` becomes a single JNI boolean
			// in slot 0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_EnableLogAPI_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the method ID for the static Bluetooth enumeration, which takes no arguments and
		/// returns an array of BluetoothDevice.
		/// </summary>
		static IntPtr id_EnumBluetoothDevices;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/method[@name='EnumBluetoothDevices' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("EnumBluetoothDevices", "()[Landroid/bluetooth/BluetoothDevice;", "")]
		public static unsafe global::Android.Bluetooth.BluetoothDevice[] EnumBluetoothDevices ()
		{
			if (id_EnumBluetoothDevices == IntPtr.Zero)
				id_EnumBluetoothDevices = JNIEnv.GetStaticMethodID (class_ref, "EnumBluetoothDevices", "()[Landroid/bluetooth/BluetoothDevice;");
			try {
				// GetArray turns the returned Java array into a managed BluetoothDevice[], with
				// the element type given explicitly. TransferLocalRef passes ownership of the
				// array's local reference to the conversion.
				return (global::Android.Bluetooth.BluetoothDevice[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_EnumBluetoothDevices), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Bluetooth.BluetoothDevice));
			} finally {
			}
		}

		/// <summary>
		/// The field name encodes the parameter list "(I Landroid/content/Context;)". The two
		/// GetPrinterDriverETH overloads use the same scheme to keep separate cache fields.
		/// </summary>
		static IntPtr id_EnumEthernetDevices_ILandroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/method[@name='EnumEthernetDevices' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("EnumEthernetDevices", "(ILandroid/content/Context;)[Ljava/lang/String;", "")]
		public static unsafe string[] EnumEthernetDevices (int searchTimeout, global::Android.Content.Context cobj)
		{
			if (id_EnumEthernetDevices_ILandroid_content_Context_ == IntPtr.Zero)
				id_EnumEthernetDevices_ILandroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "EnumEthernetDevices", "(ILandroid/content/Context;)[Ljava/lang/String;");
			// Slot 0 gets searchTimeout as a JNI int and slot 1 gets the Java handle of cobj. For
			// a call such as EnumEthernetDevices(5000, ctx), 5000 goes in slot 0 and ctx's handle
			// in slot 1, matching the order of the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (searchTimeout);
			__args [1] = new JValue (cobj);
			try {
				// The Java String[] result comes back as a managed string[] through GetArray, with
				// string as the element type.
				string[] __rsval = (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_EnumEthernetDevices_ILandroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
				return __rsval;
			} finally {
				// Only cobj's raw handle went into __args. KeepAlive keeps the managed wrapper
				// reachable until the Java call has finished, so the handle cannot be released
				// while Java is still using it.
				global::System.GC.KeepAlive (cobj);
			}
		}

		/// <summary>
		/// Caches the method ID for the static USB enumeration, which takes a Context and returns
		/// an array of UsbDevice.
		/// </summary>
		static IntPtr id_EnumUsbDevices_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/method[@name='EnumUsbDevices' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("EnumUsbDevices", "(Landroid/content/Context;)[Landroid/hardware/usb/UsbDevice;", "")]
		public static unsafe global::Android.Hardware.Usb.UsbDevice[] EnumUsbDevices (global::Android.Content.Context cobj)
		{
			if (id_EnumUsbDevices_Landroid_content_Context_ == IntPtr.Zero)
				id_EnumUsbDevices_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "EnumUsbDevices", "(Landroid/content/Context;)[Landroid/hardware/usb/UsbDevice;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cobj);
			try {
				global::Android.Hardware.Usb.UsbDevice[] __rsval = (global::Android.Hardware.Usb.UsbDevice[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_EnumUsbDevices_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Hardware.Usb.UsbDevice));
				return __rsval;
			} finally {
				// As in EnumEthernetDevices, this keeps the Context wrapper, and with it the
				// handle passed in slot 0, alive until the call returns.
				global::System.GC.KeepAlive (cobj);
			}
		}

		/// <summary>
		/// Holds the delegate that Java invokes for getPrinterDriverBT. Keeping it in a static
		/// field stops the garbage collector from reclaiming a callback that native code still
		/// points to.
		/// </summary>
		static Delegate cb_getPrinterDriverBT_Landroid_bluetooth_BluetoothDevice_;
#pragma warning disable 0169
		/// <summary>
		/// The RegisterAttribute on GetPrinterDriverBT names this getter. When a managed subclass
		/// registers its override with Java, the runtime calls this getter to obtain the native
		/// entry point. The delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetPrinterDriverBT_Landroid_bluetooth_BluetoothDevice_Handler ()
		{
			if (cb_getPrinterDriverBT_Landroid_bluetooth_BluetoothDevice_ == null)
				cb_getPrinterDriverBT_Landroid_bluetooth_BluetoothDevice_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrinterDriverBT_Landroid_bluetooth_BluetoothDevice_);
			return cb_getPrinterDriverBT_Landroid_bluetooth_BluetoothDevice_;
		}

		/// <summary>
		/// Java enters here when it calls getPrinterDriverBT on an object whose managed type
		/// overrides the method. DoNotTransfer is used for both incoming handles because Java still
		/// owns those references.
		/// </summary>
		static IntPtr n_GetPrinterDriverBT_Landroid_bluetooth_BluetoothDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printer)
		{
			CustomAndroidAPI __this = global::Java.Lang.Object.GetObject<CustomAndroidAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.BluetoothDevice printer = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_printer, JniHandleOwnership.DoNotTransfer);
			// The managed virtual call reaches the override. ToLocalJniHandle then returns a new
			// local reference to the resulting LandaBex, which Java receives as the method's
			// result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetPrinterDriverBT (printer));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the instance method ID used when the object is exactly CustomAndroidAPI.
		/// </summary>
		static IntPtr id_getPrinterDriverBT_Landroid_bluetooth_BluetoothDevice_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/method[@name='getPrinterDriverBT' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothDevice']]"
		[global::Android.Runtime.RegisterAttribute ("getPrinterDriverBT", "(Landroid/bluetooth/BluetoothDevice;)Lit/custom/printer/api/android/LandaBex;", "GetGetPrinterDriverBT_Landroid_bluetooth_BluetoothDevice_Handler")]
		public unsafe virtual global::IT.LandaBex.Api.Android.LandaBex GetPrinterDriverBT (global::Android.Bluetooth.BluetoothDevice printer)
		{
			if (id_getPrinterDriverBT_Landroid_bluetooth_BluetoothDevice_ == IntPtr.Zero)
				id_getPrinterDriverBT_Landroid_bluetooth_BluetoothDevice_ = JNIEnv.GetMethodID (class_ref, "getPrinterDriverBT", "(Landroid/bluetooth/BluetoothDevice;)Lit/custom/printer/api/android/LandaBex;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (printer);
			try {
				global::IT.LandaBex.Api.Android.LandaBex __rsval;
				// For the exact base type, an ordinary virtual Java call is used. For a managed
				// subclass, CallNonvirtualObjectMethod invokes the base Java implementation
				// directly. A virtual call there would dispatch to the Java wrapper's override,
				// which calls back into n_GetPrinterDriverBT and the managed override. That
				// override calling base would then recurse without end. The non-virtual branch
				// looks up its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					__rsval = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.LandaBex> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterDriverBT_Landroid_bluetooth_BluetoothDevice_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rsval = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.LandaBex> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterDriverBT", "(Landroid/bluetooth/BluetoothDevice;)Lit/custom/printer/api/android/LandaBex;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Keeps the BluetoothDevice wrapper alive until the call completes, because only
				// its raw handle was placed in __args.
				global::System.GC.KeepAlive (printer);
			}
		}

		/// <summary>
		/// Same callback-caching role as the BT delegate, for the string-parameter
		/// getPrinterDriverCOM.
		/// </summary>
		static Delegate cb_getPrinterDriverCOM_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPrinterDriverCOM_Ljava_lang_String_Handler ()
		{
			if (cb_getPrinterDriverCOM_Ljava_lang_String_ == null)
				cb_getPrinterDriverCOM_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrinterDriverCOM_Ljava_lang_String_);
			return cb_getPrinterDriverCOM_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for managed overrides of getPrinterDriverCOM. The Java string is
		/// converted to a managed string before the override runs.
		/// </summary>
		static IntPtr n_GetPrinterDriverCOM_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_devPort)
		{
			CustomAndroidAPI __this = global::Java.Lang.Object.GetObject<CustomAndroidAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java string reference with its Java caller; this method
			// reads the string but does not release it.
			string devPort = JNIEnv.GetString (native_devPort, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetPrinterDriverCOM (devPort));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getPrinterDriverCOM method ID. Dispatch then follows the same virtual or
		/// non-virtual choice as GetPrinterDriverBT.
		/// </summary>
		static IntPtr id_getPrinterDriverCOM_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/method[@name='getPrinterDriverCOM' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("getPrinterDriverCOM", "(Ljava/lang/String;)Lit/custom/printer/api/android/LandaBex;", "GetGetPrinterDriverCOM_Ljava_lang_String_Handler")]
		public unsafe virtual global::IT.LandaBex.Api.Android.LandaBex GetPrinterDriverCOM (string devPort)
		{
			if (id_getPrinterDriverCOM_Ljava_lang_String_ == IntPtr.Zero)
				id_getPrinterDriverCOM_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPrinterDriverCOM", "(Ljava/lang/String;)Lit/custom/printer/api/android/LandaBex;");
			// NewString creates a Java string and a local reference to it. This method owns that
			// reference and frees it in the finally block.
			IntPtr native_devPort = JNIEnv.NewString (devPort);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_devPort);
			global::IT.LandaBex.Api.Android.LandaBex __rsval;
			try {
				if (GetType () == ThresholdType)
					__rsval = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.LandaBex> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterDriverCOM_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rsval = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.LandaBex> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterDriverCOM", "(Ljava/lang/String;)Lit/custom/printer/api/android/LandaBex;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Deleting the local reference on every exit path, including exceptions, keeps
				// repeated calls from filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_devPort);
			}
		}

		/// <summary>
		/// Callback cache for the one-argument getPrinterDriverETH overload. It is kept separate
		/// from the two-argument overload's cache because each signature needs its own delegate
		/// type.
		/// </summary>
		static Delegate cb_getPrinterDriverETH_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPrinterDriverETH_Ljava_lang_String_Handler ()
		{
			if (cb_getPrinterDriverETH_Ljava_lang_String_ == null)
				cb_getPrinterDriverETH_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrinterDriverETH_Ljava_lang_String_);
			return cb_getPrinterDriverETH_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for managed overrides of the single-string ETH overload. It
		/// mirrors the COM callback and differs only in the method it calls.
		/// </summary>
		static IntPtr n_GetPrinterDriverETH_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerIpAddr)
		{
			CustomAndroidAPI __this = global::Java.Lang.Object.GetObject<CustomAndroidAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string printerIpAddr = JNIEnv.GetString (native_printerIpAddr, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetPrinterDriverETH (printerIpAddr));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The cache key "(Ljava/lang/String;)" distinguishes this ID from the (String, int)
		/// overload further down. Mixing up the two IDs would call Java with the wrong argument
		/// layout.
		/// </summary>
		static IntPtr id_getPrinterDriverETH_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/method[@name='getPrinterDriverETH' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("getPrinterDriverETH", "(Ljava/lang/String;)Lit/custom/printer/api/android/LandaBex;", "GetGetPrinterDriverETH_Ljava_lang_String_Handler")]
		public unsafe virtual global::IT.LandaBex.Api.Android.LandaBex GetPrinterDriverETH (string printerIpAddr)
		{
			if (id_getPrinterDriverETH_Ljava_lang_String_ == IntPtr.Zero)
				id_getPrinterDriverETH_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPrinterDriverETH", "(Ljava/lang/String;)Lit/custom/printer/api/android/LandaBex;");
			// This method owns the local reference to printerIpAddr and frees it in the finally
			// block.
			IntPtr native_printerIpAddr = JNIEnv.NewString (printerIpAddr);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_printerIpAddr);
			global::IT.LandaBex.Api.Android.LandaBex __rsval;
			try {
				if (GetType () == ThresholdType)
					__rsval = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.LandaBex> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterDriverETH_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rsval = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.LandaBex> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterDriverETH", "(Ljava/lang/String;)Lit/custom/printer/api/android/LandaBex;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_printerIpAddr);
			}
		}

		/// <summary>
		/// Callback cache for the (String, int) ETH overload. Its delegate type has an extra int
		/// parameter to match the Java signature.
		/// </summary>
		static Delegate cb_getPrinterDriverETH_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetPrinterDriverETH_Ljava_lang_String_IHandler ()
		{
			if (cb_getPrinterDriverETH_Ljava_lang_String_I == null)
				cb_getPrinterDriverETH_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetPrinterDriverETH_Ljava_lang_String_I);
			return cb_getPrinterDriverETH_Ljava_lang_String_I;
		}

		/// <summary>
		/// The port arrives from Java as a plain int. Only the address needs converting before the
		/// override is called.
		/// </summary>
		static IntPtr n_GetPrinterDriverETH_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_printerIpAddr, int printerIpPort)
		{
			CustomAndroidAPI __this = global::Java.Lang.Object.GetObject<CustomAndroidAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string printerIpAddr = JNIEnv.GetString (native_printerIpAddr, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetPrinterDriverETH (printerIpAddr, printerIpPort));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID for the two-argument ETH overload, signature "(Ljava/lang/String;I)".
		/// </summary>
		static IntPtr id_getPrinterDriverETH_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/method[@name='getPrinterDriverETH' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getPrinterDriverETH", "(Ljava/lang/String;I)Lit/custom/printer/api/android/LandaBex;", "GetGetPrinterDriverETH_Ljava_lang_String_IHandler")]
		public unsafe virtual global::IT.LandaBex.Api.Android.LandaBex GetPrinterDriverETH (string printerIpAddr, int printerIpPort)
		{
			if (id_getPrinterDriverETH_Ljava_lang_String_I == IntPtr.Zero)
				id_getPrinterDriverETH_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getPrinterDriverETH", "(Ljava/lang/String;I)Lit/custom/printer/api/android/LandaBex;");
			// Slot 0 gets the new string reference and slot 1 gets the port as a JNI int. A call
			// with address "host" and port 9100 fills the slots in that order.
			IntPtr native_printerIpAddr = JNIEnv.NewString (printerIpAddr);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_printerIpAddr);
			__args [1] = new JValue (printerIpPort);
			global::IT.LandaBex.Api.Android.LandaBex __rsval;
			try {
				if (GetType () == ThresholdType)
					__rsval = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.LandaBex> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterDriverETH_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rsval = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.LandaBex> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterDriverETH", "(Ljava/lang/String;I)Lit/custom/printer/api/android/LandaBex;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_printerIpAddr);
			}
		}

		/// <summary>
		/// Callback cache for getPrinterDriverUSB, whose delegate takes two object handles after
		/// the environment and `this` handles.
		/// </summary>
		static Delegate cb_getPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_Handler ()
		{
			if (cb_getPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_ == null)
				cb_getPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_);
			return cb_getPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this for managed overrides of getPrinterDriverUSB. Both object arguments are
		/// wrapped without taking ownership.
		/// </summary>
		static IntPtr n_GetPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device, IntPtr native_cobj)
		{
			CustomAndroidAPI __this = global::Java.Lang.Object.GetObject<CustomAndroidAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Usb.UsbDevice device = global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (native_device, JniHandleOwnership.DoNotTransfer);
			// The Context is wrapped the same way as the device, and both are passed to the
			// managed override in their Java order.
			global::Android.Content.Context cobj = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_cobj, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetPrinterDriverUSB (device, cobj));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the USB method ID. This method does not allocate any local references of its own,
		/// so its finally block only keeps the wrappers alive instead of deleting anything.
		/// </summary>
		static IntPtr id_getPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='CustomAndroidAPI']/method[@name='getPrinterDriverUSB' and count(parameter)=2 and parameter[1][@type='android.hardware.usb.UsbDevice'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("getPrinterDriverUSB", "(Landroid/hardware/usb/UsbDevice;Landroid/content/Context;)Lit/custom/printer/api/android/LandaBex;", "GetGetPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_Handler")]
		public unsafe virtual global::IT.LandaBex.Api.Android.LandaBex GetPrinterDriverUSB (global::Android.Hardware.Usb.UsbDevice device, global::Android.Content.Context cobj)
		{
			if (id_getPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_ == IntPtr.Zero)
				id_getPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getPrinterDriverUSB", "(Landroid/hardware/usb/UsbDevice;Landroid/content/Context;)Lit/custom/printer/api/android/LandaBex;");
			// Slot 0 holds the UsbDevice handle and slot 1 the Context handle, in the order of the
			// Java signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (device);
			__args [1] = new JValue (cobj);
			try {
				global::IT.LandaBex.Api.Android.LandaBex __rsval;
				if (GetType () == ThresholdType)
					__rsval = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.LandaBex> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterDriverUSB_Landroid_hardware_usb_UsbDevice_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rsval = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.LandaBex> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterDriverUSB", "(Landroid/hardware/usb/UsbDevice;Landroid/content/Context;)Lit/custom/printer/api/android/LandaBex;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Both wrappers stay reachable until the Java call returns, so neither handle in
				// __args can be released while Java is still using it.
				global::System.GC.KeepAlive (device);
				global::System.GC.KeepAlive (cobj);
			}
		}

	}
}
