/*
 * Bridges a Java printer-connection listener and managed code in both directions. Managed calls on
 * an instance wrap a Java object: each Java method is looked up on that object's concrete class
 * the first time it is used, then invoked through JNI with arguments packed into JValues. The
 * static n_ methods run the other way. Each Get…Handler lazily builds and caches a delegate for
 * one Java callback, and that delegate finds the managed ICLPrinterConnection peer and forwards
 * the call. The instance holds a global reference to the Java class from construction until
 * Dispose releases it.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Lang;
using Java.Interop;


namespace Com.Jalrania.Android.Sdk.Companion.Printer
{
	[Register ("com/jalrania/android/sdk/companion/printer/ICLPrinterConnection", DoNotGenerateAcw=true)]
	internal class ICLPrinterConnectionInvoker : Java.Lang.Object, ICLPrinterConnection {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor and IntPtr.Zero after Dispose; every method ID on this instance is resolved
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle, reusing an existing one or creating a
		/// wrapper, with ownership of the handle decided by transfer.
		/// </summary>
		public static new ICLPrinterConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
		ICLPrinterConnection result = global::Java.Lang.Object.GetObject<ICLPrinterConnection> (handle, transfer);
		return result;
		}

		private static IntPtr Validate (IntPtr handle)
		{
		// Runs before the base constructor, so a handle whose object does not implement the Java
		// interface fails with InvalidCastException naming its actual Java class, and no peer is
		// built.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format (
			"Unable to convert instance of type '{0}' to type '{1}'.",
			JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.companion.printer.ICLPrinterConnection"));
		return handle;
		}

		protected override void Dispose (bool disposing)
		{
		// Releases the class reference before the base disposes the object handle. Zeroing it
		// makes a repeated Dispose skip the delete instead of freeing the reference twice.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
		}

		public ICLPrinterConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		// GetObjectClass yields a local reference that is valid only in the current JNI frame. It
		// is therefore promoted to the global reference kept in class_ref, and the local one is
		// dropped at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Describes the Java interface type, not the wrapped object's class; Validate checks
		/// against this, while per-call method lookups use class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/companion/printer/ICLPrinterConnection", typeof (ICLPrinterConnectionInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class rather than the interface class held by
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached delegate for Java-to-managed onBatteryLow calls; it stays null until the handler
		/// is first requested and is then reused for every later request.
		/// </summary>
		static Delegate cb_onBatteryLow;
#pragma warning disable 0169
		static Delegate GetOnBatteryLowHandler ()
		{
			if (cb_onBatteryLow == null)
				cb_onBatteryLow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBatteryLow);
			return cb_onBatteryLow;
		}

		/// <summary>
		/// Runs when Java calls onBatteryLow on a managed implementation. The Java this reference
		/// belongs to the caller's frame, so it is mapped back to its managed peer without taking
		/// ownership, and the call is forwarded.
		/// </summary>
		static void n_OnBatteryLow (IntPtr jnienv, IntPtr native__this)
		{
			ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBatteryLow ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, with IntPtr.Zero meaning not yet looked up. The first
		/// OnBatteryLow call resolves onBatteryLow with descriptor ()V on class_ref; later calls
		/// reuse that ID and skip the lookup.
		/// </summary>
		IntPtr id_onBatteryLow;
		public void OnBatteryLow ()
		{
			if (id_onBatteryLow == IntPtr.Zero)
				id_onBatteryLow = JNIEnv.GetMethodID (class_ref, "onBatteryLow", "()V");
			// Calls the method on the wrapped Java object, whose class is the one the cached ID
			// was resolved against.
			JNIEnv.CallVoidMethod  (Handle, id_onBatteryLow);
		}

		static Delegate cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetOnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Both references arrive owned by the Java caller, so neither wrapper takes ownership; a
		/// Java null companion reaches the managed method as null.
		/// </summary>
		static void n_OnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNoPrinterConnected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		public unsafe void OnNoPrinterConnected (CLPrinterCompanion p0)
		{
			if (id_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onNoPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			// The argument block lives on the stack for this call only, and a null companion is
			// sent as a zero handle, which Java receives as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		static Delegate cb_onOverHeat;
#pragma warning disable 0169
		static Delegate GetOnOverHeatHandler ()
		{
			if (cb_onOverHeat == null)
				cb_onOverHeat = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOverHeat);
			return cb_onOverHeat;
		}

		/// <summary>
		/// Same forwarding path as n_OnBatteryLow, here for onOverHeat.
		/// </summary>
		static void n_OnOverHeat (IntPtr jnienv, IntPtr native__this)
		{
			ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOverHeat ();
		}
#pragma warning restore 0169

		IntPtr id_onOverHeat;
		public void OnOverHeat ()
		{
			if (id_onOverHeat == IntPtr.Zero)
				id_onOverHeat = JNIEnv.GetMethodID (class_ref, "onOverHeat", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onOverHeat);
		}

		/// <summary>
		/// The no-argument callbacks from here on repeat the same pattern: a cached delegate for
		/// Java-to-managed calls, plus a per-instance method ID that is resolved once and then
		/// reused.
		/// </summary>
		static Delegate cb_onPaperEmpty;
#pragma warning disable 0169
		static Delegate GetOnPaperEmptyHandler ()
		{
			if (cb_onPaperEmpty == null)
				cb_onPaperEmpty = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPaperEmpty);
			return cb_onPaperEmpty;
		}

		static void n_OnPaperEmpty (IntPtr jnienv, IntPtr native__this)
		{
			ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPaperEmpty ();
		}
#pragma warning restore 0169

		IntPtr id_onPaperEmpty;
		public void OnPaperEmpty ()
		{
			if (id_onPaperEmpty == IntPtr.Zero)
				id_onPaperEmpty = JNIEnv.GetMethodID (class_ref, "onPaperEmpty", "()V");
			// If class_ref has been zeroed by Dispose, a first-time lookup here has no class to
			// resolve against, so calls belong before disposal.
			JNIEnv.CallVoidMethod  (Handle, id_onPaperEmpty);
		}

		static Delegate cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetOnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Connection callbacks pass the companion object as their only argument and map it to its
		/// managed wrapper the same way as n_OnNoPrinterConnected.
		/// </summary>
		static void n_OnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterConnected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		public unsafe void OnPrinterConnected (CLPrinterCompanion p0)
		{
			// Each overload looks up its own name and descriptor; the descriptor must match the
			// Java declaration exactly, or GetMethodID finds no method.
			if (id_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		static Delegate cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetOnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		static void n_OnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterConnecting (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		public unsafe void OnPrinterConnecting (CLPrinterCompanion p0)
		{
			if (id_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrinterConnecting", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		/// <summary>
		/// The delegate carries a bool for the Java boolean parameter, matching the trailing Z in
		/// the descriptor.
		/// </summary>
		static Delegate cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z;
#pragma warning disable 0169
		static Delegate GetOnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ZHandler ()
		{
			if (cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z == null)
				cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z);
			return cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z;
		}

		static void n_OnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// The boolean arrives already converted, so only the companion reference needs mapping
			// to a managed peer.
			ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterDisconnected (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z;
		public unsafe void OnPrinterDisconnected (CLPrinterCompanion p0, bool p1)
		{
			if (id_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z == IntPtr.Zero)
				id_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z = JNIEnv.GetMethodID (class_ref, "onPrinterDisconnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Z)V");
			// Two slots, filled in descriptor order: companion object first, then the Z boolean.
			// Swapping them would hand values to the wrong Java parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z, __args);
		}

		static Delegate cb_onPrintingFailed;
#pragma warning disable 0169
		static Delegate GetOnPrintingFailedHandler ()
		{
			if (cb_onPrintingFailed == null)
				cb_onPrintingFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrintingFailed);
			return cb_onPrintingFailed;
		}

		/// <summary>
		/// Forwards onPrintingFailed to the managed implementation with no arguments to convert.
		/// </summary>
		static void n_OnPrintingFailed (IntPtr jnienv, IntPtr native__this)
		{
			ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onPrintingFailed;
		public void OnPrintingFailed ()
		{
			if (id_onPrintingFailed == IntPtr.Zero)
				id_onPrintingFailed = JNIEnv.GetMethodID (class_ref, "onPrintingFailed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPrintingFailed);
		}

		static Delegate cb_onPrintingFinished;
#pragma warning disable 0169
		static Delegate GetOnPrintingFinishedHandler ()
		{
			if (cb_onPrintingFinished == null)
				cb_onPrintingFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrintingFinished);
			return cb_onPrintingFinished;
		}

		/// <summary>
		/// Forwards onPrintingFinished in the same way as the other no-argument callbacks.
		/// </summary>
		static void n_OnPrintingFinished (IntPtr jnienv, IntPtr native__this)
		{
			ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingFinished ();
		}
#pragma warning restore 0169

		IntPtr id_onPrintingFinished;
		public void OnPrintingFinished ()
		{
			if (id_onPrintingFinished == IntPtr.Zero)
				id_onPrintingFinished = JNIEnv.GetMethodID (class_ref, "onPrintingFinished", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPrintingFinished);
		}

		static Delegate cb_onPrintingOnProgress;
#pragma warning disable 0169
		static Delegate GetOnPrintingOnProgressHandler ()
		{
			if (cb_onPrintingOnProgress == null)
				cb_onPrintingOnProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrintingOnProgress);
			return cb_onPrintingOnProgress;
		}

		/// <summary>
		/// Forwards onPrintingOnProgress; it carries no progress value, only the event itself.
		/// </summary>
		static void n_OnPrintingOnProgress (IntPtr jnienv, IntPtr native__this)
		{
			ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingOnProgress ();
		}
#pragma warning restore 0169

		IntPtr id_onPrintingOnProgress;
		public void OnPrintingOnProgress ()
		{
			if (id_onPrintingOnProgress == IntPtr.Zero)
				id_onPrintingOnProgress = JNIEnv.GetMethodID (class_ref, "onPrintingOnProgress", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPrintingOnProgress);
		}

		static Delegate cb_onConnectionError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnConnectionError_Ljava_lang_String_Handler ()
		{
			if (cb_onConnectionError_Ljava_lang_String_ == null)
				cb_onConnectionError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionError_Ljava_lang_String_);
			return cb_onConnectionError_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed one without freeing the caller's reference, then
		/// dispatches through ICLBluetoothSupportHandler, the interface through which
		/// OnConnectionError is reached.
		/// </summary>
		static void n_OnConnectionError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			((ICLBluetoothSupportHandler) __this).OnConnectionError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConnectionError_Ljava_lang_String_;
		public unsafe void OnConnectionError (string p0)
		{
			if (id_onConnectionError_Ljava_lang_String_ == IntPtr.Zero)
				id_onConnectionError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onConnectionError", "(Ljava/lang/String;)V");
			// Makes a Java copy of the managed string as a local reference. It is used for this
			// one call and deleted right after, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onConnectionError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
