/*
 * Wraps a Java Bluetooth device base class for C# code: each managed member forwards through JNI
 * to the matching Java field or method of the wrapped object, and each overridable member has a
 * static callback through which Java reaches managed overrides. Field properties and methods look
 * up their JNI field or method IDs once, cache them in static fields and reuse them for every
 * instance. Methods choose a virtual or non-virtual Java call by comparing the runtime type with
 * ThresholdType, so a managed subclass's base call runs the Java code of this class. The C# events
 * wrap SetBTListener and SetDataListener: the first handler added creates one shared implementor
 * and installs it, and when the implementor becomes empty the listener is reset to null. A nested
 * thread type wraps a Java inner thread class whose constructor takes the outer device instance as
 * its first argument.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Bluetooth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']"
	[global::Android.Runtime.Register ("obrazo/sdk/lib/bluetooth/CommonBTdevice", DoNotGenerateAcw=true)]
	public abstract class CommonBTdevice : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java field mBluetoothAdapter. IntPtr.Zero means it has not
		/// been looked up yet. The ID belongs to the Java class, not to an object, so one lookup
		/// serves every instance.
		/// </summary>
		static IntPtr mBluetoothAdapter_jfieldId;
		/// <summary>
		/// Field ID cache for mConnectMode, filled lazily by the MConnectMode getter or setter,
		/// whichever runs first.
		/// </summary>
		static IntPtr mConnectMode_jfieldId;
		/// <summary>
		/// Field ID cache for mContext, filled on first use of MContext.
		/// </summary>
		static IntPtr mContext_jfieldId;
		/// <summary>
		/// Field ID cache for mCurrentMode, filled on first use of MCurrentMode.
		/// </summary>
		static IntPtr mCurrentMode_jfieldId;
		/// <summary>
		/// Field ID cache for mDataListener, filled on first use of MDataListener.
		/// </summary>
		static IntPtr mDataListener_jfieldId;
		/// <summary>
		/// Field ID cache for mListener, filled on first use of MListener.
		/// </summary>
		static IntPtr mListener_jfieldId;
		/// <summary>
		/// Field ID cache for mMode, filled on first use of MMode.
		/// </summary>
		static IntPtr mMode_jfieldId;
		/// <summary>
		/// Field ID cache for mScanMode, filled on first use of MScanMode.
		/// </summary>
		static IntPtr mScanMode_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/field[@name='mBluetoothAdapter']"
		[Register ("mBluetoothAdapter")]
		public global::Android.Bluetooth.BluetoothAdapter MBluetoothAdapter {
			// Reads the Java object field directly, bypassing any Java getter, so the value is
			// whatever the Java side last stored, including null.
			get {
				// The type signature passed to GetFieldID must match the Java field's declared
				// type exactly, or the lookup fails instead of returning an ID.
				if (mBluetoothAdapter_jfieldId == IntPtr.Zero)
					mBluetoothAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mBluetoothAdapter", "Landroid/bluetooth/BluetoothAdapter;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to
				// GetObject, which takes it over. That is why no DeleteLocalRef follows here,
				// unlike in the setter.
				return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothAdapter> (JNIEnv.GetObjectField (Handle, mBluetoothAdapter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes straight into the Java field, so any logic a Java setter might run
			// is skipped.
			set {
				if (mBluetoothAdapter_jfieldId == IntPtr.Zero)
					mBluetoothAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mBluetoothAdapter", "Landroid/bluetooth/BluetoothAdapter;");
				// ToLocalJniHandle gives a local reference for the wrapped value. This method owns
				// that reference and must release it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// try/finally releases the local reference even when SetField throws, so repeated
				// writes cannot fill the JNI local reference table.
				try {
					JNIEnv.SetField (Handle, mBluetoothAdapter_jfieldId, native_value);
				} finally {
					// The Java field keeps its own reference to the object, so releasing this
					// local reference does not clear the stored value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/field[@name='mConnectMode']"
		[Register ("mConnectMode")]
		public int MConnectMode {
			// Primitive int field: GetIntField and SetField copy the value itself, so no reference
			// needs creating or releasing.
			get {
				if (mConnectMode_jfieldId == IntPtr.Zero)
					mConnectMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mConnectMode", "I");
				// No range is checked on either side of the bridge; the raw int stored in Java is
				// returned as is.
				return JNIEnv.GetIntField (Handle, mConnectMode_jfieldId);
			}
			set {
				if (mConnectMode_jfieldId == IntPtr.Zero)
					mConnectMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mConnectMode", "I");
				// Any int value, negative ones included, reaches the Java field unchanged.
				JNIEnv.SetField (Handle, mConnectMode_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/field[@name='mContext']"
		[Register ("mContext")]
		public global::Android.Content.Context MContext {
			// Same read pattern as MBluetoothAdapter, typed as an Android Context.
			get {
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
				// The Context wrapper returned may be a new managed object each time or a cached
				// one; compare instances by their Java identity, not by reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetObjectField (Handle, mContext_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Replacing the stored Context only changes this field; nothing here notifies the Java
			// object of the change.
			set {
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
				// Local reference for the new Context, released in the finally block below after
				// SetField has stored it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mContext_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/field[@name='mCurrentMode']"
		[Register ("mCurrentMode")]
		public int MCurrentMode {
			// Reads and writes the Java int field mCurrentMode directly, with the same lazy ID
			// lookup as the other int fields.
			get {
				if (mCurrentMode_jfieldId == IntPtr.Zero)
					mCurrentMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentMode", "I");
				// Returns the raw field value; which ints are meaningful is decided by the Java
				// code using the field.
				return JNIEnv.GetIntField (Handle, mCurrentMode_jfieldId);
			}
			// Writing here does not go through setBTMode or any other Java method, so only the
			// field changes.
			set {
				if (mCurrentMode_jfieldId == IntPtr.Zero)
					mCurrentMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentMode", "I");
				// The value is copied into the Java object immediately; no managed copy is kept.
				JNIEnv.SetField (Handle, mCurrentMode_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/field[@name='mDataListener']"
		[Register ("mDataListener")]
		public global::Obrazo.Sdk.Lib.Interfaces.IDataListener MDataListener {
			// Exposes the Java field holding the data listener. SetDataListener and the Data event
			// install their listener through a Java method instead of this field.
			get {
				if (mDataListener_jfieldId == IntPtr.Zero)
					mDataListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mDataListener", "Lmr5/sdk/lib/interfaces/DataListener;");
				// GetObject with the interface type wraps the Java listener as an IDataListener; a
				// null field comes back as null.
				return global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.IDataListener> (JNIEnv.GetObjectField (Handle, mDataListener_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Writing this field bypasses setDataListener, so any work that Java method does is
			// skipped.
			set {
				if (mDataListener_jfieldId == IntPtr.Zero)
					mDataListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mDataListener", "Lmr5/sdk/lib/interfaces/DataListener;");
				// Local reference to the listener, owned here and released in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mDataListener_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/field[@name='mListener']"
		[Register ("mListener")]
		public global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener MListener {
			// Exposes the Java field holding the Bluetooth listener. The listener events and
			// SetBTListener set it through the Java method, not through this property.
			get {
				if (mListener_jfieldId == IntPtr.Zero)
					mListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mListener", "Lmr5/sdk/lib/interfaces/BluetoothListener;");
				// Wraps the stored Java listener as IBluetoothListener; the local reference is
				// handed over through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener> (JNIEnv.GetObjectField (Handle, mListener_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Setting the field directly does not touch weak_implementor_SetBTListener, so the
			// events keep their own idea of which implementor is installed.
			set {
				if (mListener_jfieldId == IntPtr.Zero)
					mListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mListener", "Lmr5/sdk/lib/interfaces/BluetoothListener;");
				// Local reference owned by this setter and released in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mListener_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/field[@name='mMode']"
		[Register ("mMode")]
		public int MMode {
			// Int field mMode, read and written through JNI without any Java method call.
			get {
				if (mMode_jfieldId == IntPtr.Zero)
					mMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mMode", "I");
				// Returns the field value as stored in Java.
				return JNIEnv.GetIntField (Handle, mMode_jfieldId);
			}
			// Writes the raw int; no validation happens on the managed side.
			set {
				if (mMode_jfieldId == IntPtr.Zero)
					mMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mMode", "I");
				// SetField here uses the int overload, so the value is stored without boxing or a
				// reference.
				JNIEnv.SetField (Handle, mMode_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/field[@name='mScanMode']"
		[Register ("mScanMode")]
		public int MScanMode {
			// Int field mScanMode, accessed the same way as the other int fields.
			get {
				if (mScanMode_jfieldId == IntPtr.Zero)
					mScanMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mScanMode", "I");
				// Returns the Java field value at the time of the call; it may change on a Java
				// thread between reads.
				return JNIEnv.GetIntField (Handle, mScanMode_jfieldId);
			}
			// Direct write into the Java field, with no Java setter involved.
			set {
				if (mScanMode_jfieldId == IntPtr.Zero)
					mScanMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mScanMode", "I");
				// The new value is visible to Java code reading mScanMode as soon as SetField
				// returns.
				JNIEnv.SetField (Handle, mScanMode_jfieldId, value);
			}
		}

		/// <summary>
		/// Storage that FindClass fills through ref on its first call; later class_ref reads return
		/// the stored handle instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Java class handle for CommonBTdevice, used for every field and method ID lookup in this
		/// type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The Java class name must match the name in the Register attribute on the class,
				// or ID lookups run against the wrong class.
				return JNIEnv.FindClass ("obrazo/sdk/lib/bluetooth/CommonBTdevice", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for non-virtual calls when the runtime type is a managed subclass, so a
		/// base call runs this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// The same handle as class_ref.
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each method: when they are equal, no managed subclass is
		/// involved and a normal virtual Java call is made.
		/// </summary>
		protected override global::System.Type ThresholdType {
			// A subclass's GetType() differs from this value, which sends its calls down the
			// non-virtual branches.
			get { return typeof (CommonBTdevice); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, for example one read from a field
		/// or passed into a callback. transfer tells whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected CommonBTdevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the Java constructor that takes a Context; Zero until the first
		/// construction that uses it.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/constructor[@name='CommonBTdevice' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CommonBTdevice (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists and is being bound to
			// this managed instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: one Context argument, void return.
			const string __id = "(Landroid/content/Context;)V";

			// The finally block is empty. Nothing needs releasing, because the stackalloc buffer
			// is freed on return and the Context handle belongs to p0.
			try {
				// Stack buffer holding the single JNI argument for the constructor call.
				JValue* __args = stackalloc JValue [1];
				// JValue stores the Context's Java handle, not a copy of the object.
				__args [0] = new JValue (p0);

						// For a managed subclass, the managed type is passed to
						// StartCreateInstance so that the Java class registered for that subclass
						// is instantiated, letting its Java overrides call back into managed code.
						if (GetType () != typeof (CommonBTdevice)) {
					// SetHandle takes over the local reference returned by StartCreateInstance and
					// stores it as this object's Handle.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the new object. It needs
					// Handle, which is why SetHandle must come first.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
						// Returns before the path below, so only one Java object is made per
						// managed instance.
						return;
				}

				// Otherwise the constructor ID is resolved from class_ref once and cached for
				// later instances.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// Allocates the Java object and takes over its reference before the constructor
				// body runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the Context argument on the object allocated
				// above.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that Java's native getBTMode entry is bound to; built on the first
		/// request and then reused.
		/// </summary>
		static Delegate cb_getBTMode;
#pragma warning disable 0169
		static Delegate GetGetBTModeHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetBTMode so that a managed exception is
			// passed on as a Java exception instead of escaping across the JNI boundary unhandled.
			if (cb_getBTMode == null)
				cb_getBTMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBTMode);
			// Returns the same delegate on every call after the first.
			return cb_getBTMode;
		}

		/// <summary>
		/// Entry point when Java calls getBTMode on an object backed by a managed subclass.
		/// </summary>
		static int n_GetBTMode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the this-reference belongs to Java's call frame and must not
			// be released here.
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual BTMode property, so a managed override supplies the value Java
			// receives.
			return __this.BTMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setBTMode callback, built lazily like cb_getBTMode.
		/// </summary>
		static Delegate cb_setBTMode_I;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on the BTMode setter.
		/// </summary>
		static Delegate GetSetBTMode_IHandler ()
		{
			// The Action signature matches the Java method: environment, this-reference and the
			// int argument, no return value.
			if (cb_setBTMode_I == null)
				cb_setBTMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBTMode_I);
			return cb_setBTMode_I;
		}

		/// <summary>
		/// Entry point for Java calls to setBTMode on a managed-backed object.
		/// </summary>
		static void n_SetBTMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Wraps the Java this-reference without taking ownership of it.
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override see the value Java
			// passed.
			__this.BTMode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Java getBTMode, filled on first use.
		/// </summary>
		static IntPtr id_getBTMode;
		/// <summary>
		/// Method ID cache for the Java setBTMode, filled on first use.
		/// </summary>
		static IntPtr id_setBTMode_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/property[@name='BTMode']"
		public virtual unsafe int BTMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='getBTMode' and count(parameter)=0]"
			[Register ("getBTMode", "()I", "GetGetBTModeHandler")]
			get {
				// Resolved once against class_ref; the non-virtual branch below instead looks up
				// its ID from ThresholdClass on each call.
				if (id_getBTMode == IntPtr.Zero)
					id_getBTMode = JNIEnv.GetMethodID (class_ref, "getBTMode", "()I");

						// Example: a managed subclass overrides BTMode and calls base.BTMode.
						// GetType() differs from ThresholdType, so the call is non-virtual. A
						// virtual call would reach the Java override, come back into the managed
						// override, and recurse without end.
						if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBTMode);
						else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBTMode", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='setBTMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBTMode", "(I)V", "GetSetBTMode_IHandler")]
			set {
				// Setter method ID, resolved once from class_ref.
				if (id_setBTMode_I == IntPtr.Zero)
					id_setBTMode_I = JNIEnv.GetMethodID (class_ref, "setBTMode", "(I)V");

						// The same dispatch choice as the getter; the new value is passed as the
						// single JValue argument.
						if (GetType () == ThresholdType) {
					// One-element argument buffer on the stack, valid only during this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// A virtual Java call, so any Java-side override of setBTMode runs.
					JNIEnv.CallVoidMethod  (Handle, id_setBTMode_I, __args);
				} else {
					// The same argument set-up for the non-virtual path.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Runs CommonBTdevice's own Java setBTMode, skipping overrides in subclasses.
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBTMode", "(I)V"), __args);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getCommand callback.
		/// </summary>
		static Delegate cb_getCommand;
#pragma warning disable 0169
		/// <summary>
		/// Bound through the Register attribute on the abstract Command getter.
		/// </summary>
		static Delegate GetGetCommandHandler ()
		{
			// Created once, then reused for every later registration request.
			if (cb_getCommand == null)
				cb_getCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommand);
			return cb_getCommand;
		}

		/// <summary>
		/// Command is abstract and has no Java call of its own, so this callback is the only way
		/// Java gets the value: from the managed implementation.
		/// </summary>
		static IntPtr n_GetCommand (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the calling Java object to reach its managed instance.
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed value and returns it to Java as
			// a local reference.
			return JNIEnv.NewString (__this.Command);
		}
#pragma warning restore 0169

		/**
		 * Gets the Command value.
		 *
		 * <p> Bluetooth 通讯命令.
		 */
		public abstract string Command {
			// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='getCommand' and count(parameter)=0]"
			[Register ("getCommand", "()Ljava/lang/String;", "GetGetCommandHandler")]
			get ;
		}

		/// <summary>
		/// Delegate cache for the isSupportBLE callback.
		/// </summary>
		static Delegate cb_isSupportBLE;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the IsSupportBLE getter.
		/// </summary>
		static Delegate GetIsSupportBLEHandler ()
		{
			if (cb_isSupportBLE == null)
				cb_isSupportBLE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSupportBLE);
			return cb_isSupportBLE;
		}

		/// <summary>
		/// Called by Java when isSupportBLE runs on a managed-backed object; the answer comes from
		/// the virtual property, so an override decides it.
		/// </summary>
		static bool n_IsSupportBLE (IntPtr jnienv, IntPtr native__this)
		{
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool result is returned to Java as its boolean value.
			return __this.IsSupportBLE;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Java isSupportBLE, resolved on first read.
		/// </summary>
		static IntPtr id_isSupportBLE;
		/**
		 * <p> Returns whether support BLE or not.
		 * 
		 *  @return boolean
		 */
		// Metadata.xml XPath property reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/property[@name='IsSupportBLE']"
		public unsafe virtual bool IsSupportBLE {
			// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='isSupportBLE' and count(parameter)=0]"
			[Register ("isSupportBLE", "()Z", "GetIsSupportBLEHandler")]
			get {
				// Looked up once from class_ref with a no-argument, boolean-returning signature.
				if (id_isSupportBLE == IntPtr.Zero)
					id_isSupportBLE = JNIEnv.GetMethodID (class_ref, "isSupportBLE", "()Z");

						// Virtual call for this exact type; for subclasses a non-virtual call runs
						// CommonBTdevice's own Java check.
						if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSupportBLE);
						else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSupportBLE", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the isSupportCB callback.
		/// </summary>
		static Delegate cb_isSupportCB;
#pragma warning disable 0169
		static Delegate GetIsSupportCBHandler ()
		{
			if (cb_isSupportCB == null)
				cb_isSupportCB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSupportCB);
			return cb_isSupportCB;
		}

		/// <summary>
		/// Java-to-managed entry for isSupportCB; it reads the virtual property so an override
		/// answers.
		/// </summary>
		static bool n_IsSupportCB (IntPtr jnienv, IntPtr native__this)
		{
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever the managed property yields, with no further check.
			return __this.IsSupportCB;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Java isSupportCB.
		/// </summary>
		static IntPtr id_isSupportCB;
		/**
		 * <p> Returns whether support Classic Bluetooth or not.
		 * 
		 *  @return boolean
		 */
		// Metadata.xml XPath property reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/property[@name='IsSupportCB']"
		public unsafe virtual bool IsSupportCB {
			// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='isSupportCB' and count(parameter)=0]"
			[Register ("isSupportCB", "()Z", "GetIsSupportCBHandler")]
			get {
				// Resolved once from class_ref on the first read.
				if (id_isSupportCB == IntPtr.Zero)
					id_isSupportCB = JNIEnv.GetMethodID (class_ref, "isSupportCB", "()Z");

						// Same virtual or non-virtual choice as IsSupportBLE.
						if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSupportCB);
						else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSupportCB", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the boundBtdevice callback.
		/// </summary>
		static Delegate cb_boundBtdevice_Landroid_bluetooth_BluetoothDevice_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on BoundBtdevice.
		/// </summary>
		static Delegate GetBoundBtdevice_Landroid_bluetooth_BluetoothDevice_Handler ()
		{
			if (cb_boundBtdevice_Landroid_bluetooth_BluetoothDevice_ == null)
				cb_boundBtdevice_Landroid_bluetooth_BluetoothDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BoundBtdevice_Landroid_bluetooth_BluetoothDevice_);
			return cb_boundBtdevice_Landroid_bluetooth_BluetoothDevice_;
		}

		/// <summary>
		/// Entry point when Java calls boundBtdevice on a managed-backed object, with the device as
		/// a local reference.
		/// </summary>
		static void n_BoundBtdevice_Landroid_bluetooth_BluetoothDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the Java this-reference without taking ownership.
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The device reference belongs to Java's call frame, so DoNotTransfer leaves releasing
			// it to Java.
			global::Android.Bluetooth.BluetoothDevice p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override gets the wrapped device.
			__this.BoundBtdevice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Java boundBtdevice.
		/// </summary>
		static IntPtr id_boundBtdevice_Landroid_bluetooth_BluetoothDevice_;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='boundBtdevice' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothDevice']]"
		[Register ("boundBtdevice", "(Landroid/bluetooth/BluetoothDevice;)V", "GetBoundBtdevice_Landroid_bluetooth_BluetoothDevice_Handler")]
		public unsafe virtual void BoundBtdevice (global::Android.Bluetooth.BluetoothDevice p0)
		{
			// Resolved once against class_ref using the BluetoothDevice parameter signature.
			if (id_boundBtdevice_Landroid_bluetooth_BluetoothDevice_ == IntPtr.Zero)
				id_boundBtdevice_Landroid_bluetooth_BluetoothDevice_ = JNIEnv.GetMethodID (class_ref, "boundBtdevice", "(Landroid/bluetooth/BluetoothDevice;)V");

				// Virtual call for this exact type; the non-virtual branch serves managed
				// subclasses calling the base method.
				if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Passes the device's Java handle as the only argument.
				JNIEnv.CallVoidMethod  (Handle, id_boundBtdevice_Landroid_bluetooth_BluetoothDevice_, __args);
			} else {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls CommonBTdevice's own Java boundBtdevice, so a subclass's base call does
				// not loop back into its override.
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "boundBtdevice", "(Landroid/bluetooth/BluetoothDevice;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the clearCommand callback.
		/// </summary>
		static Delegate cb_clearCommand;
#pragma warning disable 0169
		static Delegate GetClearCommandHandler ()
		{
			if (cb_clearCommand == null)
				cb_clearCommand = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCommand);
			return cb_clearCommand;
		}

		/// <summary>
		/// ClearCommand is abstract and has no Java call here, so Java calls to clearCommand always
		/// land in the managed implementation through this entry.
		/// </summary>
		static void n_ClearCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's implementation.
			__this.ClearCommand ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='clearCommand' and count(parameter)=0]"
		[Register ("clearCommand", "()V", "GetClearCommandHandler")]
		public abstract void ClearCommand ();

		/// <summary>
		/// Delegate cache for the close callback.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-to-managed entry for close; a managed override of Close runs.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Java close.
		/// </summary>
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			// Looked up once from class_ref.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");

				// Example: a managed subclass's Close calling base.Close goes down the else branch
				// and runs the Java close of this class non-virtually.
				if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		/// <summary>
		/// Delegate cache for the onBoardReadyReceiveNext callback.
		/// </summary>
		static Delegate cb_onBoardReadyReceiveNext;
#pragma warning disable 0169
		static Delegate GetOnBoardReadyReceiveNextHandler ()
		{
			if (cb_onBoardReadyReceiveNext == null)
				cb_onBoardReadyReceiveNext = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBoardReadyReceiveNext);
			return cb_onBoardReadyReceiveNext;
		}

		/// <summary>
		/// Java-to-managed entry: Java calls onBoardReadyReceiveNext and the managed override runs.
		/// </summary>
		static void n_OnBoardReadyReceiveNext (IntPtr jnienv, IntPtr native__this)
		{
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBoardReadyReceiveNext ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Java onBoardReadyReceiveNext.
		/// </summary>
		static IntPtr id_onBoardReadyReceiveNext;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='onBoardReadyReceiveNext' and count(parameter)=0]"
		[Register ("onBoardReadyReceiveNext", "()V", "GetOnBoardReadyReceiveNextHandler")]
		public virtual void OnBoardReadyReceiveNext ()
		{
			// Resolved once from class_ref with a no-argument void signature.
			if (id_onBoardReadyReceiveNext == IntPtr.Zero)
				id_onBoardReadyReceiveNext = JNIEnv.GetMethodID (class_ref, "onBoardReadyReceiveNext", "()V");

				// Virtual call for this exact type, otherwise a non-virtual call to this class's
				// Java body.
				if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onBoardReadyReceiveNext);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBoardReadyReceiveNext", "()V"));
		}

		/// <summary>
		/// Delegate cache for the onBoundStateChange callback.
		/// </summary>
		static Delegate cb_onBoundStateChange_I;
