/*
 * Wraps the Java inner class net/cyredex/service/CyredexService$MyBinder so C# code can call its
 * printer port methods (Bluetooth, network and USB connects, disconnect, writes, buffer reads and
 * clears), and so managed subclasses can override them. Each Java method has three parts here: a
 * cached delegate field, a static handler getter that builds that delegate on first use, and an n_
 * entry point that turns raw JNI handles into managed objects and calls the public virtual method.
 * The public virtual methods go the other way: they pack arguments into a stack array and invoke
 * the Java method through the shared _members table, keyed by name-plus-signature strings. Local
 * references made for string and array arguments are deleted in finally blocks, and GC.KeepAlive
 * holds each passed object until the Java call returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.OS;
using Java.Interop;
using Android.Media;
using Android.Content;
using Net.Cyredex.Cyredexface;
using Net.Cyredex.Utils;


namespace Net.Cyredex.Service {
	public partial class CyredexService {
		[global::Android.Runtime.Register ("net/cyredex/service/CyredexService$MyBinder", DoNotGenerateAcw=true)]
		public partial class MyBinder : global::Android.OS.Binder, global::Net.Cyredex.Cyredexface.IMyBinder {
			/// <summary>
			/// Per-class JNI lookup table shared by all instances: it resolves the Java class once
			/// and caches the method ids named by the "name.signature" strings used below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/cyredex/service/CyredexService$MyBinder", typeof (MyBinder));

			/// <summary>
			/// JNI handle of the Java class; 'new' hides the member of the same name inherited from
			/// Binder, so code going through this type gets MyBinder's class, not the base's.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hands the base object this class's table, so its own JNI calls resolve against
			/// MyBinder rather than Binder.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			/// this binding stands for; both read the same _members table, so they always name the
			/// same pair.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java object that already exists; transfer says whether
			/// this wrapper takes over the given reference or leaves it with the caller.
			/// </summary>
			protected MyBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "(Lnet/cyredex/service/CyredexService;)V", "")]
			public unsafe MyBinder (global::Net.Cyredex.Service.CyredexService? __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Unlike the other ids, this one is built at run time. The Java class is an inner
				// class, so its constructor takes the enclosing service first. Called on MyBinder
				// itself, this gives "(Lnet/cyredex/service/CyredexService;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// A nonzero handle here means the Java object was created first and this managed
				// peer is being attached to it, so a second Java object must not be created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null service reaches the Java constructor as a null reference.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// SetHandle takes over the local reference StartCreateInstance returns
					// (TransferLocalRef), so nothing else frees it; it sits between the start and
					// finish calls so the peer already has its handle when construction completes.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the service wrapper from being collected while the constructor call
					// still uses its handle.
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegates, one per Java method; each stays null until its Get...Handler
			/// method builds it, then is reused on every later request.
			/// </summary>
			static Delegate cb_acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_;
			static Delegate cb_checkLinkedState_Lnet_cyredex_cyredexface_UiExecute_;
			static Delegate cb_clearBuffer;
			static Delegate cb_connectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_;
			static Delegate cb_connectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_;
			static Delegate cb_connectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_;
			static Delegate cb_disconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_;
			static Delegate cb_readBuffer;
			static Delegate cb_write_arrayBLnet_cyredex_cyredexface_UiExecute_;
			static Delegate cb_writeDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_;
#pragma warning disable 0169
			/// <summary>
			/// Named as the third argument of Acceptdatafromprinter's Register attribute; the
			/// runtime calls it to get the delegate Java invokes when a managed subclass overrides
			/// that method.
			/// </summary>
			static Delegate GetAcceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_Handler ()
			{
				if (cb_acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_ == null)
					cb_acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_);
				return cb_acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_;
			}

			/// <summary>
			/// Entry point from Java. Both handles are wrapped with DoNotTransfer because the Java
			/// caller still owns those references; the call then goes through the virtual method,
			/// so a managed override runs instead of looping back to Java.
			/// </summary>
			static void n_Acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_execute)
			{
				global::Net.Cyredex.Service.CyredexService.MyBinder __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Service.CyredexService.MyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Net.Cyredex.Cyredexface.IUiExecute? execute = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IUiExecute> (native_execute, JniHandleOwnership.DoNotTransfer);
				__this.Acceptdatafromprinter (execute);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java's acceptdatafromprinter virtually through the cached method id; a null
			/// execute reaches Java as null.
			/// </summary>
			[global::Android.Runtime.Register ("acceptdatafromprinter", "(Lnet/cyredex/cyredexface/UiExecute;)V", "GetAcceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_Handler")]
			public virtual unsafe void Acceptdatafromprinter (global::Net.Cyredex.Cyredexface.IUiExecute? execute)
			{
				const string __id = "acceptdatafromprinter.(Lnet/cyredex/cyredexface/UiExecute;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((execute == null) ? IntPtr.Zero : ((global::Java.Lang.Object) execute).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Stops the collector from finalizing execute while Java still holds its
					// handle during the call.
					GC.KeepAlive (execute);
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// Same lazy build-and-cache pattern as the acceptdatafromprinter handler, for
			/// checkLinkedState.
			/// </summary>
			static Delegate GetCheckLinkedState_Lnet_cyredex_cyredexface_UiExecute_Handler ()
			{
				if (cb_checkLinkedState_Lnet_cyredex_cyredexface_UiExecute_ == null)
					cb_checkLinkedState_Lnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckLinkedState_Lnet_cyredex_cyredexface_UiExecute_);
				return cb_checkLinkedState_Lnet_cyredex_cyredexface_UiExecute_;
			}

			/// <summary>
			/// Wraps the Java handles without taking ownership, then dispatches virtually so a
			/// managed override receives the call.
			/// </summary>
			static void n_CheckLinkedState_Lnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_execute)
			{
				global::Net.Cyredex.Service.CyredexService.MyBinder __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Service.CyredexService.MyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Net.Cyredex.Cyredexface.IUiExecute? execute = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IUiExecute> (native_execute, JniHandleOwnership.DoNotTransfer);
				__this.CheckLinkedState (execute);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("checkLinkedState", "(Lnet/cyredex/cyredexface/UiExecute;)V", "GetCheckLinkedState_Lnet_cyredex_cyredexface_UiExecute_Handler")]
			public virtual unsafe void CheckLinkedState (global::Net.Cyredex.Cyredexface.IUiExecute? execute)
			{
				const string __id = "checkLinkedState.(Lnet/cyredex/cyredexface/UiExecute;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((execute == null) ? IntPtr.Zero : ((global::Java.Lang.Object) execute).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (execute);
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// The Action has four IntPtr slots: JNI environment, receiver, the Bluetooth id string
			/// and the callback.
			/// </summary>
			static Delegate GetConnectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_Handler ()
			{
				if (cb_connectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ == null)
					cb_connectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_);
				return cb_connectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_;
			}

			static void n_ConnectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bluetoothID, IntPtr native_execute)
			{
				global::Net.Cyredex.Service.CyredexService.MyBinder __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Service.CyredexService.MyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetString copies the Java string into a managed string; the Java reference stays
				// owned by the caller.
				string? bluetoothID = JNIEnv.GetString (native_bluetoothID, JniHandleOwnership.DoNotTransfer);
				global::Net.Cyredex.Cyredexface.IUiExecute? execute = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IUiExecute> (native_execute, JniHandleOwnership.DoNotTransfer);
				__this.ConnectBtPort (bluetoothID, execute);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("connectBtPort", "(Ljava/lang/String;Lnet/cyredex/cyredexface/UiExecute;)V", "GetConnectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_Handler")]
			public virtual unsafe void ConnectBtPort (string? bluetoothID, global::Net.Cyredex.Cyredexface.IUiExecute? execute)
			{
				// NewString makes a Java string behind a local reference this method owns; the
				// finally block releases it even when the Java call throws, so repeated calls
				// don't pile up local references.
				IntPtr native_bluetoothID = JNIEnv.NewString (bluetoothID);
				const string __id = "connectBtPort.(Ljava/lang/String;Lnet/cyredex/cyredexface/UiExecute;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_bluetoothID);
					__args [1] = new JniArgumentValue ((execute == null) ? IntPtr.Zero : ((global::Java.Lang.Object) execute).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_bluetoothID);
					GC.KeepAlive (execute);
				}
			}
#pragma warning disable 0169
			static Delegate GetConnectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_Handler ()
			{
				if (cb_connectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_ == null)
					cb_connectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ConnectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_);
				return cb_connectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_;
			}

			/// <summary>
			/// The port arrives as a plain int, so only the string and the callback need wrapping.
			/// </summary>
			static void n_ConnectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ethernetIP, int ethernetPort, IntPtr native_execute)
			{
				global::Net.Cyredex.Service.CyredexService.MyBinder __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Service.CyredexService.MyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? ethernetIP = JNIEnv.GetString (native_ethernetIP, JniHandleOwnership.DoNotTransfer);
				global::Net.Cyredex.Cyredexface.IUiExecute? execute = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IUiExecute> (native_execute, JniHandleOwnership.DoNotTransfer);
				__this.ConnectNetPort (ethernetIP, ethernetPort, execute);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("connectNetPort", "(Ljava/lang/String;ILnet/cyredex/cyredexface/UiExecute;)V", "GetConnectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_Handler")]
			public virtual unsafe void ConnectNetPort (string? ethernetIP, int ethernetPort, global::Net.Cyredex.Cyredexface.IUiExecute? execute)
			{
				IntPtr native_ethernetIP = JNIEnv.NewString (ethernetIP);
				const string __id = "connectNetPort.(Ljava/lang/String;ILnet/cyredex/cyredexface/UiExecute;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_ethernetIP);
					// The int is passed by value and needs no reference cleanup, unlike the string
					// before it.
					__args [1] = new JniArgumentValue (ethernetPort);
					__args [2] = new JniArgumentValue ((execute == null) ? IntPtr.Zero : ((global::Java.Lang.Object) execute).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_ethernetIP);
					GC.KeepAlive (execute);
				}
			}
#pragma warning disable 0169
			static Delegate GetConnectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_Handler ()
			{
				if (cb_connectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ == null)
					cb_connectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_);
				return cb_connectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_;
			}

			static void n_ConnectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_usbPathName, IntPtr native_execute)
			{
				global::Net.Cyredex.Service.CyredexService.MyBinder __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Service.CyredexService.MyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Context is wrapped like the callback, with DoNotTransfer, since Java still
				// owns the reference.
				global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
				string? usbPathName = JNIEnv.GetString (native_usbPathName, JniHandleOwnership.DoNotTransfer);
				global::Net.Cyredex.Cyredexface.IUiExecute? execute = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IUiExecute> (native_execute, JniHandleOwnership.DoNotTransfer);
				__this.ConnectUsbPort (context, usbPathName, execute);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("connectUsbPort", "(Landroid/content/Context;Ljava/lang/String;Lnet/cyredex/cyredexface/UiExecute;)V", "GetConnectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_Handler")]
			public virtual unsafe void ConnectUsbPort (global::Android.Content.Context? context, string? usbPathName, global::Net.Cyredex.Cyredexface.IUiExecute? execute)
			{
				// Only the path string is created on this side; context and execute already have
				// Java handles and are passed as they are.
				IntPtr native_usbPathName = JNIEnv.NewString (usbPathName);
				const string __id = "connectUsbPort.(Landroid/content/Context;Ljava/lang/String;Lnet/cyredex/cyredexface/UiExecute;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (native_usbPathName);
					__args [2] = new JniArgumentValue ((execute == null) ? IntPtr.Zero : ((global::Java.Lang.Object) execute).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the string made above; context and execute are kept alive only until
					// the call returns.
					JNIEnv.DeleteLocalRef (native_usbPathName);
					GC.KeepAlive (context);
					GC.KeepAlive (execute);
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// Same lazy build-and-cache pattern, for disconnectCurrentPort.
			/// </summary>
			static Delegate GetDisconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_Handler ()
			{
				if (cb_disconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_ == null)
					cb_disconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DisconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_);
				return cb_disconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_;
			}

			/// <summary>
			/// Wraps the receiver and callback without taking ownership, then dispatches virtually.
			/// </summary>
			static void n_DisconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_execute)
			{
				global::Net.Cyredex.Service.CyredexService.MyBinder __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Service.CyredexService.MyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Net.Cyredex.Cyredexface.IUiExecute? execute = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IUiExecute> (native_execute, JniHandleOwnership.DoNotTransfer);
				__this.DisconnectCurrentPort (execute);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("disconnectCurrentPort", "(Lnet/cyredex/cyredexface/UiExecute;)V", "GetDisconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_Handler")]
			public virtual unsafe void DisconnectCurrentPort (global::Net.Cyredex.Cyredexface.IUiExecute? execute)
			{
				const string __id = "disconnectCurrentPort.(Lnet/cyredex/cyredexface/UiExecute;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((execute == null) ? IntPtr.Zero : ((global::Java.Lang.Object) execute).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (execute);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// readBuffer returns an object, so its delegate is a Func whose IntPtr result is the
			/// handle Java receives.
			/// </summary>
			static Delegate GetReadBufferHandler ()
			{
				if (cb_readBuffer == null)
					cb_readBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadBuffer);
				return cb_readBuffer;
			}

			static IntPtr n_ReadBuffer (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Service.CyredexService.MyBinder __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Service.CyredexService.MyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle hands Java a fresh local reference to whatever the managed
				// method returned.
				return JNIEnv.ToLocalJniHandle (__this.ReadBuffer ());
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("readBuffer", "()Lnet/cyredex/utils/RoundQueue;", "GetReadBufferHandler")]
			public virtual unsafe global::Net.Cyredex.Utils.RoundQueue? ReadBuffer ()
			{
				const string __id = "readBuffer.()Lnet/cyredex/utils/RoundQueue;";
				// There are no arguments, so null stands in for the argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Java's result comes back as a local reference; TransferLocalRef lets the
				// returned wrapper take it over and release it.
				return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.RoundQueue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetClearBufferHandler ()
			{
				if (cb_clearBuffer == null)
					cb_clearBuffer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearBuffer);
				return cb_clearBuffer;
			}

			/// <summary>
			/// Wraps only the receiver; clearBuffer takes no arguments.
			/// </summary>
			static void n_ClearBuffer (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Service.CyredexService.MyBinder __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Service.CyredexService.MyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ClearBuffer ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("clearBuffer", "()V", "GetClearBufferHandler")]
			public virtual unsafe void ClearBuffer ()
			{
				const string __id = "clearBuffer.()V";
				// No arguments, so no stack array and no finally block are needed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}
#pragma warning disable 0169
			static Delegate GetWrite_arrayBLnet_cyredex_cyredexface_UiExecute_Handler ()
			{
				if (cb_write_arrayBLnet_cyredex_cyredexface_UiExecute_ == null)
					cb_write_arrayBLnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_arrayBLnet_cyredex_cyredexface_UiExecute_);
				return cb_write_arrayBLnet_cyredex_cyredexface_UiExecute_;
			}

			static void n_Write_arrayBLnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_execute)
			{
				global::Net.Cyredex.Service.CyredexService.MyBinder __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Service.CyredexService.MyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetArray copies the Java byte[] into a new managed array. The copy back after
				// Write carries any change a managed override made to the Java caller's array: if
				// an override sets data[0] to 27, Java sees 27 at index 0 afterwards.
				byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
				global::Net.Cyredex.Cyredexface.IUiExecute? execute = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IUiExecute> (native_execute, JniHandleOwnership.DoNotTransfer);
				__this.Write (data, execute);
				if (data != null)
					JNIEnv.CopyArray (data, native_data);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("write", "([BLnet/cyredex/cyredexface/UiExecute;)V", "GetWrite_arrayBLnet_cyredex_cyredexface_UiExecute_Handler")]
			public virtual unsafe void Write (byte[]? data, global::Net.Cyredex.Cyredexface.IUiExecute? execute)
			{
				// NewArray copies data into a new Java byte[] held by a local reference.
				IntPtr native_data = JNIEnv.NewArray (data);
				const string __id = "write.([BLnet/cyredex/cyredexface/UiExecute;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_data);
					__args [1] = new JniArgumentValue ((execute == null) ? IntPtr.Zero : ((global::Java.Lang.Object) execute).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Copying back lets the caller see bytes the Java method changed in place; the
					// local reference is freed only after the copy, since the copy reads through
					// it. With null data there is nothing to copy or free.
					if (data != null) {
						JNIEnv.CopyArray (native_data, data);
						JNIEnv.DeleteLocalRef (native_data);
					}
					// Keeps the managed array and callback alive for the whole call.
					GC.KeepAlive (data);
					GC.KeepAlive (execute);
				}
			}
#pragma warning disable 0169
			static Delegate GetWriteDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_Handler ()
			{
				if (cb_writeDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_ == null)
					cb_writeDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_);
				return cb_writeDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_;
			}

			/// <summary>
			/// Both Java objects are wrapped without taking ownership before the virtual call, so a
			/// managed override receives both.
			/// </summary>
			static void n_WriteDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_execute, IntPtr native_processData)
			{
				global::Net.Cyredex.Service.CyredexService.MyBinder __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Service.CyredexService.MyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Net.Cyredex.Cyredexface.IUiExecute? execute = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IUiExecute> (native_execute, JniHandleOwnership.DoNotTransfer);
				global::Net.Cyredex.Cyredexface.IProcessData? processData = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IProcessData> (native_processData, JniHandleOwnership.DoNotTransfer);
				__this.WriteDataByYouself (execute, processData);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("writeDataByYouself", "(Lnet/cyredex/cyredexface/UiExecute;Lnet/cyredex/cyredexface/ProcessData;)V", "GetWriteDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_Handler")]
			public virtual unsafe void WriteDataByYouself (global::Net.Cyredex.Cyredexface.IUiExecute? execute, global::Net.Cyredex.Cyredexface.IProcessData? processData)
			{
				// Neither argument is a string or array, so the only cleanup is keeping both
				// wrappers alive.
				const string __id = "writeDataByYouself.(Lnet/cyredex/cyredexface/UiExecute;Lnet/cyredex/cyredexface/ProcessData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((execute == null) ? IntPtr.Zero : ((global::Java.Lang.Object) execute).Handle);
					__args [1] = new JniArgumentValue ((processData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) processData).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (execute);
					GC.KeepAlive (processData);
				}
			}
		}
	}
}
