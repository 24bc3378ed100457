/*
 * Gives .NET code access to the Java class CLBBReaderHandler and to its nested listener, so
 * managed code can drive a card reader and printer handler that is implemented in Java. Calls
 * cross the boundary in two directions. Each public virtual method packs its arguments into JNI
 * values and invokes the Java method of the same name. Each static n_ method is the entry Java
 * uses when a managed subclass overrides that method: it turns JNI handles into managed objects
 * and dispatches to the override. Each class keeps a static _members cache of its Java class and
 * method IDs, and lazily built cb_ delegate caches that its own entry points share.
 */
using Android.Content;
using Android.Bluetooth;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using System;
using System.Collections.Generic;
using Android.Graphics;

using Com.Bbpos.Bbdevice;
using Com.Jalrania.Android.Sdk.Companion.Reader;
using Com.Jalrania.Android.Sdk.Payment;
using Com.Jalrania.Android.Sdk.Payment.Noncash;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Model;
using Com.Jalrania.Android.Sdk.Bean;

namespace Com.Jalrania.Android.Sdk.Companion.Hybrid
{
    /// <summary>
    /// Binds the Java class named in the attribute. DoNotGenerateAcw set to true tells the Android
    /// build not to emit a Java callable wrapper for this exact type, because the Java class
    /// already exists in the Java library. A managed subclass still gets its own wrapper class.
    /// Through that wrapper the n_ entry points receive calls from Java for any methods the
    /// subclass overrides.
    /// </summary>
    [Register("com/jalrania/android/sdk/companion/hybrid/CLBBReaderHandler", DoNotGenerateAcw = true)]
    public class CLBBReaderHandler : Java.Lang.Object, ICLReaderController, ICLPrinterController
    {
        /// <summary>
        /// Binds the Java listener declared inside CLBBReaderHandler. The dollar sign in the JNI
        /// name is how Java names a nested class, so the string must keep it exactly. When Java
        /// invokes a callback on an instance of a managed subclass that overrides it, the override
        /// receives the event through the matching n_ method.
        /// </summary>
        [Register("com/jalrania/android/sdk/companion/hybrid/CLBBReaderHandler$CLBBDeviceListener", DoNotGenerateAcw = true)]
        public class CLBBDeviceListener : Java.Lang.Object
        {
            /// <summary>
            /// Caches the Java class lookup and the JNI method IDs for the listener. Entries are
            /// keyed by the name-and-descriptor strings passed to InstanceMethods. This cache is
            /// separate from the outer class's _members because methods are resolved against the
            /// class whose JNI name appears here. A misspelt name or descriptor only shows up as a
            /// failure the first time that member is used.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalrania/android/sdk/companion/hybrid/CLBBReaderHandler$CLBBDeviceListener", typeof(CLBBDeviceListener));

            /// <summary>
            /// Raw JNI handle of the listener's Java class. It is read from the cached peer type
            /// rather than looked up on each access.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Hands the cache above to Java.Interop, so base-class helpers resolve members against
            /// the listener class and not against java.lang.Object.
            /// </summary>
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Works together with ThresholdType to tell InvokeVirtualVoidMethod where the bound
            /// Java class sits. When the runtime type of this instance is exactly ThresholdType,
            /// the call is dispatched virtually in Java. When it is a managed subclass, the call is
            /// made non-virtually on this class. That way a C# override that calls base reaches the
            /// Java code instead of bouncing back into itself.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type paired with ThresholdClass. A subclass inherits this value unchanged,
            /// so comparing it with GetType() is how the call helpers detect that they are running
            /// for a subclass.
            /// </summary>
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap a Java listener instance that already exists. The
            /// transfer argument says whether this wrapper takes over the given JNI reference or
            /// leaves it with the caller.
            /// </summary>
            protected CLBBDeviceListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Maps the Java this pointer of an incoming call to its managed peer, creating a
            /// wrapper if none is registered yet. DoNotTransfer is used because the reference
            /// belongs to the JNI frame of the call and is released when that call returns.
            /// </summary>
            static CLBBDeviceListener Self(IntPtr jnienv, IntPtr native__this)
            {
                return Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            }

