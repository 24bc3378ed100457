/*
 * Bridges two Java listener interfaces to managed code. ICommandListenerImplementor is a
 * Java-visible object whose callbacks each wrap their arguments in a matching EventArgs and pass
 * them, with a fixed sender, to whatever delegate sits in the corresponding public handler field;
 * a callback with no handler is dropped. IConnectStateListenerInvoker goes the other way: it wraps
 * an existing Java ConnectStateListener handle, checks its type, keeps a global reference to its
 * class, and forwards the three connection calls to Java through lazily looked-up method IDs. Its
 * static n_ methods carry calls arriving from Java onto the managed IConnectStateListener that
 * owns the native object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces
{
	/// <summary>
	/// The Java class name in this attribute must match the name passed to StartCreateInstance
	/// below, or the Java peer and managed type would not line up.
	/// </summary>
	[Register ("mono/obrazo/sdk/lib/interfaces/CommandListenerImplementor")]
	sealed class ICommandListenerImplementor : Java.Lang.Object, ICommandListener
	{
		/// <summary>
		/// Passed as the first argument to every handler; set once in the constructor and never
		/// changed.
		/// </summary>
		object sender;

		/// <summary>
		/// Builds the Java peer through its parameterless constructor, signature "()V";
		/// TransferLocalRef hands the returned local reference to the base class, which takes
		/// ownership of it.
		/// </summary>
		public ICommandListenerImplementor (object sender)
			: base (
				Android.Runtime.JNIEnv.StartCreateInstance ("mono/obrazo/sdk/lib/interfaces/CommandListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java-side construction on the handle the base constructor now owns, so
			// it has to run after the base call and before the object is used.
			Android.Runtime.JNIEnv.FinishCreateInstance (((Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Returns true only when all 24 handler fields are null; a handler field added later must
		/// also be added to this chain, or the method could report empty while that handler is set.
		/// A null value throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (ICommandListenerImplementor value)
		{
			return value.OnDetectBatteryHandler == null && value.OnGetCardInfoHandler == null && value.OnGetReaderSNHandler == null && value.OnGetVersionHandler == null && value.OnICCAccessHandler == null && value.OnICCPowerOffHandler == null && value.OnICCPowerOnHandler == null && value.OnICCStatusHandler == null && value.OnMifareAuthHandler == null && value.OnMifareDecrementHandler == null && value.OnMifareIncrementHandler == null && value.OnMifareReadBlockHandler == null && value.OnMifareWriteBlockHandler == null && value.OnPICCAccessHandler == null && value.OnPICCActivateHandler == null && value.OnPICCDeactivateHandler == null && value.OnPICCRateHandler == null && value.OnReaderResponseHandler == null && value.OnSDKResponseHandler == null && value.OnSetBluetoothDeviceNameHandler == null && value.OnSetICCPortHandler == null && value.OnSetReaderSNHandler == null && value.OnSetSleepTimerHandler == null && value.OnSetUseVersionHandler == null;
		}

		/// <summary>
		/// Copying the field into __h first means that if another thread clears the field between
		/// the check and the call, the local delegate is still invoked instead of throwing; each
		/// callback below repeats this pattern.
		/// </summary>
		public void OnDetectBattery (bool p0, string p1)
		{
			var __h = OnDetectBatteryHandler;
			if (__h != null)
				__h (sender, new DetectBatteryEventArgs (p0, p1));
		}

		/// <summary>
		/// Passes all five Java arguments into GetCardInfoEventArgs in the same order, as P0 to P4.
		/// </summary>
		public void OnGetCardInfo (bool p0, string p1, string p2, string p3, string p4)
		{
			var __h = OnGetCardInfoHandler;
			if (__h != null)
				__h (sender, new GetCardInfoEventArgs (p0, p1, p2, p3, p4));
		}

		public void OnGetReaderSN (bool p0, string p1)
		{
			var __h = OnGetReaderSNHandler;
			if (__h != null)
				__h (sender, new GetReaderSNEventArgs (p0, p1));
		}

		public void OnGetVersion (bool p0, string p1)
		{
			var __h = OnGetVersionHandler;
			if (__h != null)
				__h (sender, new GetVersionEventArgs (p0, p1));
		}

		public void OnICCAccess (bool p0, string p1)
		{
			var __h = OnICCAccessHandler;
			if (__h != null)
				__h (sender, new ICCAccessEventArgs (p0, p1));
		}

		/// <summary>
		/// Takes only a bool, so the event args carry P0 alone.
		/// </summary>
		public void OnICCPowerOff (bool p0)
		{
			var __h = OnICCPowerOffHandler;
			if (__h != null)
				__h (sender, new ICCPowerOffEventArgs (p0));
		}

		public void OnICCPowerOn (bool p0, string p1)
		{
			var __h = OnICCPowerOnHandler;
			if (__h != null)
				__h (sender, new ICCPowerOnEventArgs (p0, p1));
		}

		public void OnICCStatus (bool p0, string p1)
		{
			var __h = OnICCStatusHandler;
			if (__h != null)
				__h (sender, new ICCStatusEventArgs (p0, p1));
		}

		/// <summary>
		/// Like the other single-bool callbacks, it wraps just P0; when OnMifareAuthHandler is null
		/// the call returns without effect.
		/// </summary>
		public void OnMifareAuth (bool p0)
		{
			var __h = OnMifareAuthHandler;
			if (__h != null)
				__h (sender, new MifareAuthEventArgs (p0));
		}

		public void OnMifareDecrement (bool p0)
		{
			var __h = OnMifareDecrementHandler;
			if (__h != null)
				__h (sender, new MifareDecrementEventArgs (p0));
		}

		public void OnMifareIncrement (bool p0)
		{
			var __h = OnMifareIncrementHandler;
			if (__h != null)
				__h (sender, new MifareIncrementEventArgs (p0));
		}

		/// <summary>
		/// Unlike the other Mifare callbacks, this one also forwards a string as P1.
		/// </summary>
		public void OnMifareReadBlock (bool p0, string p1)
		{
			var __h = OnMifareReadBlockHandler;
			if (__h != null)
				__h (sender, new MifareReadBlockEventArgs (p0, p1));
		}

		public void OnMifareWriteBlock (bool p0)
		{
			var __h = OnMifareWriteBlockHandler;
			if (__h != null)
				__h (sender, new MifareWriteBlockEventArgs (p0));
		}

		public void OnPICCAccess (bool p0, string p1)
		{
			var __h = OnPICCAccessHandler;
			if (__h != null)
				__h (sender, new PICCAccessEventArgs (p0, p1));
		}

		public void OnPICCActivate (bool p0, string p1)
		{
			var __h = OnPICCActivateHandler;
			if (__h != null)
				__h (sender, new PICCActivateEventArgs (p0, p1));
		}

		public void OnPICCDeactivate (bool p0)
		{
			var __h = OnPICCDeactivateHandler;
			if (__h != null)
				__h (sender, new PICCDeactivateEventArgs (p0));
		}

		public void OnPICCRate (bool p0, string p1)
		{
			var __h = OnPICCRateHandler;
			if (__h != null)
				__h (sender, new PICCRateEventArgs (p0, p1));
		}

		/// <summary>
		/// The only callbacks whose first argument is an int rather than a bool; here and in
		/// OnSDKResponse the three values go straight into their event args.
		/// </summary>
		public void OnReaderResponse (int p0, string p1, string p2)
		{
			var __h = OnReaderResponseHandler;
			if (__h != null)
				__h (sender, new ReaderResponseEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Same shape as OnReaderResponse, with its own handler field and args type.
		/// </summary>
		public void OnSDKResponse (int p0, string p1, string p2)
		{
			var __h = OnSDKResponseHandler;
			if (__h != null)
				__h (sender, new SDKResponseEventArgs (p0, p1, p2));
		}

		public void OnSetBluetoothDeviceName (bool p0)
		{
			var __h = OnSetBluetoothDeviceNameHandler;
			if (__h != null)
				__h (sender, new SetBluetoothDeviceNameEventArgs (p0));
		}

		public void OnSetICCPort (bool p0)
		{
			var __h = OnSetICCPortHandler;
			if (__h != null)
				__h (sender, new SetICCPortEventArgs (p0));
		}

		public void OnSetReaderSN (bool p0)
		{
			var __h = OnSetReaderSNHandler;
			if (__h != null)
				__h (sender, new SetReaderSNEventArgs (p0));
		}

		public void OnSetSleepTimer (bool p0)
		{
			var __h = OnSetSleepTimerHandler;
			if (__h != null)
				__h (sender, new SetSleepTimerEventArgs (p0));
		}

		/// <summary>
		/// The last of the 24 callbacks; each has exactly one handler field of the matching
		/// EventArgs type.
		/// </summary>
		public void OnSetUseVersion (bool p0)
		{
			var __h = OnSetUseVersionHandler;
			if (__h != null)
				__h (sender, new SetUseVersionEventArgs (p0));
		}
		/// <summary>
		/// These are plain public delegate fields rather than events, so any code can read or
		/// overwrite them; assigning with = replaces earlier handlers, while += builds a multicast
		/// delegate that calls each one in order.
		/// </summary>
		public System.EventHandler<DetectBatteryEventArgs> OnDetectBatteryHandler;
		public System.EventHandler<GetCardInfoEventArgs> OnGetCardInfoHandler;
		public System.EventHandler<GetReaderSNEventArgs> OnGetReaderSNHandler;
		public System.EventHandler<GetVersionEventArgs> OnGetVersionHandler;
		public System.EventHandler<ICCAccessEventArgs> OnICCAccessHandler;
		public System.EventHandler<ICCPowerOffEventArgs> OnICCPowerOffHandler;
		public System.EventHandler<ICCPowerOnEventArgs> OnICCPowerOnHandler;
		public System.EventHandler<ICCStatusEventArgs> OnICCStatusHandler;
		public System.EventHandler<MifareAuthEventArgs> OnMifareAuthHandler;
		public System.EventHandler<MifareDecrementEventArgs> OnMifareDecrementHandler;
		public System.EventHandler<MifareIncrementEventArgs> OnMifareIncrementHandler;
		public System.EventHandler<MifareReadBlockEventArgs> OnMifareReadBlockHandler;
		public System.EventHandler<MifareWriteBlockEventArgs> OnMifareWriteBlockHandler;
		public System.EventHandler<PICCAccessEventArgs> OnPICCAccessHandler;
		public System.EventHandler<PICCActivateEventArgs> OnPICCActivateHandler;
		public System.EventHandler<PICCDeactivateEventArgs> OnPICCDeactivateHandler;
		public System.EventHandler<PICCRateEventArgs> OnPICCRateHandler;
		public System.EventHandler<ReaderResponseEventArgs> OnReaderResponseHandler;
		public System.EventHandler<SDKResponseEventArgs> OnSDKResponseHandler;
		public System.EventHandler<SetBluetoothDeviceNameEventArgs> OnSetBluetoothDeviceNameHandler;
		public System.EventHandler<SetICCPortEventArgs> OnSetICCPortHandler;
		public System.EventHandler<SetReaderSNEventArgs> OnSetReaderSNHandler;
		public System.EventHandler<SetSleepTimerEventArgs> OnSetSleepTimerHandler;
		public System.EventHandler<SetUseVersionEventArgs> OnSetUseVersionHandler;
	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type; it only wraps
	/// Java objects that already implement ConnectStateListener.
	/// </summary>
	[global::Android.Runtime.Register ("obrazo/sdk/lib/interfaces/ConnectStateListener", DoNotGenerateAcw=true)]
	internal class IConnectStateListenerInvoker : global::Java.Lang.Object, global::Obrazo.Sdk.Lib.Interfaces.IConnectStateListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; set in the constructor,
		/// used for method-ID lookups, and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base class the wrapped object's own class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectStateListenerInvoker); }
		}

		/// <summary>
		/// Defers to Java.Lang.Object.GetObject, which decides from transfer whether the caller's
		/// reference to handle is taken over.
		/// </summary>
		public static new global::Obrazo.Sdk.Lib.Interfaces.IConnectStateListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.IConnectStateListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any instance state exists, so an object of
		/// the wrong Java type throws InvalidCastException naming both class names and no wrapper
		/// is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "obrazo.sdk.lib.interfaces.ConnectStateListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held and then zeroes it, so a second
		/// Dispose does not delete it twice; the base class is disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is only valid in the current JNI frame, so
		/// it is promoted to a global reference for class_ref and the local one is deleted at once.
		/// </summary>
		public IConnectStateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for n_OnBluetoothConnectFailed, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_onBluetoothConnectFailed;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the native entry point once through JNINativeWrapper.CreateDelegate and hands back
		/// the same delegate on every later call.
		/// </summary>
		static Delegate GetOnBluetoothConnectFailedHandler ()
		{
			if (cb_onBluetoothConnectFailed == null)
				cb_onBluetoothConnectFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBluetoothConnectFailed);
			return cb_onBluetoothConnectFailed;
		}

		/// <summary>
		/// Entry point for calls arriving from Java; DoNotTransfer leaves ownership of native__this
		/// with the caller while the managed listener behind it is resolved and invoked.
		/// </summary>
		static void n_OnBluetoothConnectFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Obrazo.Sdk.Lib.Interfaces.IConnectStateListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.IConnectStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBluetoothConnectFailed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onBluetoothConnectFailed; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onBluetoothConnectFailed;
		/// <summary>
		/// Looks up the no-argument void method on class_ref on first use and calls it on Handle;
		/// the lookup needs class_ref, so it relies on the constructor having run and on Dispose
		/// not having cleared it yet.
		/// </summary>
		public void OnBluetoothConnectFailed ()
		{
			if (id_onBluetoothConnectFailed == IntPtr.Zero)
				id_onBluetoothConnectFailed = JNIEnv.GetMethodID (class_ref, "onBluetoothConnectFailed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onBluetoothConnectFailed);
		}

		/// <summary>
		/// Cached delegate for n_OnBluetoothConnectSuccess, created lazily like
		/// cb_onBluetoothConnectFailed.
		/// </summary>
		static Delegate cb_onBluetoothConnectSuccess;
#pragma warning disable 0169
		static Delegate GetOnBluetoothConnectSuccessHandler ()
		{
			if (cb_onBluetoothConnectSuccess == null)
				cb_onBluetoothConnectSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBluetoothConnectSuccess);
			return cb_onBluetoothConnectSuccess;
		}

		/// <summary>
		/// Same route as n_OnBluetoothConnectFailed, ending in OnBluetoothConnectSuccess on the
		/// managed listener.
		/// </summary>
		static void n_OnBluetoothConnectSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Obrazo.Sdk.Lib.Interfaces.IConnectStateListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.IConnectStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBluetoothConnectSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onBluetoothConnectSuccess;
		/// <summary>
		/// Caches the method ID for onBluetoothConnectSuccess on first call, then calls the Java
		/// method with no arguments.
		/// </summary>
		public void OnBluetoothConnectSuccess ()
		{
			if (id_onBluetoothConnectSuccess == IntPtr.Zero)
				id_onBluetoothConnectSuccess = JNIEnv.GetMethodID (class_ref, "onBluetoothConnectSuccess", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onBluetoothConnectSuccess);
		}

		/// <summary>
		/// Cached delegate for n_OnBluetoothDisconnected, created on first request.
		/// </summary>
		static Delegate cb_onBluetoothDisconnected;
#pragma warning disable 0169
		static Delegate GetOnBluetoothDisconnectedHandler ()
		{
			if (cb_onBluetoothDisconnected == null)
				cb_onBluetoothDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBluetoothDisconnected);
			return cb_onBluetoothDisconnected;
		}

		/// <summary>
		/// Resolves the managed listener for native__this without taking ownership and calls its
		/// OnBluetoothDisconnected.
		/// </summary>
		static void n_OnBluetoothDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Obrazo.Sdk.Lib.Interfaces.IConnectStateListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.IConnectStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBluetoothDisconnected ();
		}
#pragma warning restore 0169

		IntPtr id_onBluetoothDisconnected;
		/// <summary>
		/// Lazily finds onBluetoothDisconnected with signature "()V" and calls it on the wrapped
		/// object.
		/// </summary>
		public void OnBluetoothDisconnected ()
		{
			if (id_onBluetoothDisconnected == IntPtr.Zero)
				id_onBluetoothDisconnected = JNIEnv.GetMethodID (class_ref, "onBluetoothDisconnected", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onBluetoothDisconnected);
		}

		/// <summary>
		/// Looked up once when the type is initialized; Validate checks every incoming handle
		/// against this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("obrazo/sdk/lib/interfaces/ConnectStateListener");
	}

}
