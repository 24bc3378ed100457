/*
 * Bridges the Java payment-history handler class to .NET so managed code can start history lookups
 * and receive their outcomes. Each Do… and On… method either forwards a managed call to the Java
 * method of the same name through JNI, or is reached from Java through a static n_ entry point
 * that rebuilds managed objects from raw handles and calls the virtual managed method. A managed
 * subclass that overrides a method is wired up through the Register attribute, whose third
 * argument names a Get…Handler method that creates and caches the delegate Java calls. All JNI
 * access goes through the shared _members table, which is tied to one Java class name.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Paymenthistory {
	// <java-name>
	// com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryHandler
	// </java-name>
	[Register ("com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryHandler", DoNotGenerateAcw=true)]
	public class CLPaymentHistoryHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, ICLPaymentHistoryHandlerCallback, ICLPaymentHistoryHandler {
		/// <summary>
		/// Single peer-member table for this Java class; every field lookup, method invocation and
		/// constructor call below resolves through it, so the class name here must match the
		/// Register attribute above.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryHandler", typeof (CLPaymentHistoryHandler));

		/// <summary>
		/// Raw JNI class reference for the Java type, read from the shared member table rather than
		/// looked up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the class-specific member table so base-class JNI helpers resolve members
		/// against this Java class and not the parent one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks this class as the boundary the runtime compares an
		/// instance's type against when deciding between virtual and non-virtual Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass; an instance whose runtime type differs from
		/// it is treated as a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; the transfer argument decides whether this wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected CLPaymentHistoryHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed call; the static field also keeps the delegate
		/// reachable so native code never holds a pointer to a collected delegate.
		/// </summary>
		static Delegate cb_doGetPaymentByDate_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DoGetPaymentByDate; the runtime calls it to get the
		/// delegate to bind when a managed subclass overrides that method.
		/// </summary>
		static Delegate GetDoGetPaymentByDate_ILjava_lang_String_Handler ()
		{
			// Created lazily on first request, then the same delegate is returned on every later
			// call; CreateDelegate wraps the target so managed exceptions are handled before they
			// reach native code.
			if (cb_doGetPaymentByDate_ILjava_lang_String_ == null)
				cb_doGetPaymentByDate_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DoGetPaymentByDate_ILjava_lang_String_);
			return cb_doGetPaymentByDate_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry point Java calls; page arrives as a plain int, while the string and this arrive as
		/// JNI references that must be converted first.
		/// </summary>
		static void n_DoGetPaymentByDate_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int page, IntPtr native_transactionDate)
		{
			// DoNotTransfer because the references belong to the calling JNI frame; taking
			// ownership here would release handles the caller still uses.
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java string handle produces a null managed string, which is passed on
			// unchanged.
			string transactionDate = global::Android.Runtime.JNIEnv.GetString (native_transactionDate, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override receives the request; the base implementation
			// goes back into Java.
			__this.DoGetPaymentByDate (page, transactionDate);
		}
#pragma warning restore 0169

		static Delegate cb_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching scheme as the handler above, for the three-argument invoice and
		/// approval-code lookup.
		/// </summary>
		static Delegate GetDoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_);
			return cb_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both string handles independently before dispatch, so either one may be null
		/// without affecting the other.
		/// </summary>
		static void n_DoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int page, IntPtr native_invoiceNo, IntPtr native_approvalCode)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string invoiceNo = global::Android.Runtime.JNIEnv.GetString (native_invoiceNo, JniHandleOwnership.DoNotTransfer);
			string approvalCode = global::Android.Runtime.JNIEnv.GetString (native_approvalCode, JniHandleOwnership.DoNotTransfer);
			__this.DoGetPaymentByInvoiceAndApprovalCode (page, invoiceNo, approvalCode);
		}
#pragma warning restore 0169

		static Delegate cb_doGetPaymentByMerchantTransactionId_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached callback used when DoGetPaymentByMerchantTransactionId is overridden
		/// in managed code.
		/// </summary>
		static Delegate GetDoGetPaymentByMerchantTransactionId_ILjava_lang_String_Handler ()
		{
			if (cb_doGetPaymentByMerchantTransactionId_ILjava_lang_String_ == null)
				cb_doGetPaymentByMerchantTransactionId_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DoGetPaymentByMerchantTransactionId_ILjava_lang_String_);
			return cb_doGetPaymentByMerchantTransactionId_ILjava_lang_String_;
		}

		/// <summary>
		/// Rebuilds the page and merchant transaction id from JNI arguments and forwards them to
		/// the virtual managed method.
		/// </summary>
		static void n_DoGetPaymentByMerchantTransactionId_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int page, IntPtr native_merchantTransactionId)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string merchantTransactionId = global::Android.Runtime.JNIEnv.GetString (native_merchantTransactionId, JniHandleOwnership.DoNotTransfer);
			__this.DoGetPaymentByMerchantTransactionId (page, merchantTransactionId);
		}
#pragma warning restore 0169

		static Delegate cb_doGetPaymentByTransactionId_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached callback used when DoGetPaymentByTransactionId is overridden in
		/// managed code.
		/// </summary>
		static Delegate GetDoGetPaymentByTransactionId_ILjava_lang_String_Handler ()
		{
			if (cb_doGetPaymentByTransactionId_ILjava_lang_String_ == null)
				cb_doGetPaymentByTransactionId_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DoGetPaymentByTransactionId_ILjava_lang_String_);
			return cb_doGetPaymentByTransactionId_ILjava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the other single-string entry points: resolve the wrapper, convert
		/// the string, then call the virtual method.
		/// </summary>
		static void n_DoGetPaymentByTransactionId_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int page, IntPtr native_transactionId)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string transactionId = global::Android.Runtime.JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
			__this.DoGetPaymentByTransactionId (page, transactionId);
		}
#pragma warning restore 0169

		static Delegate cb_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached callback for the sales-history request, which takes a page and two
		/// string arguments.
		/// </summary>
		static Delegate GetDoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_);
			return cb_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The two strings are passed to DoGetSalesHistory in the order received, matching the Java
		/// signature (ILjava/lang/String;Ljava/lang/String;)V.
		/// </summary>
		static void n_DoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int page, IntPtr native_param1, IntPtr native_param2)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string param1 = global::Android.Runtime.JNIEnv.GetString (native_param1, JniHandleOwnership.DoNotTransfer);
			string param2 = global::Android.Runtime.JNIEnv.GetString (native_param2, JniHandleOwnership.DoNotTransfer);
			__this.DoGetSalesHistory (page, param1, param2);
		}
#pragma warning restore 0169

		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		/// <summary>
		/// Callback provider for the parameterless no-network notification, whose delegate takes
		/// only the environment and instance pointers.
		/// </summary>
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Resolves the managed wrapper and calls the virtual OnHandleNoNetwork so a managed
		/// override is reached.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base handler's notification; the connector name ties a further managed
		/// override to the native entry point above.
		/// </summary>
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			// No arguments, so null is passed; a managed subclass instance is invoked
			// non-virtually on this class so the Java side does not route back into the managed
			// override and recurse.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleNoNetwork.()V", this, null);
		}

		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		/// <summary>
		/// Callback provider for the parameterless session-invalid notification.
		/// </summary>
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Resolves the managed wrapper and forwards to the virtual OnHandleSessionNotValid.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base handler's session notification; a managed subclass may override it
		/// again to react to an invalid session.
		/// </summary>
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// Calls the Java implementation with no arguments, using the same virtual or
			// non-virtual choice as the other invocations.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleSessionNotValid.()V", this, null);
		}

		static Delegate cb_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Callback provider for the error result, whose delegate carries one object reference for
		/// the error response.
		/// </summary>
		static Delegate GetOnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java reports a failed history lookup through here; the error object arrives as a raw
		/// reference.
		/// </summary>
		static void n_OnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java error object without taking ownership, for the same reason the
			// instance handle is not transferred.
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnTransHistoryError (errorResponse);
		}
#pragma warning restore 0169

		static Delegate cb_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Callback provider for the success result, whose delegate carries one object reference
		/// for the history response.
		/// </summary>
		static Delegate GetOnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_Handler ()
		{
			if (cb_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ == null)
				cb_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_);
			return cb_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_;
		}

		/// <summary>
		/// Java reports a completed history lookup through here, passing the response object as a
		/// raw reference.
		/// </summary>
		static void n_OnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java response without taking ownership before passing it to
			// OnTransHistorySuccess.
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnTransHistorySuccess (response);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/class[@name='CLPaymentHistoryHandler']/constructor[@name='CLPaymentHistoryHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.paymenthistory.ICLPaymentHistoryService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryService;)V", "")]
		public unsafe CLPaymentHistoryHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryService transHistory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer already exists for this object, so creating a
			// second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature; it must match the argument array built below in type and
			// order.
			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryService;)V";
			try {
				// Stack-allocated argument array, valid only inside this try block and never
				// stored past the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a null Java reference instead of causing a managed
				// exception here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((transHistory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transHistory).Handle);
				// Uses the runtime type of this, so a managed subclass creates its own Java peer
				// class instead of the plain base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes over the local reference returned by creation, so the wrapper owns the
				// Java object from this point.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments; it must follow SetHandle
				// because it needs this wrapper's handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both argument wrappers alive until the JNI calls finish, so their handles
				// stay valid while Java reads them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (transHistory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/class[@name='CLPaymentHistoryHandler']/method[@name='doGetPaymentByDate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("doGetPaymentByDate", "(ILjava/lang/String;)V", "GetDoGetPaymentByDate_ILjava_lang_String_Handler")]
		public virtual unsafe void DoGetPaymentByDate (int page, string transactionDate)
		{
			// Copies the managed string into a new Java string as a local reference owned by this
			// method.
			IntPtr native_transactionDate = JNIEnv.NewString (transactionDate);
			// The try makes sure the local reference is released even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (page);
				__args [1] = new JniArgumentValue (native_transactionDate);
				// The page value is sent as-is; any range checking is up to the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doGetPaymentByDate.(ILjava/lang/String;)V", this, __args);
			} finally {
				// Releases the Java string copy; without this, repeated calls on one thread could
				// fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_transactionDate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/class[@name='CLPaymentHistoryHandler']/method[@name='doGetPaymentByInvoiceAndApprovalCode' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("doGetPaymentByInvoiceAndApprovalCode", "(ILjava/lang/String;Ljava/lang/String;)V", "GetDoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DoGetPaymentByInvoiceAndApprovalCode (int page, string invoiceNo, string approvalCode)
		{
			// Both strings are converted before the try, and each one is released in the finally
			// block.
			IntPtr native_invoiceNo = JNIEnv.NewString (invoiceNo);
			IntPtr native_approvalCode = JNIEnv.NewString (approvalCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (page);
				__args [1] = new JniArgumentValue (native_invoiceNo);
				__args [2] = new JniArgumentValue (native_approvalCode);
				// Argument order page, invoiceNo, approvalCode matches the descriptor string
				// passed here.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doGetPaymentByInvoiceAndApprovalCode.(ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both local references are deleted, one per string created above.
				JNIEnv.DeleteLocalRef (native_invoiceNo);
				JNIEnv.DeleteLocalRef (native_approvalCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/class[@name='CLPaymentHistoryHandler']/method[@name='doGetPaymentByMerchantTransactionId' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("doGetPaymentByMerchantTransactionId", "(ILjava/lang/String;)V", "GetDoGetPaymentByMerchantTransactionId_ILjava_lang_String_Handler")]
		public virtual unsafe void DoGetPaymentByMerchantTransactionId (int page, string merchantTransactionId)
		{
			// Same copy-and-release pattern as DoGetPaymentByDate, applied to the merchant
			// transaction id.
			IntPtr native_merchantTransactionId = JNIEnv.NewString (merchantTransactionId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (page);
				__args [1] = new JniArgumentValue (native_merchantTransactionId);
				// Dispatches to the Java method; the local string reference stays valid until the
				// finally block.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doGetPaymentByMerchantTransactionId.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_merchantTransactionId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/class[@name='CLPaymentHistoryHandler']/method[@name='doGetPaymentByTransactionId' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("doGetPaymentByTransactionId", "(ILjava/lang/String;)V", "GetDoGetPaymentByTransactionId_ILjava_lang_String_Handler")]
		public virtual unsafe void DoGetPaymentByTransactionId (int page, string transactionId)
		{
			// Converts the transaction id to a local Java string for the duration of the call.
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (page);
				__args [1] = new JniArgumentValue (native_transactionId);
				// Invokes the Java lookup by transaction id with the page and converted string.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doGetPaymentByTransactionId.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_transactionId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/class[@name='CLPaymentHistoryHandler']/method[@name='doGetSalesHistory' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("doGetSalesHistory", "(ILjava/lang/String;Ljava/lang/String;)V", "GetDoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DoGetSalesHistory (int page, string param1, string param2)
		{
			// Both sales-history strings become local Java references that live only for this
			// call.
			IntPtr native_param1 = JNIEnv.NewString (param1);
			IntPtr native_param2 = JNIEnv.NewString (param2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (page);
				__args [1] = new JniArgumentValue (native_param1);
				__args [2] = new JniArgumentValue (native_param2);
				// Sends the page and both strings in the order declared by the descriptor.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doGetSalesHistory.(ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases each converted string whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_param1);
				JNIEnv.DeleteLocalRef (native_param2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/class[@name='CLPaymentHistoryHandler']/method[@name='onTransHistoryError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onTransHistoryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnTransHistoryError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Descriptor combining the Java method name with its signature, used to look up the
			// method id in the shared member table.
			const string __id = "onTransHistoryError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error response becomes a null Java reference, so Java receives null
				// rather than the call failing here.
				__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
				// Calling this from managed code runs the Java handler for the error result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the error wrapper alive until the Java call returns so its handle is not
				// released during the call.
				global::System.GC.KeepAlive (errorResponse);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/class[@name='CLPaymentHistoryHandler']/method[@name='onTransHistorySuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.paymenthistory.CLPaymentHistoryResponse']]"
		[Register ("onTransHistorySuccess", "(Lcom/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse;)V", "GetOnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_Handler")]
		public virtual unsafe void OnTransHistorySuccess (global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse response)
		{
			// Descriptor used to find the Java success callback in the member table.
			const string __id = "onTransHistorySuccess.(Lcom/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null response is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the response wrapper alive until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (response);
			}
		}
	}
}