            /// <summary>
            /// Holds the marshalling delegate for onAudioAutoConfigCompleted once it has been
            /// built. Keeping it in a static field stops the garbage collector from reclaiming a
            /// delegate whose function pointer the Java side keeps using.
            /// </summary>
            static Delegate cb_onAudioAutoConfigCompleted;
            /// <summary>
            /// Its name is the third argument of the Register attribute on
            /// OnAudioAutoConfigCompleted, and the runtime looks it up by that name when it
            /// registers a managed override. JNINativeWrapper.CreateDelegate wraps the entry point
            /// so that a managed exception becomes a pending Java exception instead of unwinding
            /// through native frames. The ?? builds the delegate on first request and reuses it
            /// afterwards.
            /// </summary>
            static Delegate GetOnAudioAutoConfigCompleted_ZLjava_lang_String_Handler()
            {
                return cb_onAudioAutoConfigCompleted ?? (cb_onAudioAutoConfigCompleted = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnAudioAutoConfigCompleted)));
            }
            /// <summary>
            /// Entry point for a managed override. The JNI boolean arrives as a C# bool. The
            /// java.lang.String handle is read into a managed string without taking ownership. The
            /// virtual call then reaches the override.
            /// </summary>
            static void n_OnAudioAutoConfigCompleted(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_s)
            {
                Self(jnienv, native__this).OnAudioAutoConfigCompleted(b, JNIEnv.GetString(native_s, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onAudioAutoConfigCompleted", "(ZLjava/lang/String;)V", "GetOnAudioAutoConfigCompleted_ZLjava_lang_String_Handler")]
            public virtual unsafe void OnAudioAutoConfigCompleted(bool b, string s)
            {
                // Creates a JNI local reference to a new Java string built from s. The finally
                // block deletes it even if the Java method throws.
                IntPtr nativeText = JNIEnv.NewString(s);
                try
                {
                    // The argument block lives on the stack only for this call. Slot order must
                    // follow the descriptor, Z then Ljava/lang/String;. Swapping the slots would
                    // hand Java a boolean where it expects an object reference.
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(b);
                    args[1] = new JniArgumentValue(nativeText);
                    // The key is the method name, a dot, then the JNI descriptor. _members
                    // resolves the method ID on first use and caches it. A descriptor that differs
                    // from the Java declaration fails at that point, not at startup.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onAudioAutoConfigCompleted.(ZLjava/lang/String;)V", this, args);
                }
                finally
                {
                    // Local references count against a per-thread JNI table. Freeing each one here
                    // keeps frequent callbacks on a long-lived thread from filling that table.
                    JNIEnv.DeleteLocalRef(nativeText);
                }
            }

            static Delegate cb_onAudioAutoConfigProgressUpdate;
            /// <summary>
            /// Same lazy, reused delegate pattern, this time for the progress callback, whose only
            /// argument is a Java double (D).
            /// </summary>
            static Delegate GetOnAudioAutoConfigProgressUpdate_DHandler()
            {
                return cb_onAudioAutoConfigProgressUpdate ?? (cb_onAudioAutoConfigProgressUpdate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double>(n_OnAudioAutoConfigProgressUpdate)));
            }
            /// <summary>
            /// A Java double maps directly to a C# double, so nothing is converted and no reference
            /// has to be released.
            /// </summary>
            static void n_OnAudioAutoConfigProgressUpdate(IntPtr jnienv, IntPtr native__this, double v)
            {
                Self(jnienv, native__this).OnAudioAutoConfigProgressUpdate(v);
            }

            [Register("onAudioAutoConfigProgressUpdate", "(D)V", "GetOnAudioAutoConfigProgressUpdate_DHandler")]
            public virtual unsafe void OnAudioAutoConfigProgressUpdate(double v)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(v);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onAudioAutoConfigProgressUpdate.(D)V", this, args);
            }

            static Delegate cb_onAudioDevicePlugged;
            static Delegate GetOnAudioDevicePluggedHandler()
            {
                // onAudioDevicePlugged has no Java parameters, so the delegate type carries only
                // the JNIEnv pointer and the this handle.
                return cb_onAudioDevicePlugged ?? (cb_onAudioDevicePlugged = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnAudioDevicePlugged)));
            }
            static void n_OnAudioDevicePlugged(IntPtr jnienv, IntPtr native__this)
            {
                // Nothing to convert, so the entry point goes straight from peer lookup to the
                // virtual method.
                Self(jnienv, native__this).OnAudioDevicePlugged();
            }

            [Register("onAudioDevicePlugged", "()V", "GetOnAudioDevicePluggedHandler")]
            public virtual unsafe void OnAudioDevicePlugged()
            {
                // Passing null as the argument block is how a parameterless Java method is
                // invoked. The ()V descriptor in the key must agree with that.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onAudioDevicePlugged.()V", this, null);
            }

            static Delegate cb_onAudioDeviceUnplugged;
            static Delegate GetOnAudioDeviceUnpluggedHandler()
            {
                // Delegate cache for the unplug event, built the same way as the plug event's.
                return cb_onAudioDeviceUnplugged ?? (cb_onAudioDeviceUnplugged = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnAudioDeviceUnplugged)));
            }
            static void n_OnAudioDeviceUnplugged(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnAudioDeviceUnplugged();
            }

            [Register("onAudioDeviceUnplugged", "()V", "GetOnAudioDeviceUnpluggedHandler")]
            public virtual unsafe void OnAudioDeviceUnplugged()
            {
                // Counterpart of OnAudioDevicePlugged with the same empty descriptor. A subclass
                // that overrides both sees the two plug-state transitions.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onAudioDeviceUnplugged.()V", this, null);
            }

            static Delegate cb_onBTConnected;
            static Delegate GetOnBTConnected_Landroid_bluetooth_BluetoothDevice_Handler()
            {
                // The third IntPtr in the delegate type is the android.bluetooth.BluetoothDevice
                // handle Java passes in.
                return cb_onBTConnected ?? (cb_onBTConnected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnBTConnected)));
            }
            static void n_OnBTConnected(IntPtr jnienv, IntPtr native__this, IntPtr native_bluetoothDevice)
            {
                // GetObject returns the managed BluetoothDevice wrapper already registered for
                // this Java object, or creates one. DoNotTransfer leaves the JNI reference with
                // the calling frame.
                Self(jnienv, native__this).OnBTConnected(Java.Lang.Object.GetObject<BluetoothDevice>(native_bluetoothDevice, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onBTConnected", "(Landroid/bluetooth/BluetoothDevice;)V", "GetOnBTConnected_Landroid_bluetooth_BluetoothDevice_Handler")]
            public virtual unsafe void OnBTConnected(BluetoothDevice bluetoothDevice)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null device is sent as a zero handle, which the Java method receives as null.
                args[0] = new JniArgumentValue(bluetoothDevice == null ? IntPtr.Zero : bluetoothDevice.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBTConnected.(Landroid/bluetooth/BluetoothDevice;)V", this, args);
                // Keeps the managed BluetoothDevice reachable until the Java call has returned.
                // Without it the collector could finalize the wrapper mid-call and release the
                // handle Java is still reading.
                GC.KeepAlive(bluetoothDevice);
            }

            static Delegate cb_onBTDisconnected;
            static Delegate GetOnBTDisconnectedHandler()
            {
                // Delegate cache for the disconnect event, which carries no device argument.
                return cb_onBTDisconnected ?? (cb_onBTDisconnected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnBTDisconnected)));
            }
            static void n_OnBTDisconnected(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnBTDisconnected();
            }

            [Register("onBTDisconnected", "()V", "GetOnBTDisconnectedHandler")]
            public virtual unsafe void OnBTDisconnected()
            {
                // Disconnection passes no device, so a subclass that tracks which device is
                // connected has to remember the one received in OnBTConnected.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBTDisconnected.()V", this, null);
            }

            static Delegate cb_onBTReturnScanResults;
            static Delegate GetOnBTReturnScanResults_Ljava_util_List_Handler()
            {
                // Scan results arrive as one java.util.List handle, so the delegate has a single
                // extra IntPtr.
                return cb_onBTReturnScanResults ?? (cb_onBTReturnScanResults = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnBTReturnScanResults)));
            }
            static void n_OnBTReturnScanResults(IntPtr jnienv, IntPtr native__this, IntPtr native_list)
            {
                // FromJniHandle wraps the Java list as an IList<BluetoothDevice> without taking
                // ownership of the handle. Each element reaches the override as a BluetoothDevice.
                Self(jnienv, native__this).OnBTReturnScanResults(JavaList<BluetoothDevice>.FromJniHandle(native_list, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onBTReturnScanResults", "(Ljava/util/List;)V", "GetOnBTReturnScanResults_Ljava_util_List_Handler")]
            public virtual unsafe void OnBTReturnScanResults(IList<BluetoothDevice> list)
            {
                // Obtains a local reference to a java.util.List for the managed list, so the Java
                // side sees a List whatever IList implementation the caller passes. That reference
                // is freed in finally.
                IntPtr nativeList = JavaList<BluetoothDevice>.ToLocalJniHandle(list);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeList);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onBTReturnScanResults.(Ljava/util/List;)V", this, args);
                }
                finally
                {
                    // Deletes the list reference even when the Java method throws, so repeated
                    // scan reports do not accumulate local references.
                    JNIEnv.DeleteLocalRef(nativeList);
                    // Keeps the managed list reachable until after the Java call, for the same
                    // reason the single-object callbacks call KeepAlive.
                    GC.KeepAlive(list);
                }
            }

            static Delegate cb_onBTScanStopped;
            static Delegate GetOnBTScanStoppedHandler()
            {
                // Delegate cache for the scan-stopped event.
                return cb_onBTScanStopped ?? (cb_onBTScanStopped = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnBTScanStopped)));
            }
            static void n_OnBTScanStopped(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnBTScanStopped();
            }

            [Register("onBTScanStopped", "()V", "GetOnBTScanStoppedHandler")]
            public virtual unsafe void OnBTScanStopped()
            {
                // No argument block: the Java method takes nothing.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBTScanStopped.()V", this, null);
            }

            static Delegate cb_onBTScanTimeout;
            static Delegate GetOnBTScanTimeoutHandler()
            {
                // Delegate cache for the scan-timeout event, a separate Java method from
                // scan-stopped.
                return cb_onBTScanTimeout ?? (cb_onBTScanTimeout = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnBTScanTimeout)));
            }
            static void n_OnBTScanTimeout(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnBTScanTimeout();
            }

            [Register("onBTScanTimeout", "()V", "GetOnBTScanTimeoutHandler")]
            public virtual unsafe void OnBTScanTimeout()
            {
                // Timeout and explicit stop reach the Java side through separate methods, so a
                // subclass can tell the two endings of a scan apart.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBTScanTimeout.()V", this, null);
            }

            static Delegate cb_onBarcodeReaderConnected;
            static Delegate GetOnBarcodeReaderConnectedHandler()
            {
                // Delegate cache for the barcode-reader connected event.
                return cb_onBarcodeReaderConnected ?? (cb_onBarcodeReaderConnected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnBarcodeReaderConnected)));
            }
            static void n_OnBarcodeReaderConnected(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnBarcodeReaderConnected();
            }

            [Register("onBarcodeReaderConnected", "()V", "GetOnBarcodeReaderConnectedHandler")]
            public virtual unsafe void OnBarcodeReaderConnected()
            {
                // Parameterless forwarder to the Java barcode-reader connected callback.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBarcodeReaderConnected.()V", this, null);
            }

            static Delegate cb_onBarcodeReaderDisconnected;
            static Delegate GetOnBarcodeReaderDisconnectedHandler()
            {
                // Delegate cache for the barcode-reader disconnected event.
                return cb_onBarcodeReaderDisconnected ?? (cb_onBarcodeReaderDisconnected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnBarcodeReaderDisconnected)));
            }
            static void n_OnBarcodeReaderDisconnected(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnBarcodeReaderDisconnected();
            }

            [Register("onBarcodeReaderDisconnected", "()V", "GetOnBarcodeReaderDisconnectedHandler")]
            public virtual unsafe void OnBarcodeReaderDisconnected()
            {
                // Parameterless counterpart of OnBarcodeReaderConnected.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBarcodeReaderDisconnected.()V", this, null);
            }

            static Delegate cb_onDeviceHere;
            static Delegate GetOnDeviceHere_ZHandler()
            {
                // The delegate type carries one bool for the presence flag.
                return cb_onDeviceHere ?? (cb_onDeviceHere = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_OnDeviceHere)));
            }
            static void n_OnDeviceHere(IntPtr jnienv, IntPtr native__this, bool isPresent)
            {
                // isPresent is forwarded unchanged, so both true and false reach the same
                // override.
                Self(jnienv, native__this).OnDeviceHere(isPresent);
            }

            [Register("onDeviceHere", "(Z)V", "GetOnDeviceHere_ZHandler")]
            public virtual unsafe void OnDeviceHere(bool isPresent)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A single boolean slot matching the (Z)V descriptor.
                args[0] = new JniArgumentValue(isPresent);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onDeviceHere.(Z)V", this, args);
            }

            static Delegate cb_onDeviceReset;
            static Delegate GetOnDeviceResetHandler()
            {
                // Delegate cache for the device-reset event.
                return cb_onDeviceReset ?? (cb_onDeviceReset = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnDeviceReset)));
            }
            static void n_OnDeviceReset(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnDeviceReset();
            }

            [Register("onDeviceReset", "()V", "GetOnDeviceResetHandler")]
            public virtual unsafe void OnDeviceReset()
            {
                // Parameterless forwarder for onDeviceReset.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onDeviceReset.()V", this, null);
            }

            static Delegate cb_onEnterStandbyMode;
            static Delegate GetOnEnterStandbyModeHandler()
            {
                // Delegate cache for the standby event.
                return cb_onEnterStandbyMode ?? (cb_onEnterStandbyMode = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnEnterStandbyMode)));
            }
            static void n_OnEnterStandbyMode(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnEnterStandbyMode();
            }

            [Register("onEnterStandbyMode", "()V", "GetOnEnterStandbyModeHandler")]
            public virtual unsafe void OnEnterStandbyMode()
            {
                // Parameterless forwarder for onEnterStandbyMode.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onEnterStandbyMode.()V", this, null);
            }

            static Delegate cb_onNoAudioDeviceDetected;
            static Delegate GetOnNoAudioDeviceDetectedHandler()
            {
                // Delegate cache for the no-audio-device event.
                return cb_onNoAudioDeviceDetected ?? (cb_onNoAudioDeviceDetected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnNoAudioDeviceDetected)));
            }
            static void n_OnNoAudioDeviceDetected(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnNoAudioDeviceDetected();
            }

            [Register("onNoAudioDeviceDetected", "()V", "GetOnNoAudioDeviceDetectedHandler")]
            public virtual unsafe void OnNoAudioDeviceDetected()
            {
                // Parameterless forwarder for onNoAudioDeviceDetected.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onNoAudioDeviceDetected.()V", this, null);
            }

            static Delegate cb_onPowerButtonPressed;
            static Delegate GetOnPowerButtonPressedHandler()
            {
                // Delegate cache for the power-button event.
                return cb_onPowerButtonPressed ?? (cb_onPowerButtonPressed = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnPowerButtonPressed)));
            }
            static void n_OnPowerButtonPressed(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnPowerButtonPressed();
            }

            [Register("onPowerButtonPressed", "()V", "GetOnPowerButtonPressedHandler")]
            public virtual unsafe void OnPowerButtonPressed()
            {
                // Parameterless forwarder for onPowerButtonPressed.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onPowerButtonPressed.()V", this, null);
            }

            static Delegate cb_onPowerDown;
            static Delegate GetOnPowerDownHandler()
            {
                // Delegate cache for the power-down event.
                return cb_onPowerDown ?? (cb_onPowerDown = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnPowerDown)));
            }
            static void n_OnPowerDown(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnPowerDown();
            }

            [Register("onPowerDown", "()V", "GetOnPowerDownHandler")]
            public virtual unsafe void OnPowerDown()
            {
                // Parameterless forwarder for onPowerDown; it is a separate Java method from
                // onPowerButtonPressed.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onPowerDown.()V", this, null);
            }

            static Delegate cb_onPrintDataCancelled;
            static Delegate GetOnPrintDataCancelledHandler()
            {
                // Delegate cache for the print-cancelled event.
                return cb_onPrintDataCancelled ?? (cb_onPrintDataCancelled = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnPrintDataCancelled)));
            }
            static void n_OnPrintDataCancelled(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnPrintDataCancelled();
            }

            [Register("onPrintDataCancelled", "()V", "GetOnPrintDataCancelledHandler")]
            public virtual unsafe void OnPrintDataCancelled()
            {
                // Parameterless forwarder for onPrintDataCancelled.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onPrintDataCancelled.()V", this, null);
            }

            static Delegate cb_onPrintDataEnd;
            static Delegate GetOnPrintDataEndHandler()
            {
                // Delegate cache for the print-end event.
                return cb_onPrintDataEnd ?? (cb_onPrintDataEnd = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnPrintDataEnd)));
            }
            static void n_OnPrintDataEnd(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnPrintDataEnd();
            }

            [Register("onPrintDataEnd", "()V", "GetOnPrintDataEndHandler")]
            public virtual unsafe void OnPrintDataEnd()
            {
                // Parameterless forwarder for onPrintDataEnd; a print run can end through this
                // method or through onPrintDataCancelled.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onPrintDataEnd.()V", this, null);
            }

            static Delegate cb_onRequestClearDisplay;
            static Delegate GetOnRequestClearDisplayHandler()
            {
                // Delegate cache for the clear-display request.
                return cb_onRequestClearDisplay ?? (cb_onRequestClearDisplay = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnRequestClearDisplay)));
            }
            static void n_OnRequestClearDisplay(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnRequestClearDisplay();
            }

            [Register("onRequestClearDisplay", "()V", "GetOnRequestClearDisplayHandler")]
            public virtual unsafe void OnRequestClearDisplay()
            {
                // Parameterless forwarder for onRequestClearDisplay.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onRequestClearDisplay.()V", this, null);
            }

            static Delegate cb_onRequestDisplayAsterisk;
            static Delegate GetOnRequestDisplayAsterisk_IHandler()
            {
                // The delegate type carries one Java int (I).
                return cb_onRequestDisplayAsterisk ?? (cb_onRequestDisplayAsterisk = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_OnRequestDisplayAsterisk)));
            }
            static void n_OnRequestDisplayAsterisk(IntPtr jnienv, IntPtr native__this, int i)
            {
                // The int is forwarded without range checks; whatever count Java sends reaches the
                // override as is.
                Self(jnienv, native__this).OnRequestDisplayAsterisk(i);
            }

            [Register("onRequestDisplayAsterisk", "(I)V", "GetOnRequestDisplayAsterisk_IHandler")]
            public virtual unsafe void OnRequestDisplayAsterisk(int i)
            {
                // A single int slot matching the (I)V descriptor.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(i);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onRequestDisplayAsterisk.(I)V", this, args);
            }

            static Delegate cb_onRequestFinalConfirm;
            static Delegate GetOnRequestFinalConfirmHandler()
            {
                // Delegate cache for the final-confirm request.
                return cb_onRequestFinalConfirm ?? (cb_onRequestFinalConfirm = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnRequestFinalConfirm)));
            }
            static void n_OnRequestFinalConfirm(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnRequestFinalConfirm();
            }

            [Register("onRequestFinalConfirm", "()V", "GetOnRequestFinalConfirmHandler")]
            public virtual unsafe void OnRequestFinalConfirm()
            {
                // Parameterless forwarder for onRequestFinalConfirm.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onRequestFinalConfirm.()V", this, null);
            }

            static Delegate cb_onRequestOnlineProcess;
            static Delegate GetOnRequestOnlineProcess_Ljava_lang_String_Handler()
            {
                // The delegate type carries the string handle of the tlv argument.
                return cb_onRequestOnlineProcess ?? (cb_onRequestOnlineProcess = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnRequestOnlineProcess)));
            }
            static void n_OnRequestOnlineProcess(IntPtr jnienv, IntPtr native__this, IntPtr native_tlv)
            {
                // The tlv text is read into a managed string, and the Java reference stays owned
                // by the calling frame.
                Self(jnienv, native__this).OnRequestOnlineProcess(JNIEnv.GetString(native_tlv, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onRequestOnlineProcess", "(Ljava/lang/String;)V", "GetOnRequestOnlineProcess_Ljava_lang_String_Handler")]
            public virtual unsafe void OnRequestOnlineProcess(string tlv)
            {
                // Creates a Java string from tlv for the call; the finally block below deletes it.
                IntPtr nativeText = JNIEnv.NewString(tlv);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeText);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onRequestOnlineProcess.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Releases the string reference whether or not the Java method returned
                    // normally.
                    JNIEnv.DeleteLocalRef(nativeText);
                }
            }

            static Delegate cb_onRequestPrintData;
            static Delegate GetOnRequestPrintData_IZHandler()
            {
                // The delegate type carries an int and then a bool, in the order of the (IZ)V
                // descriptor.
                return cb_onRequestPrintData ?? (cb_onRequestPrintData = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, bool>(n_OnRequestPrintData)));
            }
            static void n_OnRequestPrintData(IntPtr jnienv, IntPtr native__this, int index, bool b)
            {
                // Both values are passed through unchanged, index first, then the flag.
                Self(jnienv, native__this).OnRequestPrintData(index, b);
            }

            [Register("onRequestPrintData", "(IZ)V", "GetOnRequestPrintData_IZHandler")]
            public virtual unsafe void OnRequestPrintData(int index, bool b)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(index);
                args[1] = new JniArgumentValue(b);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onRequestPrintData.(IZ)V", this, args);
            }

            static Delegate cb_onRequestSelectApplication;
            static Delegate GetOnRequestSelectApplication_Ljava_util_ArrayList_Handler()
            {
                // The delegate type carries one handle, which Java declares as
                // java.util.ArrayList.
                return cb_onRequestSelectApplication ?? (cb_onRequestSelectApplication = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnRequestSelectApplication)));
            }
            static void n_OnRequestSelectApplication(IntPtr jnienv, IntPtr native__this, IntPtr native_arrayList)
            {
                // Wraps the Java list as IList<string>, so each element reaches the override as a
                // managed string.
                Self(jnienv, native__this).OnRequestSelectApplication(JavaList<string>.FromJniHandle(native_arrayList, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onRequestSelectApplication", "(Ljava/util/ArrayList;)V", "GetOnRequestSelectApplication_Ljava_util_ArrayList_Handler")]
            public virtual unsafe void OnRequestSelectApplication(IList<string> arrayList)
            {
                // Converts the managed list to a local reference for a Java list. The descriptor
                // names ArrayList, so the Java method is resolved with that parameter type.
                IntPtr nativeList = JavaList<string>.ToLocalJniHandle(arrayList);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeList);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onRequestSelectApplication.(Ljava/util/ArrayList;)V", this, args);
                }
                finally
                {
                    // Deletes the list reference in all cases, then keeps the managed list alive
                    // past the call.
                    JNIEnv.DeleteLocalRef(nativeList);
                    GC.KeepAlive(arrayList);
                }
            }

            static Delegate cb_onRequestSetAmount;
            static Delegate GetOnRequestSetAmountHandler()
            {
                // Delegate cache for the set-amount request.
                return cb_onRequestSetAmount ?? (cb_onRequestSetAmount = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnRequestSetAmount)));
            }
            static void n_OnRequestSetAmount(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnRequestSetAmount();
            }

            [Register("onRequestSetAmount", "()V", "GetOnRequestSetAmountHandler")]
            public virtual unsafe void OnRequestSetAmount()
            {
                // Parameterless forwarder for onRequestSetAmount.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onRequestSetAmount.()V", this, null);
            }

            static Delegate cb_onRequestStartEmv;
            static Delegate GetOnRequestStartEmvHandler()
            {
                // Delegate cache for the start-EMV request.
                return cb_onRequestStartEmv ?? (cb_onRequestStartEmv = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnRequestStartEmv)));
            }
            static void n_OnRequestStartEmv(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnRequestStartEmv();
            }

            [Register("onRequestStartEmv", "()V", "GetOnRequestStartEmvHandler")]
            public virtual unsafe void OnRequestStartEmv()
            {
                // Parameterless forwarder for onRequestStartEmv.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onRequestStartEmv.()V", this, null);
            }

            static Delegate cb_onRequestTerminalTime;
            static Delegate GetOnRequestTerminalTimeHandler()
            {
                // Delegate cache for the terminal-time request.
                return cb_onRequestTerminalTime ?? (cb_onRequestTerminalTime = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnRequestTerminalTime)));
            }
            static void n_OnRequestTerminalTime(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnRequestTerminalTime();
            }

            [Register("onRequestTerminalTime", "()V", "GetOnRequestTerminalTimeHandler")]
            public virtual unsafe void OnRequestTerminalTime()
            {
                // Parameterless forwarder. Its Java return type is void, so any answer to this
                // request has to go back through some other call.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onRequestTerminalTime.()V", this, null);
            }

            static Delegate cb_onReturnAmount;
            static Delegate GetOnReturnAmount_Ljava_util_Hashtable_Handler()
            {
                // The delegate type carries one handle for a java.util.Hashtable.
                return cb_onReturnAmount ?? (cb_onReturnAmount = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReturnAmount)));
            }
            static void n_OnReturnAmount(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
            {
                // Hashtable here is Java.Util.Hashtable through the using directives, not a .NET
                // collection. GetObject wraps the Java table and leaves ownership with the caller.
                Self(jnienv, native__this).OnReturnAmount(Java.Lang.Object.GetObject<Hashtable>(native_data, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnAmount", "(Ljava/util/Hashtable;)V", "GetOnReturnAmount_Ljava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnAmount(Hashtable data)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Because the table is a Java object wrapper, its Handle is passed directly and a
                // null table becomes a zero handle.
                args[0] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnAmount.(Ljava/util/Hashtable;)V", this, args);
                // Keeps the Hashtable wrapper alive until Java has finished with the handle.
                GC.KeepAlive(data);
            }

            static Delegate cb_onReturnAmountConfirmResult;
            static Delegate GetOnReturnAmountConfirmResult_ZHandler()
            {
                // The delegate type carries a single success flag.
                return cb_onReturnAmountConfirmResult ?? (cb_onReturnAmountConfirmResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_OnReturnAmountConfirmResult)));
            }
            static void n_OnReturnAmountConfirmResult(IntPtr jnienv, IntPtr native__this, bool isSuccess)
            {
                // isSuccess is passed through unchanged.
                Self(jnienv, native__this).OnReturnAmountConfirmResult(isSuccess);
            }

            [Register("onReturnAmountConfirmResult", "(Z)V", "GetOnReturnAmountConfirmResult_ZHandler")]
            public virtual unsafe void OnReturnAmountConfirmResult(bool isSuccess)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // One boolean slot for the (Z)V descriptor.
                args[0] = new JniArgumentValue(isSuccess);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnAmountConfirmResult.(Z)V", this, args);
            }

            static Delegate cb_onReturnApduResult;
            static Delegate GetOnReturnApduResult_ZLjava_util_Hashtable_Handler()
            {
                // The delegate type carries a bool followed by a Hashtable handle.
                return cb_onReturnApduResult ?? (cb_onReturnApduResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnReturnApduResult)));
            }
            static void n_OnReturnApduResult(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                // The flag is passed as is and the table is wrapped without ownership. Both reach
                // the override in descriptor order.
                Self(jnienv, native__this).OnReturnApduResult(b, Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnApduResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnApduResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnApduResult(bool b, Hashtable hashtable)
            {
                // Two slots: the boolean first, then the table handle, or zero when hashtable is
                // null.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(b);
                args[1] = new JniArgumentValue(hashtable == null ? IntPtr.Zero : hashtable.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnApduResult.(ZLjava/util/Hashtable;)V", this, args);
                // Only the object argument needs KeepAlive; the boolean is copied into the
                // argument block.
                GC.KeepAlive(hashtable);
            }

            static Delegate cb_onReturnBarcode;
            static Delegate GetOnReturnBarcode_Ljava_lang_String_Handler()
            {
                // Delegate cache for the barcode-value callback, which takes one string.
                return cb_onReturnBarcode ?? (cb_onReturnBarcode = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReturnBarcode)));
            }
            static void n_OnReturnBarcode(IntPtr jnienv, IntPtr native__this, IntPtr native_s)
            {
                // Converts the Java string for the override without taking ownership of its
                // reference.
                Self(jnienv, native__this).OnReturnBarcode(JNIEnv.GetString(native_s, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnBarcode", "(Ljava/lang/String;)V", "GetOnReturnBarcode_Ljava_lang_String_Handler")]
            public virtual unsafe void OnReturnBarcode(string s)
            {
                // Creates a Java string from s for the duration of the call.
                IntPtr nativeText = JNIEnv.NewString(s);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeText);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnBarcode.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Frees the string reference once the Java method has returned or thrown.
                    JNIEnv.DeleteLocalRef(nativeText);
                }
            }

            static Delegate cb_onReturnBatchData;
            static Delegate GetOnReturnBatchData_Ljava_lang_String_Handler()
            {
                // Delegate cache for the batch-data callback, which carries a tlv string.
                return cb_onReturnBatchData ?? (cb_onReturnBatchData = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReturnBatchData)));
            }
            static void n_OnReturnBatchData(IntPtr jnienv, IntPtr native__this, IntPtr native_tlv)
            {
                // Reads the tlv argument into a managed string for the override.
                Self(jnienv, native__this).OnReturnBatchData(JNIEnv.GetString(native_tlv, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnBatchData", "(Ljava/lang/String;)V", "GetOnReturnBatchData_Ljava_lang_String_Handler")]
            public virtual unsafe void OnReturnBatchData(string tlv)
            {
                // Local reference to the Java copy of tlv, freed in finally.
                IntPtr nativeText = JNIEnv.NewString(tlv);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeText);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnBatchData.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Deletes the string reference on every exit path.
                    JNIEnv.DeleteLocalRef(nativeText);
                }
            }

            static Delegate cb_onReturnCAPKDetail;
            static Delegate GetOnReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_Handler()
            {
                // The delegate type carries one handle for a com.bbpos.bbdevice.CAPK object.
                return cb_onReturnCAPKDetail ?? (cb_onReturnCAPKDetail = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReturnCAPKDetail)));
            }
            static void n_OnReturnCAPKDetail(IntPtr jnienv, IntPtr native__this, IntPtr native_capk)
            {
                // Wraps the Java CAPK object in its managed peer from the Com.Bbpos.Bbdevice
                // binding.
                Self(jnienv, native__this).OnReturnCAPKDetail(Java.Lang.Object.GetObject<CAPK>(native_capk, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnCAPKDetail", "(Lcom/bbpos/bbdevice/CAPK;)V", "GetOnReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_Handler")]
            public virtual unsafe void OnReturnCAPKDetail(CAPK capk)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null capk is sent as a zero handle; otherwise the wrapper's own Handle is used
                // and no new reference is made.
                args[0] = new JniArgumentValue(capk == null ? IntPtr.Zero : capk.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnCAPKDetail.(Lcom/bbpos/bbdevice/CAPK;)V", this, args);
                // Keeps the CAPK wrapper alive until the Java call completes.
                GC.KeepAlive(capk);
            }

            static Delegate cb_onReturnCAPKList;
            static Delegate GetOnReturnCAPKList_Ljava_util_List_Handler()
            {
                // The delegate type carries one java.util.List handle of CAPK objects.
                return cb_onReturnCAPKList ?? (cb_onReturnCAPKList = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReturnCAPKList)));
            }
            static void n_OnReturnCAPKList(IntPtr jnienv, IntPtr native__this, IntPtr native_list)
            {
                // Presents the Java list to the override as IList<CAPK>.
                Self(jnienv, native__this).OnReturnCAPKList(JavaList<CAPK>.FromJniHandle(native_list, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnCAPKList", "(Ljava/util/List;)V", "GetOnReturnCAPKList_Ljava_util_List_Handler")]
            public virtual unsafe void OnReturnCAPKList(IList<CAPK> list)
            {
                // Builds a local list reference for the managed CAPK list. It is released in
                // finally and the managed list is kept alive past the call.
                IntPtr nativeList = JavaList<CAPK>.ToLocalJniHandle(list);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeList);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnCAPKList.(Ljava/util/List;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeList);
                    GC.KeepAlive(list);
                }
            }

            static Delegate cb_onReturnCAPKLocation;
            static Delegate GetOnReturnCAPKLocation_Ljava_lang_String_Handler()
            {
                // Delegate cache for the CAPK location callback, which takes one string.
                return cb_onReturnCAPKLocation ?? (cb_onReturnCAPKLocation = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReturnCAPKLocation)));
            }
            static void n_OnReturnCAPKLocation(IntPtr jnienv, IntPtr native__this, IntPtr native_s)
            {
                // Turns the location string into managed text for the override.
                Self(jnienv, native__this).OnReturnCAPKLocation(JNIEnv.GetString(native_s, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnCAPKLocation", "(Ljava/lang/String;)V", "GetOnReturnCAPKLocation_Ljava_lang_String_Handler")]
            public virtual unsafe void OnReturnCAPKLocation(string s)
            {
                // Java string reference for s, deleted after the call.
                IntPtr nativeText = JNIEnv.NewString(s);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeText);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnCAPKLocation.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Releases the string reference on every exit path.
                    JNIEnv.DeleteLocalRef(nativeText);
                }
            }

            static Delegate cb_onReturnCancelCheckCardResult;
            static Delegate GetOnReturnCancelCheckCardResult_ZHandler()
            {
                // Delegate cache for the cancel-check-card result, which carries one flag.
                return cb_onReturnCancelCheckCardResult ?? (cb_onReturnCancelCheckCardResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_OnReturnCancelCheckCardResult)));
            }
            static void n_OnReturnCancelCheckCardResult(IntPtr jnienv, IntPtr native__this, bool isSuccess)
            {
                // Passes the success flag through unchanged.
                Self(jnienv, native__this).OnReturnCancelCheckCardResult(isSuccess);
            }

            [Register("onReturnCancelCheckCardResult", "(Z)V", "GetOnReturnCancelCheckCardResult_ZHandler")]
            public virtual unsafe void OnReturnCancelCheckCardResult(bool isSuccess)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // One boolean slot matching (Z)V.
                args[0] = new JniArgumentValue(isSuccess);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnCancelCheckCardResult.(Z)V", this, args);
            }

            static Delegate cb_onReturnControlLEDResult;
            static Delegate GetOnReturnControlLEDResult_ZLjava_lang_String_Handler()
            {
                // The delegate type carries a bool and a string handle for the LED-control result.
                return cb_onReturnControlLEDResult ?? (cb_onReturnControlLEDResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnReturnControlLEDResult)));
            }
            static void n_OnReturnControlLEDResult(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_s)
            {
                // Converts the string and passes the flag, keeping descriptor order.
                Self(jnienv, native__this).OnReturnControlLEDResult(b, JNIEnv.GetString(native_s, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnControlLEDResult", "(ZLjava/lang/String;)V", "GetOnReturnControlLEDResult_ZLjava_lang_String_Handler")]
            public virtual unsafe void OnReturnControlLEDResult(bool b, string s)
            {
                // Creates the Java string before the try block, so the finally block always has a
                // reference to delete.
                IntPtr nativeText = JNIEnv.NewString(s);
                try
                {
                    // Two slots, boolean then string reference, matching (ZLjava/lang/String;)V.
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(b);
                    args[1] = new JniArgumentValue(nativeText);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnControlLEDResult.(ZLjava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeText);
                }
            }

            static Delegate cb_onReturnDeviceInfo;
            static Delegate GetOnReturnDeviceInfo_Ljava_util_Hashtable_Handler()
            {
                // Delegate cache for the device-info callback, which carries one Hashtable handle.
                return cb_onReturnDeviceInfo ?? (cb_onReturnDeviceInfo = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReturnDeviceInfo)));
            }
            static void n_OnReturnDeviceInfo(IntPtr jnienv, IntPtr native__this, IntPtr native_deviceInfoData)
            {
                // Wraps the device-info table for the override; its entries stay in the Java table
                // and are not copied here.
                Self(jnienv, native__this).OnReturnDeviceInfo(Java.Lang.Object.GetObject<Hashtable>(native_deviceInfoData, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnDeviceInfo", "(Ljava/util/Hashtable;)V", "GetOnReturnDeviceInfo_Ljava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnDeviceInfo(Hashtable deviceInfoData)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Passes the table's Handle, or zero for null.
                args[0] = new JniArgumentValue(deviceInfoData == null ? IntPtr.Zero : deviceInfoData.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnDeviceInfo.(Ljava/util/Hashtable;)V", this, args);
                // Keeps the device-info wrapper alive until after the Java call.
                GC.KeepAlive(deviceInfoData);
            }

            static Delegate cb_onReturnDisableAccountSelectionResult;
            static Delegate GetOnReturnDisableAccountSelectionResult_ZHandler()
            {
                // Delegate cache for the disable-account-selection result.
                return cb_onReturnDisableAccountSelectionResult ?? (cb_onReturnDisableAccountSelectionResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_OnReturnDisableAccountSelectionResult)));
            }
            static void n_OnReturnDisableAccountSelectionResult(IntPtr jnienv, IntPtr native__this, bool b)
            {
                // Passes the result flag unchanged.
                Self(jnienv, native__this).OnReturnDisableAccountSelectionResult(b);
            }

            [Register("onReturnDisableAccountSelectionResult", "(Z)V", "GetOnReturnDisableAccountSelectionResult_ZHandler")]
            public virtual unsafe void OnReturnDisableAccountSelectionResult(bool b)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // One boolean slot matching (Z)V.
                args[0] = new JniArgumentValue(b);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnDisableAccountSelectionResult.(Z)V", this, args);
            }

            static Delegate cb_onReturnDisableInputAmountResult;
            static Delegate GetOnReturnDisableInputAmountResult_ZHandler()
            {
                // Delegate cache for the disable-input-amount result.
                return cb_onReturnDisableInputAmountResult ?? (cb_onReturnDisableInputAmountResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_OnReturnDisableInputAmountResult)));
            }
            static void n_OnReturnDisableInputAmountResult(IntPtr jnienv, IntPtr native__this, bool b)
            {
                // Passes the result flag unchanged.
                Self(jnienv, native__this).OnReturnDisableInputAmountResult(b);
            }

            [Register("onReturnDisableInputAmountResult", "(Z)V", "GetOnReturnDisableInputAmountResult_ZHandler")]
            public virtual unsafe void OnReturnDisableInputAmountResult(bool b)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // One boolean slot matching (Z)V.
                args[0] = new JniArgumentValue(b);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnDisableInputAmountResult.(Z)V", this, args);
            }

            static Delegate cb_onReturnEmvCardDataResult;
            static Delegate GetOnReturnEmvCardDataResult_ZLjava_lang_String_Handler()
            {
                // The delegate type carries a bool and a string for the EMV card-data result.
                return cb_onReturnEmvCardDataResult ?? (cb_onReturnEmvCardDataResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnReturnEmvCardDataResult)));
            }
            static void n_OnReturnEmvCardDataResult(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_s)
            {
                // Converts the string argument and forwards it with the flag.
                Self(jnienv, native__this).OnReturnEmvCardDataResult(b, JNIEnv.GetString(native_s, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnEmvCardDataResult", "(ZLjava/lang/String;)V", "GetOnReturnEmvCardDataResult_ZLjava_lang_String_Handler")]
            public virtual unsafe void OnReturnEmvCardDataResult(bool b, string s)
            {
                // Creates the Java string for s; the finally block deletes it.
                IntPtr nativeText = JNIEnv.NewString(s);
                try
                {
                    // Two slots: the flag at 0 and the string at 1.
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(b);
                    args[1] = new JniArgumentValue(nativeText);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnEmvCardDataResult.(ZLjava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeText);
                }
            }

            static Delegate cb_onReturnEmvCardNumber;
            static Delegate GetOnReturnEmvCardNumber_ZLjava_lang_String_Handler()
            {
                // The delegate type carries a bool and a string for the EMV card-number result.
                return cb_onReturnEmvCardNumber ?? (cb_onReturnEmvCardNumber = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnReturnEmvCardNumber)));
            }
            static void n_OnReturnEmvCardNumber(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_s)
            {
                // Converts the string and forwards it after the flag.
                Self(jnienv, native__this).OnReturnEmvCardNumber(b, JNIEnv.GetString(native_s, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnEmvCardNumber", "(ZLjava/lang/String;)V", "GetOnReturnEmvCardNumber_ZLjava_lang_String_Handler")]
            public virtual unsafe void OnReturnEmvCardNumber(bool b, string s)
            {
                // Local reference for s, released in finally.
                IntPtr nativeText = JNIEnv.NewString(s);
                try
                {
                    // Two slots: the flag at 0 and the string reference at 1.
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(b);
                    args[1] = new JniArgumentValue(nativeText);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnEmvCardNumber.(ZLjava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeText);
                }
            }

            static Delegate cb_onReturnEmvReport;
            static Delegate GetOnReturnEmvReport_Ljava_lang_String_Handler()
            {
                // Delegate cache for the EMV report callback, which takes one string.
                return cb_onReturnEmvReport ?? (cb_onReturnEmvReport = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReturnEmvReport)));
            }
            static void n_OnReturnEmvReport(IntPtr jnienv, IntPtr native__this, IntPtr native_s)
            {
                // Reads the report text into a managed string without owning the reference.
                Self(jnienv, native__this).OnReturnEmvReport(JNIEnv.GetString(native_s, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnEmvReport", "(Ljava/lang/String;)V", "GetOnReturnEmvReport_Ljava_lang_String_Handler")]
            public virtual unsafe void OnReturnEmvReport(string s)
            {
                // Java string for the report, freed in finally.
                IntPtr nativeText = JNIEnv.NewString(s);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeText);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnEmvReport.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeText);
                }
            }

            static Delegate cb_onReturnEmvReportList;
            static Delegate GetOnReturnEmvReportList_Ljava_util_Hashtable_Handler()
            {
                // Delegate cache for the EMV report list, which arrives as a Hashtable rather than
                // a list.
                return cb_onReturnEmvReportList ?? (cb_onReturnEmvReportList = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReturnEmvReportList)));
            }
            static void n_OnReturnEmvReportList(IntPtr jnienv, IntPtr native__this, IntPtr native_hashtable)
            {
                // Wraps the Java Hashtable for the override.
                Self(jnienv, native__this).OnReturnEmvReportList(Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnEmvReportList", "(Ljava/util/Hashtable;)V", "GetOnReturnEmvReportList_Ljava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnEmvReportList(Hashtable hashtable)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Table Handle, or zero when hashtable is null.
                args[0] = new JniArgumentValue(hashtable == null ? IntPtr.Zero : hashtable.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnEmvReportList.(Ljava/util/Hashtable;)V", this, args);
                GC.KeepAlive(hashtable);
            }

            static Delegate cb_onReturnEnableAccountSelectionResult;
            static Delegate GetOnReturnEnableAccountSelectionResult_ZHandler()
            {
                // Delegate cache for the enable-account-selection result.
                return cb_onReturnEnableAccountSelectionResult ?? (cb_onReturnEnableAccountSelectionResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_OnReturnEnableAccountSelectionResult)));
            }
            static void n_OnReturnEnableAccountSelectionResult(IntPtr jnienv, IntPtr native__this, bool b)
            {
                // Passes the flag through; this is a separate Java method from the disable
                // counterpart.
                Self(jnienv, native__this).OnReturnEnableAccountSelectionResult(b);
            }

            [Register("onReturnEnableAccountSelectionResult", "(Z)V", "GetOnReturnEnableAccountSelectionResult_ZHandler")]
            public virtual unsafe void OnReturnEnableAccountSelectionResult(bool b)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // One boolean slot matching (Z)V.
                args[0] = new JniArgumentValue(b);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnEnableAccountSelectionResult.(Z)V", this, args);
            }

            static Delegate cb_onReturnEnableInputAmountResult;
            static Delegate GetOnReturnEnableInputAmountResult_ZHandler()
            {
                // Delegate cache for the enable-input-amount result.
                return cb_onReturnEnableInputAmountResult ?? (cb_onReturnEnableInputAmountResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_OnReturnEnableInputAmountResult)));
            }
            static void n_OnReturnEnableInputAmountResult(IntPtr jnienv, IntPtr native__this, bool b)
            {
                // Passes the flag through unchanged.
                Self(jnienv, native__this).OnReturnEnableInputAmountResult(b);
            }

            [Register("onReturnEnableInputAmountResult", "(Z)V", "GetOnReturnEnableInputAmountResult_ZHandler")]
            public virtual unsafe void OnReturnEnableInputAmountResult(bool b)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // One boolean slot matching (Z)V.
                args[0] = new JniArgumentValue(b);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnEnableInputAmountResult.(Z)V", this, args);
            }

            static Delegate cb_onReturnEncryptDataResult;
            static Delegate GetOnReturnEncryptDataResult_ZLjava_util_Hashtable_Handler()
            {
                // The delegate type carries a success flag and a Hashtable of encrypted-data
                // results.
                return cb_onReturnEncryptDataResult ?? (cb_onReturnEncryptDataResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnReturnEncryptDataResult)));
            }
            static void n_OnReturnEncryptDataResult(IntPtr jnienv, IntPtr native__this, bool isSuccess, IntPtr native_data)
            {
                // Forwards the flag and the wrapped table in descriptor order.
                Self(jnienv, native__this).OnReturnEncryptDataResult(isSuccess, Java.Lang.Object.GetObject<Hashtable>(native_data, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnEncryptDataResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnEncryptDataResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnEncryptDataResult(bool isSuccess, Hashtable data)
            {
                // Two slots: isSuccess, then the table Handle or zero.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(isSuccess);
                args[1] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnEncryptDataResult.(ZLjava/util/Hashtable;)V", this, args);
                // Keeps the data table alive until Java returns.
                GC.KeepAlive(data);
            }

            static Delegate cb_onReturnEncryptPinResult;
            static Delegate GetOnReturnEncryptPinResult_ZLjava_util_Hashtable_Handler()
            {
                // The delegate type carries a flag and a Hashtable for the encrypt-PIN result.
                return cb_onReturnEncryptPinResult ?? (cb_onReturnEncryptPinResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnReturnEncryptPinResult)));
            }
            static void n_OnReturnEncryptPinResult(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                // Forwards both arguments without taking ownership of the table reference.
                Self(jnienv, native__this).OnReturnEncryptPinResult(b, Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnEncryptPinResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnEncryptPinResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnEncryptPinResult(bool b, Hashtable hashtable)
            {
                // Two slots: the boolean, then the table Handle or zero when null.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(b);
                args[1] = new JniArgumentValue(hashtable == null ? IntPtr.Zero : hashtable.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnEncryptPinResult.(ZLjava/util/Hashtable;)V", this, args);
                GC.KeepAlive(hashtable);
            }

            static Delegate cb_onReturnInjectSessionKeyResult;
            static Delegate GetOnReturnInjectSessionKeyResult_ZLjava_util_Hashtable_Handler()
            {
                // The delegate type carries a flag and a Hashtable for the inject-session-key
                // result.
                return cb_onReturnInjectSessionKeyResult ?? (cb_onReturnInjectSessionKeyResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnReturnInjectSessionKeyResult)));
            }
            static void n_OnReturnInjectSessionKeyResult(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                // Forwards the flag and the wrapped table unchanged.
                Self(jnienv, native__this).OnReturnInjectSessionKeyResult(b, Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnInjectSessionKeyResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnInjectSessionKeyResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnInjectSessionKeyResult(bool b, Hashtable hashtable)
            {
                // Two slots in (ZLjava/util/Hashtable;)V order.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(b);
                args[1] = new JniArgumentValue(hashtable == null ? IntPtr.Zero : hashtable.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnInjectSessionKeyResult.(ZLjava/util/Hashtable;)V", this, args);
                GC.KeepAlive(hashtable);
            }

            static Delegate cb_onReturnNfcDataEgalmezaResult;
            static Delegate GetOnReturnNfcDataEgalmezaResult_ZLjava_util_Hashtable_Handler()
            {
                // The delegate type carries a flag and a Hashtable. The Java method name
                // onReturnNfcDataEgalmezaResult must be kept exactly as written, since it is part
                // of the lookup key.
                return cb_onReturnNfcDataEgalmezaResult ?? (cb_onReturnNfcDataEgalmezaResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnReturnNfcDataEgalmezaResult)));
            }
            static void n_OnReturnNfcDataEgalmezaResult(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                // Forwards the flag and the wrapped table.
                Self(jnienv, native__this).OnReturnNfcDataEgalmezaResult(b, Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnNfcDataEgalmezaResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnNfcDataEgalmezaResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnNfcDataEgalmezaResult(bool b, Hashtable hashtable)
            {
                // Two slots: the boolean, then the table Handle or zero.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(b);
                args[1] = new JniArgumentValue(hashtable == null ? IntPtr.Zero : hashtable.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnNfcDataEgalmezaResult.(ZLjava/util/Hashtable;)V", this, args);
                GC.KeepAlive(hashtable);
            }

            static Delegate cb_onReturnPowerOffIccResult;
            static Delegate GetOnReturnPowerOffIccResult_ZHandler()
            {
                // Delegate cache for the power-off result, which carries one flag.
                return cb_onReturnPowerOffIccResult ?? (cb_onReturnPowerOffIccResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_OnReturnPowerOffIccResult)));
            }
            static void n_OnReturnPowerOffIccResult(IntPtr jnienv, IntPtr native__this, bool isSuccess)
            {
                // Passes isSuccess through unchanged.
                Self(jnienv, native__this).OnReturnPowerOffIccResult(isSuccess);
            }

            [Register("onReturnPowerOffIccResult", "(Z)V", "GetOnReturnPowerOffIccResult_ZHandler")]
            public virtual unsafe void OnReturnPowerOffIccResult(bool isSuccess)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // One boolean slot matching (Z)V.
                args[0] = new JniArgumentValue(isSuccess);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnPowerOffIccResult.(Z)V", this, args);
            }

            static Delegate cb_onReturnPowerOnIccResult;
            static Delegate GetOnReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_IHandler()
            {
                // The only callback here with four parameters: a bool, two string handles and an
                // int, in the order of the Java descriptor.
                return cb_onReturnPowerOnIccResult ?? (cb_onReturnPowerOnIccResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr, IntPtr, int>(n_OnReturnPowerOnIccResult)));
            }
            static void n_OnReturnPowerOnIccResult(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_s, IntPtr native_s1, int i)
            {
                // Both strings are converted before the peer lookup. Either may be null from Java
                // and is passed on as received.
                string first = JNIEnv.GetString(native_s, JniHandleOwnership.DoNotTransfer);
                string second = JNIEnv.GetString(native_s1, JniHandleOwnership.DoNotTransfer);
                // Arguments reach the override in the same order Java sent them: b, first, second,
                // i.
                Self(jnienv, native__this).OnReturnPowerOnIccResult(b, first, second, i);
            }

            [Register("onReturnPowerOnIccResult", "(ZLjava/lang/String;Ljava/lang/String;I)V", "GetOnReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_IHandler")]
            public virtual unsafe void OnReturnPowerOnIccResult(bool b, string s, string s1, int i)
            {
                // Both Java strings are created before the try block, so the finally block can
                // delete each one.
                IntPtr nativeFirst = JNIEnv.NewString(s);
                IntPtr nativeSecond = JNIEnv.NewString(s1);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[4];
                    args[0] = new JniArgumentValue(b);
                    args[1] = new JniArgumentValue(nativeFirst);
                    args[2] = new JniArgumentValue(nativeSecond);
                    args[3] = new JniArgumentValue(i);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnPowerOnIccResult.(ZLjava/lang/String;Ljava/lang/String;I)V", this, args);
                }
                finally
                {
                    // Both local references are released, in creation order, after the call.
                    JNIEnv.DeleteLocalRef(nativeFirst);
                    JNIEnv.DeleteLocalRef(nativeSecond);
                }
            }

            static Delegate cb_onReturnReadAIDResult;
            static Delegate GetOnReturnReadAIDResult_Ljava_util_Hashtable_Handler()
            {
                // Delegate cache for the read-AID result, which carries one Hashtable.
                return cb_onReturnReadAIDResult ?? (cb_onReturnReadAIDResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReturnReadAIDResult)));
            }
            static void n_OnReturnReadAIDResult(IntPtr jnienv, IntPtr native__this, IntPtr native_hashtable)
            {
                // Wraps the Java table holding the AID data for the override.
                Self(jnienv, native__this).OnReturnReadAIDResult(Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnReadAIDResult", "(Ljava/util/Hashtable;)V", "GetOnReturnReadAIDResult_Ljava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnReadAIDResult(Hashtable hashtable)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Table Handle, or zero for null.
                args[0] = new JniArgumentValue(hashtable == null ? IntPtr.Zero : hashtable.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnReadAIDResult.(Ljava/util/Hashtable;)V", this, args);
                GC.KeepAlive(hashtable);
            }

            static Delegate cb_onReturnReadGprsSettingsResult;
            static Delegate GetOnReturnReadGprsSettingsResult_ZLjava_util_Hashtable_Handler()
            {
                // The delegate type carries a flag and a Hashtable for the GPRS settings read.
                return cb_onReturnReadGprsSettingsResult ?? (cb_onReturnReadGprsSettingsResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnReturnReadGprsSettingsResult)));
            }
            static void n_OnReturnReadGprsSettingsResult(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                // Forwards the flag and the wrapped table.
                Self(jnienv, native__this).OnReturnReadGprsSettingsResult(b, Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnReadGprsSettingsResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnReadGprsSettingsResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnReadGprsSettingsResult(bool b, Hashtable hashtable)
            {
                // Two slots: the boolean, then the table Handle or zero.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(b);
                args[1] = new JniArgumentValue(hashtable == null ? IntPtr.Zero : hashtable.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnReadGprsSettingsResult.(ZLjava/util/Hashtable;)V", this, args);
                GC.KeepAlive(hashtable);
            }

            static Delegate cb_onReturnReadWiFiSettingsResult;
            static Delegate GetOnReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_Handler()
            {
                // The delegate type carries a flag and a Hashtable for the Wi-Fi settings read.
                return cb_onReturnReadWiFiSettingsResult ?? (cb_onReturnReadWiFiSettingsResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnReturnReadWiFiSettingsResult)));
            }
            static void n_OnReturnReadWiFiSettingsResult(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                // Forwards the flag and the wrapped table.
                Self(jnienv, native__this).OnReturnReadWiFiSettingsResult(b, Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnReadWiFiSettingsResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnReadWiFiSettingsResult(bool b, Hashtable hashtable)
            {
                // Two slots in (ZLjava/util/Hashtable;)V order.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(b);
                args[1] = new JniArgumentValue(hashtable == null ? IntPtr.Zero : hashtable.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnReadWiFiSettingsResult.(ZLjava/util/Hashtable;)V", this, args);
                GC.KeepAlive(hashtable);
            }

            static Delegate cb_onReturnReversalData;
            static Delegate GetOnReturnReversalData_Ljava_lang_String_Handler()
            {
                // Delegate cache for the reversal-data callback, which carries one tlv string.
                return cb_onReturnReversalData ?? (cb_onReturnReversalData = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReturnReversalData)));
            }
            static void n_OnReturnReversalData(IntPtr jnienv, IntPtr native__this, IntPtr native_tlv)
            {
                // Converts the tlv argument to managed text.
                Self(jnienv, native__this).OnReturnReversalData(JNIEnv.GetString(native_tlv, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnReversalData", "(Ljava/lang/String;)V", "GetOnReturnReversalData_Ljava_lang_String_Handler")]
            public virtual unsafe void OnReturnReversalData(string tlv)
            {
                // Java string for tlv, deleted in finally.
                IntPtr nativeText = JNIEnv.NewString(tlv);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeText);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnReversalData.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeText);
                }
            }

            static Delegate cb_onReturnUpdateAIDResult;
            static Delegate GetOnReturnUpdateAIDResult_Ljava_util_Hashtable_Handler()
            {
                // Delegate cache for the update-AID result, which carries one Hashtable.
                return cb_onReturnUpdateAIDResult ?? (cb_onReturnUpdateAIDResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReturnUpdateAIDResult)));
            }
            static void n_OnReturnUpdateAIDResult(IntPtr jnienv, IntPtr native__this, IntPtr native_hashtable)
            {
                // Wraps the result table for the override.
                Self(jnienv, native__this).OnReturnUpdateAIDResult(Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnUpdateAIDResult", "(Ljava/util/Hashtable;)V", "GetOnReturnUpdateAIDResult_Ljava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnUpdateAIDResult(Hashtable hashtable)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Table Handle, or zero for null.
                args[0] = new JniArgumentValue(hashtable == null ? IntPtr.Zero : hashtable.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnUpdateAIDResult.(Ljava/util/Hashtable;)V", this, args);
                GC.KeepAlive(hashtable);
            }

            static Delegate cb_onReturnUpdateCAPKResult;
            static Delegate GetOnReturnUpdateCAPKResult_ZHandler()
            {
                // Delegate cache for the update-CAPK result, which carries only a flag, unlike the
                // table-returning AID update.
                return cb_onReturnUpdateCAPKResult ?? (cb_onReturnUpdateCAPKResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_OnReturnUpdateCAPKResult)));
            }
            static void n_OnReturnUpdateCAPKResult(IntPtr jnienv, IntPtr native__this, bool b)
            {
                // Passes the flag through unchanged.
                Self(jnienv, native__this).OnReturnUpdateCAPKResult(b);
            }

            [Register("onReturnUpdateCAPKResult", "(Z)V", "GetOnReturnUpdateCAPKResult_ZHandler")]
            public virtual unsafe void OnReturnUpdateCAPKResult(bool b)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // One boolean slot matching (Z)V.
                args[0] = new JniArgumentValue(b);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnUpdateCAPKResult.(Z)V", this, args);
            }

            static Delegate cb_onReturnUpdateGprsSettingsResult;
            static Delegate GetOnReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_Handler()
            {
                // The delegate type carries a flag and a Hashtable for the GPRS settings update.
                return cb_onReturnUpdateGprsSettingsResult ?? (cb_onReturnUpdateGprsSettingsResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnReturnUpdateGprsSettingsResult)));
            }
            static void n_OnReturnUpdateGprsSettingsResult(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                // Forwards the flag and the wrapped table.
                Self(jnienv, native__this).OnReturnUpdateGprsSettingsResult(b, Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnUpdateGprsSettingsResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnUpdateGprsSettingsResult(bool b, Hashtable hashtable)
            {
                // Two slots: the boolean, then the table Handle or zero.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(b);
                args[1] = new JniArgumentValue(hashtable == null ? IntPtr.Zero : hashtable.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnUpdateGprsSettingsResult.(ZLjava/util/Hashtable;)V", this, args);
                GC.KeepAlive(hashtable);
            }

            static Delegate cb_onReturnUpdateWiFiSettingsResult;
            static Delegate GetOnReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_Handler()
            {
                // The delegate type carries a flag and a Hashtable for the Wi-Fi settings update.
                return cb_onReturnUpdateWiFiSettingsResult ?? (cb_onReturnUpdateWiFiSettingsResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_OnReturnUpdateWiFiSettingsResult)));
            }
            static void n_OnReturnUpdateWiFiSettingsResult(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                // Forwards the flag and the wrapped table.
                Self(jnienv, native__this).OnReturnUpdateWiFiSettingsResult(b, Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer));
            }

            [Register("onReturnUpdateWiFiSettingsResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnUpdateWiFiSettingsResult(bool b, Hashtable hashtable)
            {
                // Two slots in (ZLjava/util/Hashtable;)V order.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(b);
                args[1] = new JniArgumentValue(hashtable == null ? IntPtr.Zero : hashtable.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onReturnUpdateWiFiSettingsResult.(ZLjava/util/Hashtable;)V", this, args);
                GC.KeepAlive(hashtable);
            }

            static Delegate cb_onSerialConnected;
            static Delegate GetOnSerialConnectedHandler()
            {
                // Delegate cache for the serial-connected event.
                return cb_onSerialConnected ?? (cb_onSerialConnected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnSerialConnected)));
            }
            static void n_OnSerialConnected(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnSerialConnected();
            }

            [Register("onSerialConnected", "()V", "GetOnSerialConnectedHandler")]
            public virtual unsafe void OnSerialConnected()
            {
                // Parameterless forwarder for onSerialConnected.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onSerialConnected.()V", this, null);
            }

            static Delegate cb_onSerialDisconnected;
            static Delegate GetOnSerialDisconnectedHandler()
            {
                // Delegate cache for the serial-disconnected event.
                return cb_onSerialDisconnected ?? (cb_onSerialDisconnected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnSerialDisconnected)));
            }
            static void n_OnSerialDisconnected(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnSerialDisconnected();
            }

            [Register("onSerialDisconnected", "()V", "GetOnSerialDisconnectedHandler")]
            public virtual unsafe void OnSerialDisconnected()
            {
                // Parameterless counterpart of OnSerialConnected.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onSerialDisconnected.()V", this, null);
            }

            static Delegate cb_onSessionInitialized;
            static Delegate GetOnSessionInitializedHandler()
            {
                // Delegate cache for the session-initialized event.
                return cb_onSessionInitialized ?? (cb_onSessionInitialized = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnSessionInitialized)));
            }
            static void n_OnSessionInitialized(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnSessionInitialized();
            }

            [Register("onSessionInitialized", "()V", "GetOnSessionInitializedHandler")]
            public virtual unsafe void OnSessionInitialized()
            {
                // Parameterless forwarder for onSessionInitialized.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onSessionInitialized.()V", this, null);
            }

            static Delegate cb_onUsbConnected;
            static Delegate GetOnUsbConnectedHandler()
            {
                // Delegate cache for the USB-connected event.
                return cb_onUsbConnected ?? (cb_onUsbConnected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnUsbConnected)));
            }
            static void n_OnUsbConnected(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnUsbConnected();
            }

            [Register("onUsbConnected", "()V", "GetOnUsbConnectedHandler")]
            public virtual unsafe void OnUsbConnected()
            {
                // Parameterless forwarder for onUsbConnected.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onUsbConnected.()V", this, null);
            }

            static Delegate cb_onUsbDisconnected;
            static Delegate GetOnUsbDisconnectedHandler()
            {
                // Delegate cache for the USB-disconnected event.
                return cb_onUsbDisconnected ?? (cb_onUsbDisconnected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnUsbDisconnected)));
            }
            static void n_OnUsbDisconnected(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnUsbDisconnected();
            }

            [Register("onUsbDisconnected", "()V", "GetOnUsbDisconnectedHandler")]
            public virtual unsafe void OnUsbDisconnected()
            {
                // Parameterless counterpart of OnUsbConnected.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onUsbDisconnected.()V", this, null);
            }

            static Delegate cb_onWaitingReprintOrPrintNext;
            static Delegate GetOnWaitingReprintOrPrintNextHandler()
            {
                // Delegate cache for the last listener callback, which takes no arguments.
                return cb_onWaitingReprintOrPrintNext ?? (cb_onWaitingReprintOrPrintNext = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnWaitingReprintOrPrintNext)));
            }
            static void n_OnWaitingReprintOrPrintNext(IntPtr jnienv, IntPtr native__this)
            {
                Self(jnienv, native__this).OnWaitingReprintOrPrintNext();
            }

            [Register("onWaitingReprintOrPrintNext", "()V", "GetOnWaitingReprintOrPrintNextHandler")]
            public virtual unsafe void OnWaitingReprintOrPrintNext()
            {
                // Parameterless forwarder for onWaitingReprintOrPrintNext, the final Java listener
                // method bound here.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onWaitingReprintOrPrintNext.()V", this, null);
            }

        }

        /// <summary>
        /// Member cache for the outer Java class. Every controller method below resolves its method
        /// ID here by name and descriptor, independently of the listener's cache.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalrania/android/sdk/companion/hybrid/CLBBReaderHandler", typeof(CLBBReaderHandler));

        /// <summary>
        /// Raw handle of the outer Java class, taken from the cached peer type.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Points Java.Interop at the outer class's cache, so base helpers resolve members against
        /// CLBBReaderHandler.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Same threshold rule as the listener: an instance of exactly this type calls Java
        /// virtually, while a managed subclass calls this class's implementation non-virtually.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed side of the threshold pair. A subclass inherits it, which lets the helpers tell
        /// the two cases apart.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java CLBBReaderHandler instance on behalf of the runtime. It never
        /// calls a Java constructor.
        /// </summary>
        protected CLBBReaderHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Maps to the Java constructor that takes only an android.content.Context.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe CLBBReaderHandler(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;)V";
            // If a handle is already set, the Java object exists, for example when Java
            // constructed a managed subclass and the runtime activated it. Creating a second
            // instance would then be wrong, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null context is passed as a zero handle, so the Java constructor receives null.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            // For this exact type, StartCreateInstance runs the Java constructor. For a managed
            // subclass it allocates an instance of the subclass's Java class, and
            // FinishCreateInstance runs the constructor later.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            // Registers the new Java object as this wrapper's peer and takes ownership of the
            // local reference. This has to happen before FinishCreateInstance, so that callbacks
            // made during Java construction can find the managed peer.
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction for the subclass case. For this exact type the instance was
            // already built in the previous steps.
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Keeps the context wrapper alive until the Java constructor is done with its handle.
            GC.KeepAlive(context);
        }

        /// <summary>
        /// Maps to the Java constructor that also takes the payment flow, declared as
        /// com.jalrania.android.sdk.payment.noncash.ICLPaymentFlow.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V", "")]
        public unsafe CLBBReaderHandler(Context context, ICLPaymentFlow trxFlow) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V";
            // Same early return as the single-argument constructor when the Java peer already
            // exists.
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            // trxFlow is an interface wrapper whose Handle is passed directly; a null flow becomes
            // a zero handle.
            args[1] = new JniArgumentValue(trxFlow == null ? IntPtr.Zero : trxFlow.Handle);
            // Two-phase creation as above, with the two-argument descriptor used consistently in
            // all three calls.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Both object arguments are kept alive until the Java constructor has returned.
            GC.KeepAlive(context);
            GC.KeepAlive(trxFlow);
        }

        /// <summary>
        /// Looks up the managed CLBBReaderHandler peer for an incoming Java call without taking
        /// ownership of the this reference.
        /// </summary>
        static CLBBReaderHandler Self(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<CLBBReaderHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        static Delegate cb_cancelReadingCheckingHandler;
        static Delegate GetCancelReadingCheckingHandlerHandler()
        {
            // Delegate cache for cancelReadingCheckingHandler. It is used only when a managed
            // subclass overrides that method.
            return cb_cancelReadingCheckingHandler ?? (cb_cancelReadingCheckingHandler = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CancelReadingCheckingHandler)));
        }
        static void n_CancelReadingCheckingHandler(IntPtr jnienv, IntPtr native__this)
        {
            // Routes the Java call to the possibly overridden managed method.
            Self(jnienv, native__this).CancelReadingCheckingHandler();
        }

        [Register("cancelReadingCheckingHandler", "()V", "GetCancelReadingCheckingHandlerHandler")]
        public virtual unsafe void CancelReadingCheckingHandler()
        {
            // Parameterless call into the Java implementation.
            _members.InstanceMethods.InvokeVirtualVoidMethod("cancelReadingCheckingHandler.()V", this, null);
        }

        static Delegate cb_cancelTransaction;
        static Delegate GetCancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler()
        {
            // The delegate type carries one handle for the JSONServiceDTO argument.
            return cb_cancelTransaction ?? (cb_cancelTransaction = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_CancelTransaction)));
        }
        static void n_CancelTransaction(IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
        {
            // Wraps the Java JSONServiceDTO in its managed peer without owning the reference.
            Self(jnienv, native__this).CancelTransaction(Java.Lang.Object.GetObject<JSONServiceDTO>(native_responseContainer, JniHandleOwnership.DoNotTransfer));
        }

        [Register("cancelTransaction", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetCancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
        public virtual unsafe void CancelTransaction(JSONServiceDTO responseContainer)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The DTO's Handle, or zero for null.
            args[0] = new JniArgumentValue(responseContainer == null ? IntPtr.Zero : responseContainer.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("cancelTransaction.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", this, args);
            // Keeps the DTO wrapper alive until the Java call returns.
            GC.KeepAlive(responseContainer);
        }

        static Delegate cb_checkConnectionStatus;
        static Delegate GetCheckConnectionStatus_Ljava_lang_String_Handler()
        {
            // The delegate type carries one string handle for the printer address.
            return cb_checkConnectionStatus ?? (cb_checkConnectionStatus = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_CheckConnectionStatus)));
        }
        static void n_CheckConnectionStatus(IntPtr jnienv, IntPtr native__this, IntPtr native_printerBtAddress)
        {
            // Reads the address into a managed string for the override.
            Self(jnienv, native__this).CheckConnectionStatus(JNIEnv.GetString(native_printerBtAddress, JniHandleOwnership.DoNotTransfer));
        }

        [Register("checkConnectionStatus", "(Ljava/lang/String;)V", "GetCheckConnectionStatus_Ljava_lang_String_Handler")]
        public virtual unsafe void CheckConnectionStatus(string printerBtAddress)
        {
            // Creates a Java string from printerBtAddress for the call; the finally block deletes
            // it.
            IntPtr nativeAddress = JNIEnv.NewString(printerBtAddress);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeAddress);
                _members.InstanceMethods.InvokeVirtualVoidMethod("checkConnectionStatus.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Frees the address reference on every exit path.
                JNIEnv.DeleteLocalRef(nativeAddress);
            }
        }

        static Delegate cb_closeReaderConnection;
        static Delegate GetCloseReaderConnectionHandler()
        {
            // Delegate cache for closeReaderConnection.
            return cb_closeReaderConnection ?? (cb_closeReaderConnection = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CloseReaderConnection)));
        }
        static void n_CloseReaderConnection(IntPtr jnienv, IntPtr native__this)
        {
            Self(jnienv, native__this).CloseReaderConnection();
        }

        [Register("closeReaderConnection", "()V", "GetCloseReaderConnectionHandler")]
        public virtual unsafe void CloseReaderConnection()
        {
            // Parameterless call into the Java closeReaderConnection.
            _members.InstanceMethods.InvokeVirtualVoidMethod("closeReaderConnection.()V", this, null);
        }

        static Delegate cb_displaySignatureTransactionResult;
        static Delegate GetDisplaySignatureTransactionResultHandler()
        {
            // Delegate cache for displaySignatureTransactionResult.
            return cb_displaySignatureTransactionResult ?? (cb_displaySignatureTransactionResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_DisplaySignatureTransactionResult)));
        }
        static void n_DisplaySignatureTransactionResult(IntPtr jnienv, IntPtr native__this)
        {
            Self(jnienv, native__this).DisplaySignatureTransactionResult();
        }

        [Register("displaySignatureTransactionResult", "()V", "GetDisplaySignatureTransactionResultHandler")]
        public virtual unsafe void DisplaySignatureTransactionResult()
        {
            // Parameterless call into the Java implementation.
            _members.InstanceMethods.InvokeVirtualVoidMethod("displaySignatureTransactionResult.()V", this, null);
        }

        static Delegate cb_doClosePrinterConnection;
        static Delegate GetDoClosePrinterConnectionHandler()
        {
            // Delegate cache for doClosePrinterConnection.
            return cb_doClosePrinterConnection ?? (cb_doClosePrinterConnection = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_DoClosePrinterConnection)));
        }
        static void n_DoClosePrinterConnection(IntPtr jnienv, IntPtr native__this)
        {
            Self(jnienv, native__this).DoClosePrinterConnection();
        }

        [Register("doClosePrinterConnection", "()V", "GetDoClosePrinterConnectionHandler")]
        public virtual unsafe void DoClosePrinterConnection()
        {
            // Parameterless call. It has its own Java method, separate from the reader's
            // closeReaderConnection.
            _members.InstanceMethods.InvokeVirtualVoidMethod("doClosePrinterConnection.()V", this, null);
        }

        static Delegate cb_doInitPrinterConnection;
        static Delegate GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler()
        {
            // The delegate type carries one handle for a CLPrinterCompanion.
            return cb_doInitPrinterConnection ?? (cb_doInitPrinterConnection = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoInitPrinterConnection)));
        }
        static void n_DoInitPrinterConnection(IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
        {
            // Wraps the Java printer companion in its managed peer.
            Self(jnienv, native__this).DoInitPrinterConnection(Java.Lang.Object.GetObject<CLPrinterCompanion>(native_printerCompanion, JniHandleOwnership.DoNotTransfer));
        }

        [Register("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
        public virtual unsafe void DoInitPrinterConnection(CLPrinterCompanion printerCompanion)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The companion's Handle, or zero when printerCompanion is null.
            args[0] = new JniArgumentValue(printerCompanion == null ? IntPtr.Zero : printerCompanion.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("doInitPrinterConnection.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", this, args);
            // Keeps the printer companion wrapper alive for the duration of the call.
            GC.KeepAlive(printerCompanion);
        }

        static Delegate cb_doPrintBarcode;
        static Delegate GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler()
        {
            // The delegate type carries one android.graphics.Bitmap handle.
            return cb_doPrintBarcode ?? (cb_doPrintBarcode = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoPrintBarcode)));
        }
        static void n_DoPrintBarcode(IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeValue)
        {
            // Wraps the Java bitmap; the pixel data stays on the Java side.
            Self(jnienv, native__this).DoPrintBarcode(Java.Lang.Object.GetObject<Bitmap>(native_barcodeValue, JniHandleOwnership.DoNotTransfer));
        }

        [Register("doPrintBarcode", "(Landroid/graphics/Bitmap;)V", "GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe void DoPrintBarcode(Bitmap barcodeValue)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Passes the bitmap's Handle, or zero for null.
            args[0] = new JniArgumentValue(barcodeValue == null ? IntPtr.Zero : barcodeValue.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("doPrintBarcode.(Landroid/graphics/Bitmap;)V", this, args);
            // Keeps the Bitmap wrapper alive until Java returns.
            GC.KeepAlive(barcodeValue);
        }

        static Delegate cb_doPrintCash;
        static Delegate GetDoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler()
        {
            // The delegate type carries one CLPaymentResponse handle.
            return cb_doPrintCash ?? (cb_doPrintCash = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoPrintCash)));
        }
        static void n_DoPrintCash(IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            // Wraps the payment response for the override.
            Self(jnienv, native__this).DoPrintCash(Java.Lang.Object.GetObject<CLPaymentResponse>(native_paymentResponse, JniHandleOwnership.DoNotTransfer));
        }

        [Register("doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void DoPrintCash(CLPaymentResponse paymentResponse)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The response's Handle, or zero for null.
            args[0] = new JniArgumentValue(paymentResponse == null ? IntPtr.Zero : paymentResponse.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("doPrintCash.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", this, args);
            GC.KeepAlive(paymentResponse);
        }

        static Delegate cb_doPrintDimo;
        static Delegate GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler()
        {
            // The delegate type carries one CLPaymentResponse handle for doPrintDimo.
            return cb_doPrintDimo ?? (cb_doPrintDimo = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoPrintDimo)));
        }
        static void n_DoPrintDimo(IntPtr jnienv, IntPtr native__this, IntPtr native_clPayment)
        {
            // Wraps the response; this parameter is named clPayment, but it has the same type as
            // in the other print methods.
            Self(jnienv, native__this).DoPrintDimo(Java.Lang.Object.GetObject<CLPaymentResponse>(native_clPayment, JniHandleOwnership.DoNotTransfer));
        }

        [Register("doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void DoPrintDimo(CLPaymentResponse clPayment)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The response's Handle, or zero for null.
            args[0] = new JniArgumentValue(clPayment == null ? IntPtr.Zero : clPayment.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("doPrintDimo.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", this, args);
            GC.KeepAlive(clPayment);
        }

        static Delegate cb_doPrintFreeText;
        static Delegate GetDoPrintFreeText_Ljava_util_ArrayList_Handler()
        {
            // The delegate type carries one handle, which Java declares as java.util.ArrayList.
            return cb_doPrintFreeText ?? (cb_doPrintFreeText = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoPrintFreeText)));
        }
        static void n_DoPrintFreeText(IntPtr jnienv, IntPtr native__this, IntPtr native_freeText)
        {
            // Presents the Java list to the override as IList<CLPrintObject>.
            Self(jnienv, native__this).DoPrintFreeText(JavaList<CLPrintObject>.FromJniHandle(native_freeText, JniHandleOwnership.DoNotTransfer));
        }

        [Register("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler")]
        public virtual unsafe void DoPrintFreeText(IList<CLPrintObject> freeText)
        {
            // Converts the managed list of print objects to a local Java list reference. The
            // descriptor names ArrayList, so the Java method is resolved with that parameter type.
            IntPtr nativeList = JavaList<CLPrintObject>.ToLocalJniHandle(freeText);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeList);
                _members.InstanceMethods.InvokeVirtualVoidMethod("doPrintFreeText.(Ljava/util/ArrayList;)V", this, args);
            }
            finally
            {
                // Deletes the list reference in all cases, then keeps the managed list alive past
                // the call.
                JNIEnv.DeleteLocalRef(nativeList);
                GC.KeepAlive(freeText);
            }
        }

        static Delegate cb_doPrintNonCash;
        static Delegate GetDoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler()
        {
            // The delegate type carries one CLPaymentResponse handle for doPrintNonCash.
            return cb_doPrintNonCash ?? (cb_doPrintNonCash = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoPrintNonCash)));
        }
        static void n_DoPrintNonCash(IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            // Wraps the response for the override.
            Self(jnienv, native__this).DoPrintNonCash(Java.Lang.Object.GetObject<CLPaymentResponse>(native_paymentResponse, JniHandleOwnership.DoNotTransfer));
        }

        [Register("doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void DoPrintNonCash(CLPaymentResponse paymentResponse)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The response's Handle, or zero for null.
            args[0] = new JniArgumentValue(paymentResponse == null ? IntPtr.Zero : paymentResponse.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("doPrintNonCash.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", this, args);
            GC.KeepAlive(paymentResponse);
        }

        static Delegate cb_doPrintNonCashWithSign;
        static Delegate GetDoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler()
        {
            // The delegate type carries one CLPaymentResponse handle for doPrintNonCashWithSign.
            return cb_doPrintNonCashWithSign ?? (cb_doPrintNonCashWithSign = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoPrintNonCashWithSign)));
        }
        static void n_DoPrintNonCashWithSign(IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            // Wraps the response for the override.
            Self(jnienv, native__this).DoPrintNonCashWithSign(Java.Lang.Object.GetObject<CLPaymentResponse>(native_paymentResponse, JniHandleOwnership.DoNotTransfer));
        }

        [Register("doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void DoPrintNonCashWithSign(CLPaymentResponse paymentResponse)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The response's Handle, or zero for null; it uses the same descriptor shape as
            // DoPrintNonCash but a different Java method name.
            args[0] = new JniArgumentValue(paymentResponse == null ? IntPtr.Zero : paymentResponse.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("doPrintNonCashWithSign.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", this, args);
            GC.KeepAlive(paymentResponse);
        }

        static Delegate cb_doPrintOvo;
        static Delegate GetDoPrintOvo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler()
        {
            // The delegate type carries one CLPaymentResponse handle for doPrintOvo.
            return cb_doPrintOvo ?? (cb_doPrintOvo = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoPrintOvo)));
        }
        static void n_DoPrintOvo(IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            // Wraps the response for the override.
            Self(jnienv, native__this).DoPrintOvo(Java.Lang.Object.GetObject<CLPaymentResponse>(native_paymentResponse, JniHandleOwnership.DoNotTransfer));
        }

        [Register("doPrintOvo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintOvo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void DoPrintOvo(CLPaymentResponse paymentResponse)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The response's Handle, or zero for null.
            args[0] = new JniArgumentValue(paymentResponse == null ? IntPtr.Zero : paymentResponse.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("doPrintOvo.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", this, args);
            GC.KeepAlive(paymentResponse);
        }

        static Delegate cb_doRegisterPrinterReceiver;
        static Delegate GetDoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Handler()
        {
            // The delegate type carries one handle for an ICLPrinterConnection.
            return cb_doRegisterPrinterReceiver ?? (cb_doRegisterPrinterReceiver = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoRegisterPrinterReceiver)));
        }
        static void n_DoRegisterPrinterReceiver(IntPtr jnienv, IntPtr native__this, IntPtr native_printerConnection)
        {
            // GetObject with an interface type returns a managed wrapper that implements the
            // interface over the Java object.
            Self(jnienv, native__this).DoRegisterPrinterReceiver(Java.Lang.Object.GetObject<ICLPrinterConnection>(native_printerConnection, JniHandleOwnership.DoNotTransfer));
        }

        [Register("doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V", "GetDoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Handler")]
        public virtual unsafe void DoRegisterPrinterReceiver(ICLPrinterConnection printerConnection)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The connection's Handle, or zero for null.
            args[0] = new JniArgumentValue(printerConnection == null ? IntPtr.Zero : printerConnection.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("doRegisterPrinterReceiver.(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V", this, args);
            // Keeps the connection wrapper alive until the Java registration call returns.
            GC.KeepAlive(printerConnection);
        }

        static Delegate cb_doUnregisterPrinterReceiver;
        static Delegate GetDoUnregisterPrinterReceiverHandler()
        {
            // Delegate cache for doUnregisterPrinterReceiver.
            return cb_doUnregisterPrinterReceiver ?? (cb_doUnregisterPrinterReceiver = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_DoUnregisterPrinterReceiver)));
        }
        static void n_DoUnregisterPrinterReceiver(IntPtr jnienv, IntPtr native__this)
        {
            Self(jnienv, native__this).DoUnregisterPrinterReceiver();
        }

        [Register("doUnregisterPrinterReceiver", "()V", "GetDoUnregisterPrinterReceiverHandler")]
        public virtual unsafe void DoUnregisterPrinterReceiver()
        {
            // Parameterless call. Unlike DoRegisterPrinterReceiver it passes no connection.
            _members.InstanceMethods.InvokeVirtualVoidMethod("doUnregisterPrinterReceiver.()V", this, null);
        }

        static Delegate cb_exitApplication;
        static Delegate GetExitApplication_Landroid_content_Context_Handler()
        {
            // The delegate type carries one android.content.Context handle.
            return cb_exitApplication ?? (cb_exitApplication = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ExitApplication)));
        }
        static void n_ExitApplication(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            // Wraps the Java context for the override.
            Self(jnienv, native__this).ExitApplication(Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer));
        }

        [Register("exitApplication", "(Landroid/content/Context;)V", "GetExitApplication_Landroid_content_Context_Handler")]
        public virtual unsafe void ExitApplication(Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The context's Handle, or zero for null.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("exitApplication.(Landroid/content/Context;)V", this, args);
            // Keeps the context wrapper alive for the call.
            GC.KeepAlive(context);
        }

        static Delegate cb_getSerialNumber;
        static Delegate GetGetSerialNumberHandler()
        {
            // Delegate cache for getSerialNumber.
            return cb_getSerialNumber ?? (cb_getSerialNumber = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_GetSerialNumber)));
        }
        static void n_GetSerialNumber(IntPtr jnienv, IntPtr native__this)
        {
            // Routes the Java call to the managed method; nothing is returned to Java.
            Self(jnienv, native__this).GetSerialNumber();
        }

        [Register("getSerialNumber", "()V", "GetGetSerialNumberHandler")]
        public virtual unsafe void GetSerialNumber()
        {
            // Despite its name this method returns void, so the managed caller gets no value from
            // it directly.
            _members.InstanceMethods.InvokeVirtualVoidMethod("getSerialNumber.()V", this, null);
        }

        static Delegate cb_proceedTransactionError;
        static Delegate GetProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler()
        {
            // The delegate type carries one JSONServiceDTO handle for proceedTransactionError.
            return cb_proceedTransactionError ?? (cb_proceedTransactionError = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ProceedTransactionError)));
        }
        static void n_ProceedTransactionError(IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO)
        {
            // Wraps the DTO for the override.
            Self(jnienv, native__this).ProceedTransactionError(Java.Lang.Object.GetObject<JSONServiceDTO>(native_serviceDTO, JniHandleOwnership.DoNotTransfer));
        }

        [Register("proceedTransactionError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
        public virtual unsafe void ProceedTransactionError(JSONServiceDTO serviceDTO)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The DTO's Handle, or zero for null.
            args[0] = new JniArgumentValue(serviceDTO == null ? IntPtr.Zero : serviceDTO.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("proceedTransactionError.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", this, args);
            GC.KeepAlive(serviceDTO);
        }

        static Delegate cb_registerReceiver;
        static Delegate GetRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Handler()
        {
            // The delegate type carries one handle for an ICLReaderConnection.
            return cb_registerReceiver ?? (cb_registerReceiver = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RegisterReceiver)));
        }
        static void n_RegisterReceiver(IntPtr jnienv, IntPtr native__this, IntPtr native_readerConnection)
        {
            // Returns an interface wrapper over the Java reader connection.
            Self(jnienv, native__this).RegisterReceiver(Java.Lang.Object.GetObject<ICLReaderConnection>(native_readerConnection, JniHandleOwnership.DoNotTransfer));
        }

        [Register("registerReceiver", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;)V", "GetRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Handler")]
        public virtual unsafe void RegisterReceiver(ICLReaderConnection readerConnection)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The connection's Handle, or zero for null.
            args[0] = new JniArgumentValue(readerConnection == null ? IntPtr.Zero : readerConnection.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("registerReceiver.(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;)V", this, args);
            // Keeps the reader connection wrapper alive for the call.
            GC.KeepAlive(readerConnection);
        }

        static Delegate cb_removeCard;
        static Delegate GetRemoveCardHandler()
        {
            // Delegate cache for removeCard.
            return cb_removeCard ?? (cb_removeCard = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_RemoveCard)));
        }
        static void n_RemoveCard(IntPtr jnienv, IntPtr native__this)
        {
            Self(jnienv, native__this).RemoveCard();
        }

        [Register("removeCard", "()V", "GetRemoveCardHandler")]
        public virtual unsafe void RemoveCard()
        {
            // Parameterless call into the Java removeCard.
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeCard.()V", this, null);
        }

        static Delegate cb_startConnection;
        static Delegate GetStartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler()
        {
            // The delegate type carries one CLReaderCompanion handle.
            return cb_startConnection ?? (cb_startConnection = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_StartConnection)));
        }
        static void n_StartConnection(IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
        {
            // Wraps the Java reader companion for the override.
            Self(jnienv, native__this).StartConnection(Java.Lang.Object.GetObject<CLReaderCompanion>(native_readerCompanion, JniHandleOwnership.DoNotTransfer));
        }

        [Register("startConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetStartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
        public virtual unsafe void StartConnection(CLReaderCompanion readerCompanion)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The companion's Handle, or zero for null.
            args[0] = new JniArgumentValue(readerCompanion == null ? IntPtr.Zero : readerCompanion.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("startConnection.(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", this, args);
            // Keeps the reader companion wrapper alive until Java returns.
            GC.KeepAlive(readerCompanion);
        }

        static Delegate cb_startNonCashTransaction;
        static Delegate GetStartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_Handler()
        {
            // The delegate type carries one handle for CLPayment. That class sits in the
            // com.jalrania.android.sdk package itself, as the descriptor shows.
            return cb_startNonCashTransaction ?? (cb_startNonCashTransaction = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_StartNonCashTransaction)));
        }
        static void n_StartNonCashTransaction(IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
        {
            // Wraps the Java payment object for the override.
            Self(jnienv, native__this).StartNonCashTransaction(Java.Lang.Object.GetObject<CLPayment>(native_payment, JniHandleOwnership.DoNotTransfer));
        }

        [Register("startNonCashTransaction", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetStartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_Handler")]
        public virtual unsafe void StartNonCashTransaction(CLPayment payment)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The payment's Handle, or zero for null.
            args[0] = new JniArgumentValue(payment == null ? IntPtr.Zero : payment.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("startNonCashTransaction.(Lcom/jalrania/android/sdk/CLPayment;)V", this, args);
            // Keeps the payment wrapper alive for the call.
            GC.KeepAlive(payment);
        }

        static Delegate cb_transactionFailed;
        static Delegate GetTransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler()
        {
            // The delegate type carries one JSONServiceDTO handle for transactionFailed.
            return cb_transactionFailed ?? (cb_transactionFailed = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_TransactionFailed)));
        }
        static void n_TransactionFailed(IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
        {
            // Wraps the response container for the override.
            Self(jnienv, native__this).TransactionFailed(Java.Lang.Object.GetObject<JSONServiceDTO>(native_responseContainer, JniHandleOwnership.DoNotTransfer));
        }

        [Register("transactionFailed", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetTransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
        public virtual unsafe void TransactionFailed(JSONServiceDTO responseContainer)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The DTO's Handle, or zero for null.
            args[0] = new JniArgumentValue(responseContainer == null ? IntPtr.Zero : responseContainer.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("transactionFailed.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", this, args);
            GC.KeepAlive(responseContainer);
        }

        static Delegate cb_transactionSuccess;
        static Delegate GetTransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler()
        {
            // The delegate type carries one JSONServiceDTO handle for transactionSuccess.
            return cb_transactionSuccess ?? (cb_transactionSuccess = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_TransactionSuccess)));
        }
        static void n_TransactionSuccess(IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
        {
            // Wraps the response container for the override.
            Self(jnienv, native__this).TransactionSuccess(Java.Lang.Object.GetObject<JSONServiceDTO>(native_responseContainer, JniHandleOwnership.DoNotTransfer));
        }

        [Register("transactionSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetTransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
        public virtual unsafe void TransactionSuccess(JSONServiceDTO responseContainer)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The DTO's Handle, or zero for null; the descriptor has the same shape as
            // transactionFailed.
            args[0] = new JniArgumentValue(responseContainer == null ? IntPtr.Zero : responseContainer.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("transactionSuccess.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", this, args);
            GC.KeepAlive(responseContainer);
        }

        static Delegate cb_unRegisterReceiver;
        static Delegate GetUnRegisterReceiver_Ljava_lang_String_Handler()
        {
            // The delegate type carries one string handle for the reader address.
            return cb_unRegisterReceiver ?? (cb_unRegisterReceiver = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_UnRegisterReceiver)));
        }
        static void n_UnRegisterReceiver(IntPtr jnienv, IntPtr native__this, IntPtr native_readerBtAddress)
        {
            // Reads the address into a managed string without owning the reference.
            Self(jnienv, native__this).UnRegisterReceiver(JNIEnv.GetString(native_readerBtAddress, JniHandleOwnership.DoNotTransfer));
        }

        [Register("unRegisterReceiver", "(Ljava/lang/String;)V", "GetUnRegisterReceiver_Ljava_lang_String_Handler")]
        public virtual unsafe void UnRegisterReceiver(string readerBtAddress)
        {
            // Unlike RegisterReceiver, which takes a connection object, unregistering takes only
            // an address string, passed as a new Java string.
            IntPtr nativeAddress = JNIEnv.NewString(readerBtAddress);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeAddress);
                _members.InstanceMethods.InvokeVirtualVoidMethod("unRegisterReceiver.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Frees the address reference on every exit path. This is the last call into Java
                // bound by this class.
                JNIEnv.DeleteLocalRef(nativeAddress);
            }
        }
    }
}
