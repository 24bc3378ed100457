/*
 * Wraps a Java object implementing IMyBinder so managed code can call it over JNI, and supplies
 * native callbacks that let Java call a managed implementation of the same methods. The
 * constructor validates the handle, then holds a global reference to the object's runtime class in
 * class_ref; each outgoing call resolves its method ID against that class on first use and caches
 * it. Outgoing methods pack their arguments into a stack JValue array, turning strings and byte
 * arrays into temporary Java objects. Incoming n_ handlers map raw handles to managed objects
 * without taking ownership and forward the call. Dispose releases class_ref.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Net.Cyredex.Cyredexface
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.cyredex.cyredexface']/interface[@name='IMyBinder']"
	public partial interface IMyBinder : IJavaObject {}

	[global::Android.Runtime.Register ("net/cyredex/cyredexface/IMyBinder", DoNotGenerateAcw=true)]
	internal class IMyBinderInvoker : Java.Lang.Object, IMyBinder {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. ThresholdClass exposes it and
		/// every method ID lookup below uses it, so it must stay valid until Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Shared by the whole type: ties the Java interface name to this invoker and supplies the
		/// interface class that Validate checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/cyredex/cyredexface/IMyBinder", typeof (IMyBinderInvoker));

		/// <summary>
		/// Class of the Java interface itself, used only for the instance check in Validate; method
		/// calls look up IDs on class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a handle, with transfer deciding whether the handle's
		/// reference is taken over; the result may be null.
		/// </summary>
		public static Net.Cyredex.Cyredexface.IMyBinder? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IMyBinder> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor's argument list, so a handle that is not an instance
		/// of the Java interface throws InvalidCastException, naming its actual Java class, before
		/// the peer is registered.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.cyredex.cyredexface.IMyBinder"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a second Dispose skips the
		/// delete, then passes on to the base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is therefore promoted to a global reference for class_ref, and the local one is deleted
		/// at once.
		/// </summary>
		public IMyBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegates for the incoming handlers are created lazily and cached in static fields, so
		/// every instance shares one wrapper per method and the static field keeps that delegate
		/// reachable.
		/// </summary>
		static Delegate cb_acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_;
#pragma warning disable 0169
		static Delegate GetAcceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_Handler ()
		{
			if (cb_acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_ == null)
				cb_acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_);
			return cb_acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_;
		}

		/// <summary>
		/// Java invokes this for a managed IMyBinder implementation. Both handles are looked up
		/// with DoNotTransfer because their references belong to the JNI call. The null-forgiving
		/// operator assumes the this handle maps to a live peer, while p0 may be null.
		/// </summary>
		static void n_Acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IMyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IUiExecute> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Acceptdatafromprinter (p0);
		}
#pragma warning restore 0169

		IntPtr id_acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_;
		/// <summary>
		/// The method ID is looked up once per invoker and reused; zero means not yet resolved. The
		/// single argument sits in a one-element stack array that ends with this call, which is
		/// enough because CallVoidMethod uses it before returning.
		/// </summary>
		public unsafe void Acceptdatafromprinter (Net.Cyredex.Cyredexface.IUiExecute? p0)
		{
			if (id_acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_ == IntPtr.Zero)
				id_acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_ = JNIEnv.GetMethodID (class_ref, "acceptdatafromprinter", "(Lnet/cyredex/cyredexface/UiExecute;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_acceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_, __args);
		}

		static Delegate cb_checkLinkedState_Lnet_cyredex_cyredexface_UiExecute_;
#pragma warning disable 0169
		static Delegate GetCheckLinkedState_Lnet_cyredex_cyredexface_UiExecute_Handler ()
		{
			if (cb_checkLinkedState_Lnet_cyredex_cyredexface_UiExecute_ == null)
				cb_checkLinkedState_Lnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CheckLinkedState_Lnet_cyredex_cyredexface_UiExecute_);
			return cb_checkLinkedState_Lnet_cyredex_cyredexface_UiExecute_;
		}

		static void n_CheckLinkedState_Lnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IMyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IUiExecute> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckLinkedState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like every id_ field, this is cached per instance, so each new invoker wrapping the same
		/// Java object repeats the lookup once.
		/// </summary>
		IntPtr id_checkLinkedState_Lnet_cyredex_cyredexface_UiExecute_;
		public unsafe void CheckLinkedState (Net.Cyredex.Cyredexface.IUiExecute? p0)
		{
			if (id_checkLinkedState_Lnet_cyredex_cyredexface_UiExecute_ == IntPtr.Zero)
				id_checkLinkedState_Lnet_cyredex_cyredexface_UiExecute_ = JNIEnv.GetMethodID (class_ref, "checkLinkedState", "(Lnet/cyredex/cyredexface/UiExecute;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_checkLinkedState_Lnet_cyredex_cyredexface_UiExecute_, __args);
		}

		static Delegate cb_clearBuffer;
#pragma warning disable 0169
		static Delegate GetClearBufferHandler ()
		{
			if (cb_clearBuffer == null)
				cb_clearBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearBuffer);
			return cb_clearBuffer;
		}

		/// <summary>
		/// With no arguments beyond this, the handler only resolves the peer and forwards the call.
		/// </summary>
		static void n_ClearBuffer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IMyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearBuffer ();
		}
#pragma warning restore 0169

		IntPtr id_clearBuffer;
		/// <summary>
		/// Takes no arguments, so the call passes only the object handle and the cached ID for the
		/// ()V signature.
		/// </summary>
		public unsafe void ClearBuffer ()
		{
			if (id_clearBuffer == IntPtr.Zero)
				id_clearBuffer = JNIEnv.GetMethodID (class_ref, "clearBuffer", "()V");
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_clearBuffer);
		}

		static Delegate cb_connectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_;
#pragma warning disable 0169
		static Delegate GetConnectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_Handler ()
		{
			if (cb_connectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ == null)
				cb_connectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ConnectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_);
			return cb_connectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_;
		}

		/// <summary>
		/// The Java string arrives as a handle and is copied into a managed string before
		/// forwarding; the callback object is resolved separately and may be null.
		/// </summary>
		static void n_ConnectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IMyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IUiExecute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ConnectBtPort (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_connectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_;
		/// <summary>
		/// Unlike object arguments, the string must first become a new Java string. Its local
		/// reference is deleted only after CallVoidMethod returns, since Java reads it during the
		/// call.
		/// </summary>
		public unsafe void ConnectBtPort (string? p0, Net.Cyredex.Cyredexface.IUiExecute? p1)
		{
			if (id_connectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ == IntPtr.Zero)
				id_connectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ = JNIEnv.GetMethodID (class_ref, "connectBtPort", "(Ljava/lang/String;Lnet/cyredex/cyredexface/UiExecute;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_connectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_connectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_;
#pragma warning disable 0169
		static Delegate GetConnectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_Handler ()
		{
			if (cb_connectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_ == null)
				cb_connectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_ConnectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_);
			return cb_connectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_;
		}

		/// <summary>
		/// The int parameter p1 arrives by value, so unlike the two reference parameters it needs
		/// no lookup and is forwarded as it is.
		/// </summary>
		static void n_ConnectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IMyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p2 = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IUiExecute> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ConnectNetPort (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_connectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_;
		/// <summary>
		/// Argument order must match the descriptor: String, I, UiExecute means slot 0 holds the
		/// new Java string, slot 1 the int and slot 2 the callback. A value of 5 in p1 goes
		/// straight through as a JNI int, with no conversion and nothing to clean up.
		/// </summary>
		public unsafe void ConnectNetPort (string? p0, int p1, Net.Cyredex.Cyredexface.IUiExecute? p2)
		{
			if (id_connectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_ == IntPtr.Zero)
				id_connectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_ = JNIEnv.GetMethodID (class_ref, "connectNetPort", "(Ljava/lang/String;ILnet/cyredex/cyredexface/UiExecute;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_connectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_connectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_;
#pragma warning disable 0169
		static Delegate GetConnectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_Handler ()
		{
			if (cb_connectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ == null)
				cb_connectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ConnectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_);
			return cb_connectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_;
		}

		/// <summary>
		/// The Context is resolved as a managed peer like any other Java object, while the string
		/// is copied; no handler takes over the caller's references.
		/// </summary>
		static void n_ConnectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IMyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IUiExecute> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ConnectUsbPort (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_connectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_;
		/// <summary>
		/// Only p1 needs a temporary Java object. The Context and the callback already wrap Java
		/// handles and go in as they are, so only native_p1 is deleted after the call.
		/// </summary>
		public unsafe void ConnectUsbPort (Android.Content.Context? p0, string? p1, Net.Cyredex.Cyredexface.IUiExecute? p2)
		{
			if (id_connectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ == IntPtr.Zero)
				id_connectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_ = JNIEnv.GetMethodID (class_ref, "connectUsbPort", "(Landroid/content/Context;Ljava/lang/String;Lnet/cyredex/cyredexface/UiExecute;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_connectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_disconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_;
#pragma warning disable 0169
		static Delegate GetDisconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_Handler ()
		{
			if (cb_disconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_ == null)
				cb_disconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DisconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_);
			return cb_disconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_;
		}

		static void n_DisconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IMyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IUiExecute> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectCurrentPort (p0);
		}
#pragma warning restore 0169

		IntPtr id_disconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_;
		/// <summary>
		/// Same shape as Acceptdatafromprinter and CheckLinkedState: one callback argument that
		/// already wraps a Java handle, so no local reference is created or deleted.
		/// </summary>
		public unsafe void DisconnectCurrentPort (Net.Cyredex.Cyredexface.IUiExecute? p0)
		{
			if (id_disconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_ == IntPtr.Zero)
				id_disconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_ = JNIEnv.GetMethodID (class_ref, "disconnectCurrentPort", "(Lnet/cyredex/cyredexface/UiExecute;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_disconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_, __args);
		}

		static Delegate cb_readBuffer;
#pragma warning disable 0169
		static Delegate GetReadBufferHandler ()
		{
			if (cb_readBuffer == null)
				cb_readBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadBuffer);
			return cb_readBuffer;
		}

		/// <summary>
		/// The managed result goes back as a new local reference, which the JVM reclaims when this
		/// native method returns to Java.
		/// </summary>
		static IntPtr n_ReadBuffer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IMyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReadBuffer ());
		}
#pragma warning restore 0169

		IntPtr id_readBuffer;
		/// <summary>
		/// CallObjectMethod yields a local reference that GetObject takes over through
		/// TransferLocalRef, so the caller does not delete it. The null-forgiving operator assumes
		/// Java returns a non-null queue.
		/// </summary>
		public unsafe Net.Cyredex.Utils.RoundQueue ReadBuffer ()
		{
			if (id_readBuffer == IntPtr.Zero)
				id_readBuffer = JNIEnv.GetMethodID (class_ref, "readBuffer", "()Lnet/cyredex/utils/RoundQueue;");
			return Java.Lang.Object.GetObject<Net.Cyredex.Utils.RoundQueue> (JNIEnv.CallObjectMethod (((Java.Lang.Object) this).Handle, id_readBuffer), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_write_arrayBLnet_cyredex_cyredexface_UiExecute_;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBLnet_cyredex_cyredexface_UiExecute_Handler ()
		{
			if (cb_write_arrayBLnet_cyredex_cyredexface_UiExecute_ == null)
				cb_write_arrayBLnet_cyredex_cyredexface_UiExecute_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Write_arrayBLnet_cyredex_cyredexface_UiExecute_);
			return cb_write_arrayBLnet_cyredex_cyredexface_UiExecute_;
		}

		/// <summary>
		/// The Java byte array is copied into a new managed array. After the managed Write returns,
		/// its contents are copied back, so changes made by the implementation reach the Java
		/// caller's array. With a null array nothing is copied back.
		/// </summary>
		static void n_Write_arrayBLnet_cyredex_cyredexface_UiExecute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IMyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p1 = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IUiExecute> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_write_arrayBLnet_cyredex_cyredexface_UiExecute_;
		/// <summary>
		/// The managed bytes are copied into a new Java array for the call and copied back into p0
		/// once it returns, so edits made on the Java side show up in the caller's array. For
		/// example, a 3-byte array goes out and the same 3 bytes, possibly changed, come back.
		/// </summary>
		public unsafe void Write (byte[]? p0, Net.Cyredex.Cyredexface.IUiExecute? p1)
		{
			if (id_write_arrayBLnet_cyredex_cyredexface_UiExecute_ == IntPtr.Zero)
				id_write_arrayBLnet_cyredex_cyredexface_UiExecute_ = JNIEnv.GetMethodID (class_ref, "write", "([BLnet/cyredex/cyredexface/UiExecute;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_write_arrayBLnet_cyredex_cyredexface_UiExecute_, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_writeDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_;
#pragma warning disable 0169
		static Delegate GetWriteDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_Handler ()
		{
			if (cb_writeDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_ == null)
				cb_writeDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_);
			return cb_writeDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_;
		}

		/// <summary>
		/// Both arguments are interface callbacks; each is resolved to its managed peer without
		/// taking ownership and may be null.
		/// </summary>
		static void n_WriteDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IMyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IUiExecute> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IProcessData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteDataByYouself (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_writeDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_;
		/// <summary>
		/// Both arguments already wrap Java handles, so no temporary Java objects are made and
		/// nothing is deleted after the call.
		/// </summary>
		public unsafe void WriteDataByYouself (Net.Cyredex.Cyredexface.IUiExecute? p0, Net.Cyredex.Cyredexface.IProcessData? p1)
		{
			if (id_writeDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_ == IntPtr.Zero)
				id_writeDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_ = JNIEnv.GetMethodID (class_ref, "writeDataByYouself", "(Lnet/cyredex/cyredexface/UiExecute;Lnet/cyredex/cyredexface/ProcessData;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_writeDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_, __args);
		}

	}
}