#pragma warning disable 0169
		static Delegate GetOnBoundStateChange_IHandler ()
		{
			if (cb_onBoundStateChange_I == null)
				cb_onBoundStateChange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnBoundStateChange_I);
			return cb_onBoundStateChange_I;
		}

		/// <summary>
		/// Entry point for Java calls to onBoundStateChange; the int state is passed through
		/// unchanged.
		/// </summary>
		static void n_OnBoundStateChange_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OnBoundStateChange is abstract, so the subclass's implementation always handles
			// Java's call.
			__this.OnBoundStateChange (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='onBoundStateChange' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onBoundStateChange", "(I)V", "GetOnBoundStateChange_IHandler")]
		public abstract void OnBoundStateChange (int p0);

		/// <summary>
		/// Delegate cache for the byte-array send callback, registered through the abstract
		/// Send(byte[]).
		/// </summary>
		static Delegate cb_send_arrayB;
#pragma warning disable 0169
		static Delegate GetSend_arrayBHandler ()
		{
			if (cb_send_arrayB == null)
				cb_send_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_arrayB);
			return cb_send_arrayB;
		}

		/// <summary>
		/// Entry point when Java calls send with a byte array on a managed-backed object.
		/// </summary>
		static void n_Send_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed array; the two are separate
			// copies from here on.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The abstract Send(byte[]) has no Java call, so the managed implementation is the
			// only handler.
			__this.Send (p0);
			// Writes the managed bytes back into the Java array so changes made by the
			// implementation reach the Java caller. Example: an override that sets element 0 of a
			// 4-byte array to 0 leaves Java seeing that 0. A null array skips the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the send(String, boolean) callback.
		/// </summary>
		static Delegate cb_send_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_lang_String_ZHandler ()
		{
			if (cb_send_Ljava_lang_String_Z == null)
				cb_send_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Send_Ljava_lang_String_Z);
			return cb_send_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java-to-managed entry for send with a string and a flag.
		/// </summary>
		static void n_Send_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string into a managed string; the reference stays owned by Java's
			// frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Send(string, bool), so a managed override gets both arguments.
			__this.Send (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Java send(String, boolean).
		/// </summary>
		static IntPtr id_send_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='send' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("send", "(Ljava/lang/String;Z)V", "GetSend_Ljava_lang_String_ZHandler")]
		public unsafe virtual void Send (string p0, bool p1)
		{
			// Looked up once from class_ref with the string and boolean signature.
			if (id_send_Ljava_lang_String_Z == IntPtr.Zero)
				id_send_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "send", "(Ljava/lang/String;Z)V");

			// NewString makes a Java string local reference from p0; this method owns it.
			var native_p0 = JNIEnv.NewString (p0);
			// try/finally so the string reference is released even if the Java call throws.
			try {
				// Virtual call for this exact type, otherwise a non-virtual call for subclasses'
				// base calls.
				if (GetType () == ThresholdType) {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					JNIEnv.CallVoidMethod  (Handle, id_send_Ljava_lang_String_Z, __args);
				} else {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					// Non-virtual call to CommonBTdevice's own Java send with the same two
					// arguments.
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "(Ljava/lang/String;Z)V"), __args);
				}
			} finally {
				// Releases the Java string made above; Java code that kept the string holds its
				// own reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the send(String[]) callback.
		/// </summary>
		static Delegate cb_send_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSend_arrayLjava_lang_String_Handler ()
		{
			if (cb_send_arrayLjava_lang_String_ == null)
				cb_send_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_arrayLjava_lang_String_);
			return cb_send_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls send with a string array.
		/// </summary>
		static void n_Send_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java string array into a new managed string array.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Calls the virtual Send(string[]), so a managed override runs.
			__this.Send (p0);
			// Copies the managed elements back into the Java array, so element replacements made
			// by the override are seen by the Java caller; a null array skips this.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Java send(String[]).
		/// </summary>
		static IntPtr id_send_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("send", "([Ljava/lang/String;)V", "GetSend_arrayLjava_lang_String_Handler")]
		public unsafe virtual void Send (string[] p0)
		{
			// Resolved once from class_ref with the string-array signature.
			if (id_send_arrayLjava_lang_String_ == IntPtr.Zero)
				id_send_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "send", "([Ljava/lang/String;)V");

			// NewArray copies p0's strings into a new Java String array held as a local reference.
			var native_p0 = JNIEnv.NewArray (p0);
			// The finally block below runs after either call path, including when the Java call
			// throws.
			try {
				// Virtual call for this exact type, non-virtual for subclasses.
				if (GetType () == ThresholdType) {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod  (Handle, id_send_arrayLjava_lang_String_, __args);
				} else {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "([Ljava/lang/String;)V"), __args);
				}
			} finally {
				// The copy-back and the release run only for a non-null p0.
				if (p0 != null) {
					// Copies the Java array's elements back into p0, so element replacements made
					// on the Java side show up in the caller's array.
					JNIEnv.CopyArray (native_p0, p0);
					// Releases the Java array reference once its contents have been copied back.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='send' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("send", "([B)V", "GetSend_arrayBHandler")]
		public abstract void Send (byte[] p0);

		/// <summary>
		/// Delegate cache for the sendNextCommand callback.
		/// </summary>
		static Delegate cb_sendNextCommand;
#pragma warning disable 0169
		static Delegate GetSendNextCommandHandler ()
		{
			if (cb_sendNextCommand == null)
				cb_sendNextCommand = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendNextCommand);
			return cb_sendNextCommand;
		}

		/// <summary>
		/// Java-to-managed entry for sendNextCommand; a managed override runs.
		/// </summary>
		static void n_SendNextCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendNextCommand ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Java sendNextCommand.
		/// </summary>
		static IntPtr id_sendNextCommand;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='sendNextCommand' and count(parameter)=0]"
		[Register ("sendNextCommand", "()V", "GetSendNextCommandHandler")]
		public virtual void SendNextCommand ()
		{
			// Looked up once from class_ref.
			if (id_sendNextCommand == IntPtr.Zero)
				id_sendNextCommand = JNIEnv.GetMethodID (class_ref, "sendNextCommand", "()V");

				// Virtual or non-virtual Java call, chosen as in the other methods.
				if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendNextCommand);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendNextCommand", "()V"));
		}

		/// <summary>
		/// Delegate cache for the setBTListener callback.
		/// </summary>
		static Delegate cb_setBTListener_Lmr5_sdk_lib_interfaces_BluetoothListener_;
