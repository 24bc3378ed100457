/*
 * Wraps the Java object's bean properties so .NET code can read and write them, and lets calls
 * from Java reach .NET overrides of the virtual ones. Each property accessor calls the Java getter
 * or setter through `_members`, naming the method by its JNI name and signature. Each `Register`
 * attribute names a static handler getter. That getter builds and caches a delegate to an `n_`
 * marshal method, which turns the raw JNI handles back into managed values and calls the property
 * again. Strings are sent as temporary local references that are deleted after the call. Object
 * values are sent as their existing handles and kept reachable until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean
{
	public partial class JSONServiceDTO : global::Java.Lang.Object {

		/// <summary>
		/// Virtual string property whose getter and setter call the Java `getReaderSerialNo` and
		/// `setReaderSerialNo` methods with virtual dispatch, so an override in a Java subclass is
		/// the one that runs.
		/// </summary>
		public virtual unsafe string ReaderSerialNo {
			[Register ("getReaderSerialNo", "()Ljava/lang/String;", "GetGetReaderSerialNoHandler")]
			get {
				// No arguments are passed, so the argument pointer is null; the result comes back
				// as a JNI local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getReaderSerialNo.()Ljava/lang/String;", this, null);
				// `TransferLocalRef` hands ownership of the returned local reference to
				// `GetString`, which copies the characters into a .NET string and releases the
				// reference, so the getter leaks no local references across repeated reads.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReaderSerialNo", "(Ljava/lang/String;)V", "GetSetReaderSerialNo_Ljava_lang_String_Handler")]
			set {
				// Makes a new Java string holding a copy of the value as a local reference that
				// this setter owns and must free.
				IntPtr native_value = JNIEnv.NewString (value);
				// The `try`/`finally` deletes the local reference even when the Java setter
				// throws; without it every failed call would leave one local reference behind in
				// the JNI frame.
				try {
					// A one-slot argument array on the stack matches the setter's single parameter
					// and lives only for this call, which is why the accessor is `unsafe`.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setReaderSerialNo.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Builds the delegate only on the first request and stores it in a static field, so later
		/// requests return the same instance. Keeping it in that field also keeps it from being
		/// garbage collected while the Java side can still call through it.
		/// </summary>
		static Delegate GetGetReceiptNumberHandler ()
		{
			if (cb_getReceiptNumber == null)
				cb_getReceiptNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReceiptNumber);
			return cb_getReceiptNumber;
		}

		/// <summary>
		/// Runs when Java calls `getReceiptNumber` on an object backed by a .NET subclass.
		/// `DoNotTransfer` leaves the `this` reference with the JNI caller. Reading `ReceiptNumber`
		/// dispatches to the managed override, and `NewString` returns a fresh local reference that
		/// Java receives as the result.
		/// </summary>
		static IntPtr n_GetReceiptNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReceiptNumber);
		}

		static Delegate GetSetReceiptNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setReceiptNumber_Ljava_lang_String_ == null)
				cb_setReceiptNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReceiptNumber_Ljava_lang_String_);
			return cb_setReceiptNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for `setReceiptNumber`. The incoming string reference belongs to the
		/// caller, so it is read with `DoNotTransfer` and not deleted here. The converted value is
		/// then stored through the managed property.
		/// </summary>
		static void n_SetReceiptNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiptNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var receiptNumber = JNIEnv.GetString (native_receiptNumber, JniHandleOwnership.DoNotTransfer);
			__this.ReceiptNumber = receiptNumber;
		}

		/// <summary>
		/// Same virtual string pattern as `ReaderSerialNo`, bound to `getReceiptNumber` and
		/// `setReceiptNumber`.
		/// </summary>
		public virtual unsafe string ReceiptNumber {
			[Register ("getReceiptNumber", "()Ljava/lang/String;", "GetGetReceiptNumberHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getReceiptNumber.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReceiptNumber", "(Ljava/lang/String;)V", "GetSetReceiptNumber_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setReceiptNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to `getRememberEmail`, built on first use in the same way
		/// as the receipt-number handlers.
		/// </summary>
		static Delegate GetGetRememberEmailHandler ()
		{
			if (cb_getRememberEmail == null)
				cb_getRememberEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRememberEmail);
			return cb_getRememberEmail;
		}

		/// <summary>
		/// The property holds a Java `Boolean` object, not a .NET `bool`, so `ToLocalJniHandle`
		/// returns a new local reference to that object instead of a primitive.
		/// </summary>
		static IntPtr n_GetRememberEmail (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RememberEmail);
		}

		static Delegate GetSetRememberEmail_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setRememberEmail_Ljava_lang_Boolean_ == null)
				cb_setRememberEmail_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRememberEmail_Ljava_lang_Boolean_);
			return cb_setRememberEmail_Ljava_lang_Boolean_;
		}

		static void n_SetRememberEmail_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rememberEmail)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's `Boolean` reference as a managed peer without taking ownership,
			// then passes it to the property setter.
			var rememberEmail = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_rememberEmail, JniHandleOwnership.DoNotTransfer);
			__this.RememberEmail = rememberEmail;
		}

		/// <summary>
		/// Nullable Java `Boolean` property: since the type is the boxed wrapper, the Java side can
		/// hold no value at all as well as true or false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean RememberEmail {
			[Register ("getRememberEmail", "()Ljava/lang/Boolean;", "GetGetRememberEmailHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRememberEmail.()Ljava/lang/Boolean;", this, null);
				// `GetObject` with `TransferLocalRef` returns a managed wrapper that takes over
				// the local reference from the getter call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRememberEmail", "(Ljava/lang/Boolean;)V", "GetSetRememberEmail_Ljava_lang_Boolean_Handler")]
			set {
				// Unlike the string setters, no new reference is created here; the argument is the
				// existing handle of the wrapper that is passed in.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java receives as `null`. The cast
				// to `Java.Lang.Object` exposes `Handle`.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRememberEmail.(Ljava/lang/Boolean;)V", this, __args);
				// Keeps `value` reachable until after the JNI call, so its handle cannot be
				// released by a collection while Java is still using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for `getRememberMobileNo`, created once and then reused.
		/// </summary>
		static Delegate GetGetRememberMobileNoHandler ()
		{
			if (cb_getRememberMobileNo == null)
				cb_getRememberMobileNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRememberMobileNo);
			return cb_getRememberMobileNo;
		}

		/// <summary>
		/// Returns a new local reference to the `Boolean` held by the possibly overridden managed
		/// property.
		/// </summary>
		static IntPtr n_GetRememberMobileNo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RememberMobileNo);
		}

		static Delegate GetSetRememberMobileNo_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setRememberMobileNo_Ljava_lang_Boolean_ == null)
				cb_setRememberMobileNo_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRememberMobileNo_Ljava_lang_Boolean_);
			return cb_setRememberMobileNo_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Converts the caller-owned `Boolean` reference to its managed wrapper with
		/// `DoNotTransfer` and assigns it through the property.
		/// </summary>
		static void n_SetRememberMobileNo_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rememberMobileNo)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rememberMobileNo = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_rememberMobileNo, JniHandleOwnership.DoNotTransfer);
			__this.RememberMobileNo = rememberMobileNo;
		}

		/// <summary>
		/// Same nullable `Boolean` pattern as `RememberEmail`, bound to `getRememberMobileNo` and
		/// `setRememberMobileNo`.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean RememberMobileNo {
			[Register ("getRememberMobileNo", "()Ljava/lang/Boolean;", "GetGetRememberMobileNoHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRememberMobileNo.()Ljava/lang/Boolean;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRememberMobileNo", "(Ljava/lang/Boolean;)V", "GetSetRememberMobileNo_Ljava_lang_Boolean_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRememberMobileNo.(Ljava/lang/Boolean;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// This property is not virtual and uses nonvirtual invocation. The Java implementation
		/// declared on this class runs even on a subclass instance, and no .NET override can take
		/// its place.
		/// </summary>
		public unsafe string RequestContainer {
			[Register ("getRequestContainer", "()Ljava/lang/String;", "GetGetRequestContainerHandler")]
			get {
				// `InvokeNonvirtualObjectMethod` calls the method declared on this class itself,
				// skipping any Java override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRequestContainer.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRequestContainer", "(Ljava/lang/String;)V", "GetSetRequestContainer_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The setter is also nonvirtual, so setting the property always reaches this
					// class's own `setRequestContainer`.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRequestContainer.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls `getRequestStatus` on a .NET-backed object.
		/// </summary>
		static Delegate GetGetRequestStatusHandler ()
		{
			if (cb_getRequestStatus == null)
				cb_getRequestStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestStatus);
			return cb_getRequestStatus;
		}

		/// <summary>
		/// Reads the managed `RequestStatus`, which may be overridden, and returns it to Java as a
		/// new local string reference.
		/// </summary>
		static IntPtr n_GetRequestStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestStatus);
		}

		static Delegate GetSetRequestStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setRequestStatus_Ljava_lang_String_ == null)
				cb_setRequestStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRequestStatus_Ljava_lang_String_);
			return cb_setRequestStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the caller's string without taking ownership and stores it through the virtual
		/// property.
		/// </summary>
		static void n_SetRequestStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestStatus)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var requestStatus = JNIEnv.GetString (native_requestStatus, JniHandleOwnership.DoNotTransfer);
			__this.RequestStatus = requestStatus;
		}

		/// <summary>
		/// Virtual string property bound to `getRequestStatus` and `setRequestStatus`; ownership of
		/// the string references follows `ReaderSerialNo`.
		/// </summary>
		public virtual unsafe string RequestStatus {
			[Register ("getRequestStatus", "()Ljava/lang/String;", "GetGetRequestStatusHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRequestStatus.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRequestStatus", "(Ljava/lang/String;)V", "GetSetRequestStatus_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRequestStatus.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to `getResponseContainer`.
		/// </summary>
		static Delegate GetGetResponseContainerHandler ()
		{
			if (cb_getResponseContainer == null)
				cb_getResponseContainer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseContainer);
			return cb_getResponseContainer;
		}

		/// <summary>
		/// Marshal method for `getResponseContainer`. It resolves the managed peer and converts the
		/// property value into a new local string reference.
		/// </summary>
		static IntPtr n_GetResponseContainer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ResponseContainer);
		}

		static Delegate GetSetResponseContainer_Ljava_lang_String_Handler ()
		{
			if (cb_setResponseContainer_Ljava_lang_String_ == null)
				cb_setResponseContainer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponseContainer_Ljava_lang_String_);
			return cb_setResponseContainer_Ljava_lang_String_;
		}

		/// <summary>
		/// Marshal method for `setResponseContainer`. It converts the borrowed string reference and
		/// assigns it to the property.
		/// </summary>
		static void n_SetResponseContainer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var responseContainer = JNIEnv.GetString (native_responseContainer, JniHandleOwnership.DoNotTransfer);
			__this.ResponseContainer = responseContainer;
		}

		/// <summary>
		/// Unlike `RequestContainer`, this property is virtual, so it can be overridden and its
		/// calls go through virtual dispatch.
		/// </summary>
		public virtual unsafe string ResponseContainer {
			[Register ("getResponseContainer", "()Ljava/lang/String;", "GetGetResponseContainerHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResponseContainer.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setResponseContainer", "(Ljava/lang/String;)V", "GetSetResponseContainer_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setResponseContainer.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to `getReversalMode`.
		/// </summary>
		static Delegate GetGetReversalModeHandler ()
		{
			if (cb_getReversalMode == null)
				cb_getReversalMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReversalMode);
			return cb_getReversalMode;
		}

		/// <summary>
		/// Converts the managed `ReversalMode` into a new local string reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetReversalMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReversalMode);
		}

		static Delegate GetSetReversalMode_Ljava_lang_String_Handler ()
		{
			if (cb_setReversalMode_Ljava_lang_String_ == null)
				cb_setReversalMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReversalMode_Ljava_lang_String_);
			return cb_setReversalMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns the caller's string, read without ownership transfer, to `ReversalMode`.
		/// </summary>
		static void n_SetReversalMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reversalMode)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var reversalMode = JNIEnv.GetString (native_reversalMode, JniHandleOwnership.DoNotTransfer);
			__this.ReversalMode = reversalMode;
		}

		/// <summary>
		/// Virtual string property bound to `getReversalMode` and `setReversalMode`.
		/// </summary>
		public virtual unsafe string ReversalMode {
			[Register ("getReversalMode", "()Ljava/lang/String;", "GetGetReversalModeHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getReversalMode.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReversalMode", "(Ljava/lang/String;)V", "GetSetReversalMode_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string created here is deleted in the `finally` block below,
				// however the call ends.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setReversalMode.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to `getSalesReversalTrxID`.
		/// </summary>
		static Delegate GetGetSalesReversalTrxIDHandler ()
		{
			if (cb_getSalesReversalTrxID == null)
				cb_getSalesReversalTrxID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSalesReversalTrxID);
			return cb_getSalesReversalTrxID;
		}

		/// <summary>
		/// Marshal method that returns the managed `SalesReversalTrxID` to Java as a new local
		/// string reference.
		/// </summary>
		static IntPtr n_GetSalesReversalTrxID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SalesReversalTrxID);
		}

		static Delegate GetSetSalesReversalTrxID_Ljava_lang_String_Handler ()
		{
			if (cb_setSalesReversalTrxID_Ljava_lang_String_ == null)
				cb_setSalesReversalTrxID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSalesReversalTrxID_Ljava_lang_String_);
			return cb_setSalesReversalTrxID_Ljava_lang_String_;
		}

		/// <summary>
		/// Marshal method that stores a caller-owned Java string into `SalesReversalTrxID`.
		/// </summary>
		static void n_SetSalesReversalTrxID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_salesReversalTrxID)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var salesReversalTrxID = JNIEnv.GetString (native_salesReversalTrxID, JniHandleOwnership.DoNotTransfer);
			__this.SalesReversalTrxID = salesReversalTrxID;
		}

		/// <summary>
		/// Virtual string property bound to `getSalesReversalTrxID` and `setSalesReversalTrxID`.
		/// </summary>
		public virtual unsafe string SalesReversalTrxID {
			[Register ("getSalesReversalTrxID", "()Ljava/lang/String;", "GetGetSalesReversalTrxIDHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSalesReversalTrxID.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSalesReversalTrxID", "(Ljava/lang/String;)V", "GetSetSalesReversalTrxID_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSalesReversalTrxID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to `getSearchTransaction`.
		/// </summary>
		static Delegate GetGetSearchTransactionHandler ()
		{
			if (cb_getSearchTransaction == null)
				cb_getSearchTransaction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSearchTransaction);
			return cb_getSearchTransaction;
		}

		/// <summary>
		/// Returns a new local reference to the `SearchTransaction` peer held by the managed
		/// property.
		/// </summary>
		static IntPtr n_GetSearchTransaction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchTransaction);
		}

		static Delegate GetSetSearchTransaction_Lcom_jalrania_android_sdk_paymenthistory_SearchTransaction_Handler ()
		{
			if (cb_setSearchTransaction_Lcom_jalrania_android_sdk_paymenthistory_SearchTransaction_ == null)
				cb_setSearchTransaction_Lcom_jalrania_android_sdk_paymenthistory_SearchTransaction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSearchTransaction_Lcom_jalrania_android_sdk_paymenthistory_SearchTransaction_);
			return cb_setSearchTransaction_Lcom_jalrania_android_sdk_paymenthistory_SearchTransaction_;
		}

		/// <summary>
		/// Wraps the incoming reference as a `SearchTransaction` peer without taking ownership,
		/// then assigns it through the property.
		/// </summary>
		static void n_SetSearchTransaction_Lcom_jalrania_android_sdk_paymenthistory_SearchTransaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_searchTransaction)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var searchTransaction = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.SearchTransaction> (native_searchTransaction, JniHandleOwnership.DoNotTransfer);
			__this.SearchTransaction = searchTransaction;
		}

		/// <summary>
		/// Virtual object property bound to `getSearchTransaction` and `setSearchTransaction`; null
		/// and lifetime handling follow the `Boolean` properties.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Paymenthistory.SearchTransaction SearchTransaction {
			[Register ("getSearchTransaction", "()Lcom/jalrania/android/sdk/paymenthistory/SearchTransaction;", "GetGetSearchTransactionHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSearchTransaction.()Lcom/jalrania/android/sdk/paymenthistory/SearchTransaction;", this, null);
				// The returned local reference is taken over by the managed `SearchTransaction`
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.SearchTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSearchTransaction", "(Lcom/jalrania/android/sdk/paymenthistory/SearchTransaction;)V", "GetSetSearchTransaction_Lcom_jalrania_android_sdk_paymenthistory_SearchTransaction_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No cast is needed here because `SearchTransaction` exposes `Handle` directly; a
				// null value is sent as a zero handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSearchTransaction.(Lcom/jalrania/android/sdk/paymenthistory/SearchTransaction;)V", this, __args);
				// Keeps the wrapper, and so its handle, alive until the Java setter has returned.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to `getSecurityType`.
		/// </summary>
		static Delegate GetGetSecurityTypeHandler ()
		{
			if (cb_getSecurityType == null)
				cb_getSecurityType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSecurityType);
			return cb_getSecurityType;
		}

		/// <summary>
		/// Returns a new local reference to the `SECURITY_TYPE` object held by the managed
		/// property.
		/// </summary>
		static IntPtr n_GetSecurityType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SecurityType);
		}

		static Delegate GetSetSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_Handler ()
		{
			if (cb_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_ == null)
				cb_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_);
			return cb_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_;
		}

		/// <summary>
		/// Wraps the caller's reference as the nested `SECURITY_TYPE` type with `DoNotTransfer` and
		/// assigns it.
		/// </summary>
		static void n_SetSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_securityType)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var securityType = global::Java.Lang.Object.GetObject<JSONServiceDTO.SECURITY_TYPE> (native_securityType, JniHandleOwnership.DoNotTransfer);
			__this.SecurityType = securityType;
		}

		/// <summary>
		/// Virtual property whose type is the Java nested class `JSONServiceDTO$SECURITY_TYPE`, as
		/// the `$` in the JNI signature shows.
		/// </summary>
		public virtual unsafe JSONServiceDTO.SECURITY_TYPE SecurityType {
			[Register ("getSecurityType", "()Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;", "GetGetSecurityTypeHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSecurityType.()Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;", this, null);
				return global::Java.Lang.Object.GetObject<JSONServiceDTO.SECURITY_TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSecurityType", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;)V", "GetSetSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to `Java.Lang.Object` reaches `Handle`; a null value is sent as a zero
				// handle, which Java receives as `null`.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSecurityType.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Nonvirtual like `RequestContainer`: both accessors call this class's own Java
		/// `getSelectedAID` and `setSelectedAID` directly.
		/// </summary>
		public unsafe string SelectedAID {
			[Register ("getSelectedAID", "()Ljava/lang/String;", "GetGetSelectedAIDHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelectedAID.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelectedAID", "(Ljava/lang/String;)V", "GetSetSelectedAID_Ljava_lang_String_Handler")]
			set {
				// The temporary string reference is owned here and freed in `finally`, as in the
				// virtual string setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectedAID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Creates the delegate once and caches it in `cb_getServiceName`; later calls return the
		/// cached instance.
		/// </summary>
		static Delegate GetGetServiceNameHandler ()
		{
			if (cb_getServiceName == null)
				cb_getServiceName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceName);
			return cb_getServiceName;
		}
	}
}
