/*
 * Wraps a Java payment-failure record so managed code can read and write its fields through JNI,
 * and so a managed subclass can override those accessors for Java callers. Each property accessor
 * looks up a Java method by a "name.signature" key in the shared static _members table and invokes
 * it on the Java object behind Handle, turning strings into and out of JNI local references. The
 * static n_ methods run the other way: Java reaches them through delegates that the Get…Handler
 * methods build on first use and cache in static fields, and each one forwards to the matching
 * virtual managed property. Both constructors create the Java object, attach its handle to this
 * wrapper and then finish construction, in that order.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentFailed']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/CLPaymentFailed", DoNotGenerateAcw=true)]
	public class CLPaymentFailed : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the Java peer type, read from the shared _members table rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Exposes the shared member table so base-class JNI calls resolve methods against this
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// The base class compares against this class handle and ThresholdType when deciding how to
		/// dispatch calls on an instance whose runtime type may be a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// The managed type that _members was built for, CLPaymentFailed itself, not the runtime
		/// type of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected CLPaymentFailed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Shared by every accessor and constructor below: it holds the Java class reference and
		/// caches method IDs keyed by "name.signature" strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/payment/noncash/CLPaymentFailed", typeof (CLPaymentFailed));
		public virtual unsafe string BillID {
			[global::Android.Runtime.RegisterAttribute ("getBillID", "()Ljava/lang/String;", "GetGetBillIDHandler")]
			get {
				// The key joins the Java method name and its JNI signature with a dot, for example
				// getBillID taking nothing and returning java.lang.String.
				const string __id = "getBillID.()Ljava/lang/String;";
				// The call returns a fresh local reference; TransferLocalRef lets GetString
				// release it after copying the text, so repeated reads do not fill the local
				// reference table.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setBillID", "(Ljava/lang/String;)V", "GetSetBillID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBillID.(Ljava/lang/String;)V";
				// Creates a new Java string local reference that this setter owns and has to free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One argument slot on the stack, matching the single String parameter in the
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java setter throws, so the local reference from NewString
					// is always released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBillID; it stays null until the first registration
		/// asks for it.
		/// </summary>
		static Delegate cb_getBillID;
#pragma warning disable 0169
		/// <summary>
		/// Named in the RegisterAttribute on the BillID getter, so the runtime calls it when it
		/// binds the Java getBillID method to managed code.
		/// </summary>
		static Delegate GetGetBillIDHandler ()
		{
			// The null test builds the delegate once; later calls return the same cached instance.
			if (cb_getBillID == null)
				cb_getBillID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillID);
			return cb_getBillID;
		}

		/// <summary>
		/// Runs when Java calls getBillID on an object backed by a managed instance, so an override
		/// of BillID in a subclass answers Java callers.
		/// </summary>
		static IntPtr n_GetBillID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java keeps ownership of the this-reference it passed in; the
			// wrapper only borrows it.
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new string reference goes back to Java as the return value, so it is not deleted
			// here.
			return JNIEnv.NewString (__this.BillID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setBillID, created on first use by the handler below.
		/// </summary>
		static Delegate cb_setBillID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBillID_Ljava_lang_String_Handler ()
		{
			if (cb_setBillID_Ljava_lang_String_ == null)
				cb_setBillID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBillID_Ljava_lang_String_);
			return cb_setBillID_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the new value as a raw Java string reference and forwards it to the managed
		/// BillID setter.
		/// </summary>
		static void n_SetBillID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billID)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is read without being
			// freed.
			string billID = JNIEnv.GetString (native_billID, JniHandleOwnership.DoNotTransfer);
			__this.BillID = billID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to getId; Id has a getter only, so there is no setter
		/// pair.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getId RegisterAttribute on the Id property.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Returns an int directly, because a primitive needs no reference conversion across JNI.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual Id property, so a subclass override answers Java.
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only from managed code: only the Java getter is bound.
		/// </summary>
		public virtual unsafe int Id {
			[global::Android.Runtime.RegisterAttribute ("getId", "()I", "GetGetIdHandler")]
			get {
				const string __id = "getId.()I";
				// Signature "()I" means no arguments and a 32-bit int result, so the Int32 invoke
				// form is used and no reference needs freeing.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMerchantTransactionID.
		/// </summary>
		static Delegate cb_getMerchantTransactionID;
#pragma warning disable 0169
		static Delegate GetGetMerchantTransactionIDHandler ()
		{
			if (cb_getMerchantTransactionID == null)
				cb_getMerchantTransactionID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantTransactionID);
			return cb_getMerchantTransactionID;
		}

		/// <summary>
		/// Converts the managed property value into a new Java string and returns it to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetMerchantTransactionID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MerchantTransactionID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setMerchantTransactionID.
		/// </summary>
		static Delegate cb_setMerchantTransactionID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMerchantTransactionID_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantTransactionID_Ljava_lang_String_ == null)
				cb_setMerchantTransactionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMerchantTransactionID_Ljava_lang_String_);
			return cb_setMerchantTransactionID_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into a managed string before assigning the property.
		/// </summary>
		static void n_SetMerchantTransactionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantTransactionID)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string merchantTransactionID = JNIEnv.GetString (native_merchantTransactionID, JniHandleOwnership.DoNotTransfer);
			__this.MerchantTransactionID = merchantTransactionID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same read and write pattern as BillID, bound to getMerchantTransactionID and
		/// setMerchantTransactionID.
		/// </summary>
		public virtual unsafe string MerchantTransactionID {
			[global::Android.Runtime.RegisterAttribute ("getMerchantTransactionID", "()Ljava/lang/String;", "GetGetMerchantTransactionIDHandler")]
			get {
				const string __id = "getMerchantTransactionID.()Ljava/lang/String;";
				// The returned local reference is handed to GetString, which frees it after the
				// copy.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setMerchantTransactionID", "(Ljava/lang/String;)V", "GetSetMerchantTransactionID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMerchantTransactionID.(Ljava/lang/String;)V";
				// Freed in the finally block below whether or not the Java call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMobileUser.
		/// </summary>
		static Delegate cb_getMobileUser;
#pragma warning disable 0169
		static Delegate GetGetMobileUserHandler ()
		{
			if (cb_getMobileUser == null)
				cb_getMobileUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMobileUser);
			return cb_getMobileUser;
		}

		/// <summary>
		/// Lets Java read MobileUser through the managed virtual property.
		/// </summary>
		static IntPtr n_GetMobileUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MobileUser);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setMobileUser.
		/// </summary>
		static Delegate cb_setMobileUser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMobileUser_Ljava_lang_String_Handler ()
		{
			if (cb_setMobileUser_Ljava_lang_String_ == null)
				cb_setMobileUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMobileUser_Ljava_lang_String_);
			return cb_setMobileUser_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java write MobileUser through the managed virtual property.
		/// </summary>
		static void n_SetMobileUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileUser)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mobileUser = JNIEnv.GetString (native_mobileUser, JniHandleOwnership.DoNotTransfer);
			__this.MobileUser = mobileUser;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by getMobileUser and setMobileUser on the Java object.
		/// </summary>
		public virtual unsafe string MobileUser {
			[global::Android.Runtime.RegisterAttribute ("getMobileUser", "()Ljava/lang/String;", "GetGetMobileUserHandler")]
			get {
				const string __id = "getMobileUser.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setMobileUser", "(Ljava/lang/String;)V", "GetSetMobileUser_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMobileUser.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getReversalMode.
		/// </summary>
		static Delegate cb_getReversalMode;
#pragma warning disable 0169
		static Delegate GetGetReversalModeHandler ()
		{
			if (cb_getReversalMode == null)
				cb_getReversalMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReversalMode);
			return cb_getReversalMode;
		}

		/// <summary>
		/// Lets Java read ReversalMode through the managed property.
		/// </summary>
		static IntPtr n_GetReversalMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReversalMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setReversalMode.
		/// </summary>
		static Delegate cb_setReversalMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetReversalMode_Ljava_lang_String_Handler ()
		{
			if (cb_setReversalMode_Ljava_lang_String_ == null)
				cb_setReversalMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReversalMode_Ljava_lang_String_);
			return cb_setReversalMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java write ReversalMode through the managed property.
		/// </summary>
		static void n_SetReversalMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reversalMode)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string reversalMode = JNIEnv.GetString (native_reversalMode, JniHandleOwnership.DoNotTransfer);
			__this.ReversalMode = reversalMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by getReversalMode and setReversalMode.
		/// </summary>
		public virtual unsafe string ReversalMode {
			[global::Android.Runtime.RegisterAttribute ("getReversalMode", "()Ljava/lang/String;", "GetGetReversalModeHandler")]
			get {
				const string __id = "getReversalMode.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setReversalMode", "(Ljava/lang/String;)V", "GetSetReversalMode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setReversalMode.(Ljava/lang/String;)V";
				// Local reference owned by this setter and released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getTransactionId.
		/// </summary>
		static Delegate cb_getTransactionId;
#pragma warning disable 0169
		static Delegate GetGetTransactionIdHandler ()
		{
			if (cb_getTransactionId == null)
				cb_getTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionId);
			return cb_getTransactionId;
		}

		/// <summary>
		/// Lets Java read TransactionId through the managed property.
		/// </summary>
		static IntPtr n_GetTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setTransactionId.
		/// </summary>
		static Delegate cb_setTransactionId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTransactionId_Ljava_lang_String_Handler ()
		{
			if (cb_setTransactionId_Ljava_lang_String_ == null)
				cb_setTransactionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionId_Ljava_lang_String_);
			return cb_setTransactionId_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java write TransactionId through the managed property.
		/// </summary>
		static void n_SetTransactionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string transactionId = JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
			__this.TransactionId = transactionId;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by getTransactionId and setTransactionId.
		/// </summary>
		public virtual unsafe string TransactionId {
			[global::Android.Runtime.RegisterAttribute ("getTransactionId", "()Ljava/lang/String;", "GetGetTransactionIdHandler")]
			get {
				const string __id = "getTransactionId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setTransactionId", "(Ljava/lang/String;)V", "GetSetTransactionId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTransactionId.(Ljava/lang/String;)V";
				// The string is passed as the single argument and then freed, following the same
				// ownership rule as the other setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getTransactionType; TransactionType has a getter only.
		/// </summary>
		static Delegate cb_getTransactionType;
#pragma warning disable 0169
		static Delegate GetGetTransactionTypeHandler ()
		{
			if (cb_getTransactionType == null)
				cb_getTransactionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionType);
			return cb_getTransactionType;
		}

		/// <summary>
		/// Lets Java read TransactionType through the managed property.
		/// </summary>
		static IntPtr n_GetTransactionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TransactionType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only from managed code: only getTransactionType is bound.
		/// </summary>
		public virtual unsafe string TransactionType {
			[global::Android.Runtime.RegisterAttribute ("getTransactionType", "()Ljava/lang/String;", "GetGetTransactionTypeHandler")]
			get {
				const string __id = "getTransactionType.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentFailed']/constructor[@name='CLPaymentFailed' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CLPaymentFailed () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already tied to a Java object, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java
			// counterpart instead of the base Java class.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the local reference from StartCreateInstance; the handle has to be in
			// place before FinishCreateInstance runs.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature used to start it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentFailed']/constructor[@name='CLPaymentFailed' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.util.Date'] and parameter[7][@type='java.util.Date'] and parameter[8][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;)V", "")]
		public unsafe CLPaymentFailed (int id, string mobileUser, string transactionId, string transactionType, string transactionStatus, global::Java.Util.Date createdDate, global::Java.Util.Date modifiedDate, string billID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor when a Java object is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			// Each string argument gets its own local reference, and all five are released
			// together in the finally block.
			IntPtr native_mobileUser = JNIEnv.NewString (mobileUser);
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			IntPtr native_transactionType = JNIEnv.NewString (transactionType);
			IntPtr native_transactionStatus = JNIEnv.NewString (transactionStatus);
			IntPtr native_billID = JNIEnv.NewString (billID);
			try {
				// Eight slots whose order must match the signature: the int, four strings, two
				// Dates, then the last string; reordering them would pass values to the wrong Java
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_mobileUser);
				__args [2] = new JniArgumentValue (native_transactionId);
				__args [3] = new JniArgumentValue (native_transactionType);
				__args [4] = new JniArgumentValue (native_transactionStatus);
				// The Date wrappers already hold Java references, so their handles are passed
				// directly without new references; a null Date is passed as a zero handle.
				__args [5] = new JniArgumentValue (createdDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) createdDate).Handle);
				__args [6] = new JniArgumentValue (modifiedDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) modifiedDate).Handle);
				__args [7] = new JniArgumentValue (native_billID);
				// The full signature picks the eight-parameter Java constructor; it must match the
				// one passed to FinishCreateInstance below.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;)V", GetType (), __args);
				// The wrapper adopts the new object's local reference before construction
				// finishes, as in the parameterless constructor.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the references made with NewString are deleted; the Date handles still
				// belong to their own wrappers.
				JNIEnv.DeleteLocalRef (native_mobileUser);
				JNIEnv.DeleteLocalRef (native_transactionId);
				JNIEnv.DeleteLocalRef (native_transactionType);
				JNIEnv.DeleteLocalRef (native_transactionStatus);
				JNIEnv.DeleteLocalRef (native_billID);
				// Keeps both Date wrappers reachable until the Java call has returned, so their
				// handles stay valid while the constructor runs.
				global::System.GC.KeepAlive (createdDate);
				global::System.GC.KeepAlive (modifiedDate);
			}
		}
	}
}