#pragma warning disable 0169
		static Delegate GetSetBTListener_Lmr5_sdk_lib_interfaces_BluetoothListener_Handler ()
		{
			if (cb_setBTListener_Lmr5_sdk_lib_interfaces_BluetoothListener_ == null)
				cb_setBTListener_Lmr5_sdk_lib_interfaces_BluetoothListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBTListener_Lmr5_sdk_lib_interfaces_BluetoothListener_);
			return cb_setBTListener_Lmr5_sdk_lib_interfaces_BluetoothListener_;
		}

		/// <summary>
		/// Entry point when Java calls setBTListener on a managed-backed object.
		/// </summary>
		static void n_SetBTListener_Lmr5_sdk_lib_interfaces_BluetoothListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the listener argument without taking over its reference.
			global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener p0 = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBTListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Java setBTListener.
		/// </summary>
		static IntPtr id_setBTListener_Lmr5_sdk_lib_interfaces_BluetoothListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='setBTListener' and count(parameter)=1 and parameter[1][@type='obrazo.sdk.lib.interfaces.BluetoothListener']]"
		[Register ("setBTListener", "(Lmr5/sdk/lib/interfaces/BluetoothListener;)V", "GetSetBTListener_Lmr5_sdk_lib_interfaces_BluetoothListener_Handler")]
		public unsafe virtual void SetBTListener (global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener p0)
		{
			// The listener events call this method too: with the shared implementor when it is
			// first created, and with null when it becomes empty. A direct call from other code
			// goes to the same Java method.
			if (id_setBTListener_Lmr5_sdk_lib_interfaces_BluetoothListener_ == IntPtr.Zero)
				id_setBTListener_Lmr5_sdk_lib_interfaces_BluetoothListener_ = JNIEnv.GetMethodID (class_ref, "setBTListener", "(Lmr5/sdk/lib/interfaces/BluetoothListener;)V");

				// The listener's Java handle is the single argument; the virtual or non-virtual
				// choice follows the same rule as the other methods.
				if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_setBTListener_Lmr5_sdk_lib_interfaces_BluetoothListener_, __args);
			} else {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBTListener", "(Lmr5/sdk/lib/interfaces/BluetoothListener;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the setDataListener callback.
		/// </summary>
		static Delegate cb_setDataListener_Lmr5_sdk_lib_interfaces_DataListener_;
#pragma warning disable 0169
		static Delegate GetSetDataListener_Lmr5_sdk_lib_interfaces_DataListener_Handler ()
		{
			if (cb_setDataListener_Lmr5_sdk_lib_interfaces_DataListener_ == null)
				cb_setDataListener_Lmr5_sdk_lib_interfaces_DataListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataListener_Lmr5_sdk_lib_interfaces_DataListener_);
			return cb_setDataListener_Lmr5_sdk_lib_interfaces_DataListener_;
		}

		/// <summary>
		/// Java-to-managed entry for setDataListener.
		/// </summary>
		static void n_SetDataListener_Lmr5_sdk_lib_interfaces_DataListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming listener reference without ownership.
			global::Obrazo.Sdk.Lib.Interfaces.IDataListener p0 = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.IDataListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDataListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Java setDataListener.
		/// </summary>
		static IntPtr id_setDataListener_Lmr5_sdk_lib_interfaces_DataListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/method[@name='setDataListener' and count(parameter)=1 and parameter[1][@type='obrazo.sdk.lib.interfaces.DataListener']]"
		[Register ("setDataListener", "(Lmr5/sdk/lib/interfaces/DataListener;)V", "GetSetDataListener_Lmr5_sdk_lib_interfaces_DataListener_Handler")]
		public unsafe virtual void SetDataListener (global::Obrazo.Sdk.Lib.Interfaces.IDataListener p0)
		{
			// The Data event calls this method with its implementor or with null, in the same way
			// the listener events use SetBTListener.
			if (id_setDataListener_Lmr5_sdk_lib_interfaces_DataListener_ == IntPtr.Zero)
				id_setDataListener_Lmr5_sdk_lib_interfaces_DataListener_ = JNIEnv.GetMethodID (class_ref, "setDataListener", "(Lmr5/sdk/lib/interfaces/DataListener;)V");

				// Passes the listener's handle, choosing a virtual or non-virtual call as
				// elsewhere.
				if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_setDataListener_Lmr5_sdk_lib_interfaces_DataListener_, __args);
			} else {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataListener", "(Lmr5/sdk/lib/interfaces/DataListener;)V"), __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/field[@name='ACTION_PAIRING_REQUEST']"
		[Register ("ACTION_PAIRING_REQUEST")]
		public const string ActionPairingRequest = (string) "android.bluetooth.device.action.PAIRING_REQUEST";

		/// <summary>
		/// Weak reference to the single IBluetoothListenerImplementor shared by all eleven listener
		/// events below. Holding it weakly means this wrapper alone does not keep the implementor
		/// alive.
		/// </summary>
		WeakReference weak_implementor_SetBTListener;

		/// <summary>
		/// Raised through the shared implementor's OnBluetoothDeviceBoundFailedHandler when the
		/// Java listener reports a failed bond.
		/// </summary>
		public event global::System.EventHandler BluetoothDeviceBoundFailed {
			// If no live implementor is held, EventHelper creates one with
			// __CreateIBluetoothListenerImplementor and installs it through SetBTListener before
			// attaching the handler.
			add {
				// Later adds to any of these events reuse the held implementor, so SetBTListener
				// runs only when a new implementor has to be made.
				global::Java.Interop.EventHelper.AddEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, __CreateIBluetoothListenerImplementor, SetBTListener, __h => __h.OnBluetoothDeviceBoundFailedHandler += value);
			}
			// Removal detaches only this handler from the implementor.
			remove {
				// When __IsEmpty reports the implementor empty, SetBTListener(null) clears the
				// Java listener and the weak reference is dropped.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor.__IsEmpty, __v => SetBTListener (null),__h => __h.OnBluetoothDeviceBoundFailedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor path, attached to OnBluetoothDeviceBoundSuccessHandler.
		/// </summary>
		public event global::System.EventHandler BluetoothDeviceBoundSuccess {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, __CreateIBluetoothListenerImplementor, SetBTListener, __h => __h.OnBluetoothDeviceBoundSuccessHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor.__IsEmpty, __v => SetBTListener (null),__h => __h.OnBluetoothDeviceBoundSuccessHandler -= value);
			}
		}

		/// <summary>
		/// Attached to OnBluetoothDeviceBoundingHandler through the same implementor.
		/// </summary>
		public event global::System.EventHandler BluetoothDeviceBounding {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, __CreateIBluetoothListenerImplementor, SetBTListener, __h => __h.OnBluetoothDeviceBoundingHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor.__IsEmpty, __v => SetBTListener (null),__h => __h.OnBluetoothDeviceBoundingHandler -= value);
			}
		}

		/// <summary>
		/// Attached to OnBluetoothDeviceConnectFailedHandler; removing it leaves the listener
		/// installed while the implementor is not empty.
		/// </summary>
		public event global::System.EventHandler BluetoothDeviceConnectFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, __CreateIBluetoothListenerImplementor, SetBTListener, __h => __h.OnBluetoothDeviceConnectFailedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor.__IsEmpty, __v => SetBTListener (null),__h => __h.OnBluetoothDeviceConnectFailedHandler -= value);
			}
		}

		/// <summary>
		/// Attached to OnBluetoothDeviceConnectedHandler on the shared implementor.
		/// </summary>
		public event global::System.EventHandler BluetoothDeviceConnected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, __CreateIBluetoothListenerImplementor, SetBTListener, __h => __h.OnBluetoothDeviceConnectedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor.__IsEmpty, __v => SetBTListener (null),__h => __h.OnBluetoothDeviceConnectedHandler -= value);
			}
		}

		/// <summary>
		/// Attached to OnBluetoothDeviceConnectingHandler on the shared implementor.
		/// </summary>
		public event global::System.EventHandler BluetoothDeviceConnecting {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, __CreateIBluetoothListenerImplementor, SetBTListener, __h => __h.OnBluetoothDeviceConnectingHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor.__IsEmpty, __v => SetBTListener (null),__h => __h.OnBluetoothDeviceConnectingHandler -= value);
			}
		}

		/// <summary>
		/// Attached to OnBluetoothDeviceDisconnectedHandler on the shared implementor.
		/// </summary>
		public event global::System.EventHandler BluetoothDeviceDisconnected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, __CreateIBluetoothListenerImplementor, SetBTListener, __h => __h.OnBluetoothDeviceDisconnectedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor.__IsEmpty, __v => SetBTListener (null),__h => __h.OnBluetoothDeviceDisconnectedHandler -= value);
			}
		}

		/// <summary>
		/// Typed handler: subscribers receive BluetoothListenerBluetoothDeviceFoundEventArgs
		/// instead of plain EventArgs. Subscribing follows the same path.
		/// </summary>
		public event global::System.EventHandler<global::Obrazo.Sdk.Lib.Interfaces.BluetoothListenerBluetoothDeviceFoundEventArgs> BluetoothDeviceFound {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, __CreateIBluetoothListenerImplementor, SetBTListener, __h => __h.OnBluetoothDeviceFoundHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor.__IsEmpty, __v => SetBTListener (null),__h => __h.OnBluetoothDeviceFoundHandler -= value);
			}
		}

		/// <summary>
		/// Attached to OnBluetoothDeviceScanOverHandler on the shared implementor.
		/// </summary>
		public event global::System.EventHandler BluetoothDeviceScanOver {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, __CreateIBluetoothListenerImplementor, SetBTListener, __h => __h.OnBluetoothDeviceScanOverHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor.__IsEmpty, __v => SetBTListener (null),__h => __h.OnBluetoothDeviceScanOverHandler -= value);
			}
		}

		/// <summary>
		/// Attached to OnBluetoothDeviceScaningHandler on the shared implementor.
		/// </summary>
		public event global::System.EventHandler BluetoothDeviceScaning {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, __CreateIBluetoothListenerImplementor, SetBTListener, __h => __h.OnBluetoothDeviceScaningHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor.__IsEmpty, __v => SetBTListener (null),__h => __h.OnBluetoothDeviceScaningHandler -= value);
			}
		}

		/// <summary>
		/// Typed handler with BluetoothStateEventArgs, sharing the same implementor and listener
		/// slot as the events above.
		/// </summary>
		public event global::System.EventHandler<global::Obrazo.Sdk.Lib.Interfaces.BluetoothStateEventArgs> BluetoothState {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, __CreateIBluetoothListenerImplementor, SetBTListener, __h => __h.OnBluetoothStateHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor>(ref weak_implementor_SetBTListener, global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor.__IsEmpty, __v => SetBTListener (null),__h => __h.OnBluetoothStateHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls only when no live implementor is held.
		/// </summary>
		global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor __CreateIBluetoothListenerImplementor ()
		{
			// The implementor is given this device.
			return new global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerImplementor (this);
		}
		
		
		/// <summary>
		/// Separate weak slot for the data listener, so Data subscriptions never touch
		/// SetBTListener or the Bluetooth listener implementor.
		/// </summary>
		WeakReference weak_implementor_SetDataListener;

		/// <summary>
		/// Single event backed by IDataListenerImplementor's Handler.
		/// </summary>
		public event global::System.EventHandler Data {
			add {
				// The first add creates the implementor and installs it through SetDataListener;
				// later adds reuse it.
				global::Java.Interop.EventHelper.AddEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IDataListener, global::Obrazo.Sdk.Lib.Interfaces.IDataListenerImplementor>(ref weak_implementor_SetDataListener, __CreateIDataListenerImplementor, SetDataListener, __h => __h.Handler += value);
			}
			remove {
				// When the implementor reports empty, SetDataListener(null) clears the Java data
				// listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Obrazo.Sdk.Lib.Interfaces.IDataListener, global::Obrazo.Sdk.Lib.Interfaces.IDataListenerImplementor>(ref weak_implementor_SetDataListener, global::Obrazo.Sdk.Lib.Interfaces.IDataListenerImplementor.__IsEmpty, __v => SetDataListener (null),__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory used for the Data event's implementor, given this device.
		/// </summary>
		global::Obrazo.Sdk.Lib.Interfaces.IDataListenerImplementor __CreateIDataListenerImplementor ()
		{
			return new global::Obrazo.Sdk.Lib.Interfaces.IDataListenerImplementor (this);
		}
		
		
		/// <summary>
		/// Wraps a Java inner thread class of CommonBTdevice; starting and other thread operations
		/// come from Java.Lang.Thread.
		/// </summary>
		[global::Android.Runtime.Register ("obrazo/sdk/lib/bluetooth/CommonBTdevice$RequestBondThread", DoNotGenerateAcw=true)]
		public class RequestBondThread : global::Java.Lang.Thread {
			/// <summary>
			/// new hides the inherited class handle, so this type caches its own Java class instead
			/// of the base's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Java class handle for the inner thread class, filled by FindClass on the first read.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// The Java inner class name joins the outer name and the inner name with $.
					return JNIEnv.FindClass ("obrazo/sdk/lib/bluetooth/CommonBTdevice$RequestBondThread", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual dispatch target for managed subclasses of this thread type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() to choose between a virtual and a non-virtual Java call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RequestBondThread); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java thread object.
			/// </summary>
			protected RequestBondThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the Java constructor taking three arguments.
			/// </summary>
			static IntPtr id_ctor_Lmr5_sdk_lib_bluetooth_CommonBTdevice_Lmr5_sdk_lib_bluetooth_CommonBTdevice_Landroid_bluetooth_BluetoothDevice_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/class[@name='CommonBTdevice.RequestBondThread']/constructor[@name='CommonBTdevice.RequestBondThread' and count(parameter)=3 and parameter[1][@type='obrazo.sdk.lib.bluetooth.CommonBTdevice'] and parameter[2][@type='obrazo.sdk.lib.bluetooth.CommonBTdevice'] and parameter[3][@type='android.bluetooth.BluetoothDevice']]"
			[Register (".ctor", "(Lmr5/sdk/lib/bluetooth/CommonBTdevice;Lmr5/sdk/lib/bluetooth/CommonBTdevice;Landroid/bluetooth/BluetoothDevice;)V", "")]
			public unsafe RequestBondThread (global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice __self, global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice p0, global::Android.Bluetooth.BluetoothDevice p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the Java object already exists and is only being bound,
				// so construction is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// The finally block below keeps the arguments alive whichever way the constructor
				// ends.
				try {
					// Three JNI arguments in declared order: __self, the outer device the inner
					// class belongs to, then p0 and p1.
					JValue* __args = stackalloc JValue [3];
					// __self fills the Java inner class's hidden outer-instance parameter.
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p0);
					__args [2] = new JValue (p1);

							// For a managed subclass, the constructor signature is built at run
							// time: its first parameter type is the JNI name of the type that
							// declares the subclass, and the rest is fixed.
							if (GetType () != typeof (RequestBondThread)) {
						// Allocates an instance of the Java class registered for the managed
						// subclass.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lmr5/sdk/lib/bluetooth/CommonBTdevice;Landroid/bluetooth/BluetoothDevice;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor with the same signature and arguments; it
						// needs the Handle set just above.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lmr5/sdk/lib/bluetooth/CommonBTdevice;Landroid/bluetooth/BluetoothDevice;)V", __args);
							return;
					}

					// Otherwise the constructor ID is resolved once from class_ref and cached.
					if (id_ctor_Lmr5_sdk_lib_bluetooth_CommonBTdevice_Lmr5_sdk_lib_bluetooth_CommonBTdevice_Landroid_bluetooth_BluetoothDevice_ == IntPtr.Zero)
						id_ctor_Lmr5_sdk_lib_bluetooth_CommonBTdevice_Lmr5_sdk_lib_bluetooth_CommonBTdevice_Landroid_bluetooth_BluetoothDevice_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lmr5/sdk/lib/bluetooth/CommonBTdevice;Lmr5/sdk/lib/bluetooth/CommonBTdevice;Landroid/bluetooth/BluetoothDevice;)V");
					// Allocates the Java thread object and takes over its reference as Handle.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lmr5_sdk_lib_bluetooth_CommonBTdevice_Lmr5_sdk_lib_bluetooth_CommonBTdevice_Landroid_bluetooth_BluetoothDevice_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the three-argument Java constructor on the new object.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lmr5_sdk_lib_bluetooth_CommonBTdevice_Lmr5_sdk_lib_bluetooth_CommonBTdevice_Landroid_bluetooth_BluetoothDevice_, __args);
				} finally {
					// KeepAlive holds the three managed wrappers until the JNI calls finish, since
					// the JValues carry only their raw handles and a collection in between could
					// release them.
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate cache for the cancel callback.
			/// </summary>
			static Delegate cb_cancel;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Cancel.
			/// </summary>
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
				return cb_cancel;
			}

			/// <summary>
			/// Java-to-managed entry: Java calls cancel and a managed override of Cancel runs.
			/// </summary>
			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				// Wraps the Java thread's this-reference without taking ownership.
				global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice.RequestBondThread __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Bluetooth.CommonBTdevice.RequestBondThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the Java cancel.
			/// </summary>
			static IntPtr id_cancel;
			// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.bluetooth']/class[@name='CommonBTdevice']/class[@name='CommonBTdevice.RequestBondThread']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "GetCancelHandler")]
			public virtual void Cancel ()
			{
				// Resolved once from this nested type's class_ref, not the outer class's.
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");

					// Virtual call for this exact type; a managed subclass's base call runs this
					// class's Java cancel non-virtually, which avoids looping back into the
					// override.
					if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancel);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
			}

		}
	}
}
