/*
 * Exposes the properties of a Java payment-response object to C#, and lets Java call back into
 * managed overrides of them. Each property getter or setter calls the matching Java accessor
 * through the class's JNI member table, keyed by method name plus signature, and converts strings
 * and object handles in both directions. Each n_ method runs the other way: Java passes raw
 * handles, the method finds the managed peer for that Java object, converts the argument and runs
 * the virtual property, so a C# override takes effect. The static Get...Handler methods build
 * those callback delegates on first request and keep them in static fields for reuse.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment
{
	public partial class CLPaymentResponse
	{
		/// <summary>
		/// Returns the delegate that the Register attribute on the AppLoyaltyName setter names. The
		/// runtime uses it to bind Java's setAppLoyaltyName to
		/// n_SetAppLoyaltyName_Ljava_lang_String_ when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetSetAppLoyaltyName_Ljava_lang_String_Handler ()
		{
			// The null check builds the wrapper only on the first request, and later requests
			// return the cached delegate. The Action<IntPtr, IntPtr, IntPtr> cast matches the
			// callback shape: environment, Java object, one argument, and no result.
			if (cb_setAppLoyaltyName_Ljava_lang_String_ == null)
				cb_setAppLoyaltyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppLoyaltyName_Ljava_lang_String_);
			return cb_setAppLoyaltyName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this with raw JNI handles: the environment, the Java object and the new
		/// string value.
		/// </summary>
		static void n_SetAppLoyaltyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appLoyaltyName)
		{
			// DoNotTransfer leaves the handle owned by the calling Java frame, so this lookup must
			// not delete it. The lookup yields the managed peer bound to that Java object.
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's text into a managed string. The handle stays with Java.
			var appLoyaltyName = JNIEnv.GetString (native_appLoyaltyName, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override decide what happens
			// to the value.
			__this.AppLoyaltyName = appLoyaltyName;
		}

		/// <summary>
		/// Reads and writes go to the Java object every time, and C# holds no copy of the value.
		/// </summary>
		public virtual unsafe string AppLoyaltyName {
			// Ties the getter to Java's getAppLoyaltyName. Its signature ()Ljava/lang/String;
			// means no parameters and a String result. The third argument names the connector that
			// supplies the callback.
			[Register ("getAppLoyaltyName", "()Ljava/lang/String;", "GetGetAppLoyaltyNameHandler")]
			get {
				// The key is the method name, a dot, then the JNI signature. The member table uses
				// it to find the Java method to invoke.
				const string __id = "getAppLoyaltyName.()Ljava/lang/String;";
				// A null argument pointer matches the empty parameter list in the signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to GetString, which releases
				// it after copying the text. The getter therefore leaves no reference behind.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAppLoyaltyName", "(Ljava/lang/String;)V", "GetSetAppLoyaltyName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppLoyaltyName.(Ljava/lang/String;)V";
				// NewString creates a Java string local reference that this setter owns and must
				// release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot holds the single argument. This stack allocation is why the
					// property is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally releases the reference even if the Java setter throws.
					// Without it, repeated sets on one thread would keep filling the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector for the getAppLoyaltyType callback. The Func&lt;IntPtr, IntPtr, IntPtr&gt;
		/// shape takes the environment and object handles and returns a string handle.
		/// </summary>
		static Delegate GetGetAppLoyaltyTypeHandler ()
		{
			if (cb_getAppLoyaltyType == null)
				cb_getAppLoyaltyType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppLoyaltyType);
			return cb_getAppLoyaltyType;
		}

		/// <summary>
		/// Runs when Java calls getAppLoyaltyType on an object whose managed peer may override the
		/// property.
		/// </summary>
		static IntPtr n_GetAppLoyaltyType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property and gives Java a fresh local string reference. Once the
			// callback returns, that reference belongs to Java.
			return JNIEnv.NewString (__this.AppLoyaltyType);
		}

		static Delegate GetSetAppLoyaltyType_Ljava_lang_String_Handler ()
		{
			if (cb_setAppLoyaltyType_Ljava_lang_String_ == null)
				cb_setAppLoyaltyType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppLoyaltyType_Ljava_lang_String_);
			return cb_setAppLoyaltyType_Ljava_lang_String_;
		}

		static void n_SetAppLoyaltyType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appLoyaltyType)
		{
			// The same peer lookup as the other callbacks. The Java object keeps its own
			// reference.
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var appLoyaltyType = JNIEnv.GetString (native_appLoyaltyType, JniHandleOwnership.DoNotTransfer);
			__this.AppLoyaltyType = appLoyaltyType;
		}

		/// <summary>
		/// Works like AppLoyaltyName: the Java object is the only store of the value.
		/// </summary>
		public virtual unsafe string AppLoyaltyType {
			[Register ("getAppLoyaltyType", "()Ljava/lang/String;", "GetGetAppLoyaltyTypeHandler")]
			get {
				const string __id = "getAppLoyaltyType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAppLoyaltyType", "(Ljava/lang/String;)V", "GetSetAppLoyaltyType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppLoyaltyType.(Ljava/lang/String;)V";
				// A null value becomes a zero handle, which Java receives as a null String.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setAppLoyaltyType with the one-argument array. The signature
					// (Ljava/lang/String;)V means one String parameter and a void result.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Builds the getAppStatus callback once and then returns the cached delegate.
		/// </summary>
		static Delegate GetGetAppStatusHandler ()
		{
			if (cb_getAppStatus == null)
				cb_getAppStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppStatus);
			return cb_getAppStatus;
		}

		static IntPtr n_GetAppStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is built from whatever the managed AppStatus getter returns, including
			// any override.
			return JNIEnv.NewString (__this.AppStatus);
		}

		static Delegate GetSetAppStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setAppStatus_Ljava_lang_String_ == null)
				cb_setAppStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppStatus_Ljava_lang_String_);
			return cb_setAppStatus_Ljava_lang_String_;
		}

		static void n_SetAppStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appStatus)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var appStatus = JNIEnv.GetString (native_appStatus, JniHandleOwnership.DoNotTransfer);
			// Writes the converted string through the virtual AppStatus setter.
			__this.AppStatus = appStatus;
		}

		public virtual unsafe string AppStatus {
			[Register ("getAppStatus", "()Ljava/lang/String;", "GetGetAppStatusHandler")]
			get {
				const string __id = "getAppStatus.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Frees the Java call's returned reference while copying it into the managed
				// result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAppStatus", "(Ljava/lang/String;)V", "GetSetAppStatus_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppStatus.(Ljava/lang/String;)V";
				// Follows the same order as the other string setters: create the reference, pass
				// it, then free it in finally.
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
		/// Connector for getApplicationCryptogram. Like the others, it holds one static delegate
		/// that is created lazily.
		/// </summary>
		static Delegate GetGetApplicationCryptogramHandler ()
		{
			if (cb_getApplicationCryptogram == null)
				cb_getApplicationCryptogram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationCryptogram);
			return cb_getApplicationCryptogram;
		}

		static IntPtr n_GetApplicationCryptogram (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed ApplicationCryptogram value into a new Java string handle for
			// the caller.
			return JNIEnv.NewString (__this.ApplicationCryptogram);
		}

		static Delegate GetSetApplicationCryptogram_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationCryptogram_Ljava_lang_String_ == null)
				cb_setApplicationCryptogram_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationCryptogram_Ljava_lang_String_);
			return cb_setApplicationCryptogram_Ljava_lang_String_;
		}

		static void n_SetApplicationCryptogram_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationCryptogram)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps nothing persistent; only the copied text is kept once the callback ends.
			var applicationCryptogram = JNIEnv.GetString (native_applicationCryptogram, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationCryptogram = applicationCryptogram;
		}

		/// <summary>
		/// Each read asks Java again, so two reads can differ if Java code changed the field in
		/// between.
		/// </summary>
		public virtual unsafe string ApplicationCryptogram {
			[Register ("getApplicationCryptogram", "()Ljava/lang/String;", "GetGetApplicationCryptogramHandler")]
			get {
				const string __id = "getApplicationCryptogram.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationCryptogram", "(Ljava/lang/String;)V", "GetSetApplicationCryptogram_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApplicationCryptogram.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The argument array lives on the stack only for the duration of this call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local string reference created for ApplicationCryptogram.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the cached getApplicationLabel callback, creating it on first use.
		/// </summary>
		static Delegate GetGetApplicationLabelHandler ()
		{
			if (cb_getApplicationLabel == null)
				cb_getApplicationLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationLabel);
			return cb_getApplicationLabel;
		}

		static IntPtr n_GetApplicationLabel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned handle is a new local reference, not one cached by this class.
			return JNIEnv.NewString (__this.ApplicationLabel);
		}

		static Delegate GetSetApplicationLabel_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationLabel_Ljava_lang_String_ == null)
				cb_setApplicationLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationLabel_Ljava_lang_String_);
			return cb_setApplicationLabel_Ljava_lang_String_;
		}

		static void n_SetApplicationLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationLabel)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var applicationLabel = JNIEnv.GetString (native_applicationLabel, JniHandleOwnership.DoNotTransfer);
			// Stores the label through the property, so the Java-to-managed path and the managed
			// API share one code path.
			__this.ApplicationLabel = applicationLabel;
		}

		public virtual unsafe string ApplicationLabel {
			[Register ("getApplicationLabel", "()Ljava/lang/String;", "GetGetApplicationLabelHandler")]
			get {
				const string __id = "getApplicationLabel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java result handle is consumed here. Callers receive only a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationLabel", "(Ljava/lang/String;)V", "GetSetApplicationLabel_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApplicationLabel.(Ljava/lang/String;)V";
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
		/// Connector for getApprovalCode, used when Java dispatches into a managed override.
		/// </summary>
		static Delegate GetGetApprovalCodeHandler ()
		{
			if (cb_getApprovalCode == null)
				cb_getApprovalCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApprovalCode);
			return cb_getApprovalCode;
		}

		static IntPtr n_GetApprovalCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed ApprovalCode into a Java string for the Java caller.
			return JNIEnv.NewString (__this.ApprovalCode);
		}

		static Delegate GetSetApprovalCode_Ljava_lang_String_Handler ()
		{
			if (cb_setApprovalCode_Ljava_lang_String_ == null)
				cb_setApprovalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApprovalCode_Ljava_lang_String_);
			return cb_setApprovalCode_Ljava_lang_String_;
		}

		static void n_SetApprovalCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_approvalCode)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var approvalCode = JNIEnv.GetString (native_approvalCode, JniHandleOwnership.DoNotTransfer);
			// Routes Java's setApprovalCode call to the managed setter.
			__this.ApprovalCode = approvalCode;
		}

		public virtual unsafe string ApprovalCode {
			[Register ("getApprovalCode", "()Ljava/lang/String;", "GetGetApprovalCodeHandler")]
			get {
				const string __id = "getApprovalCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies and releases the Java result in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApprovalCode", "(Ljava/lang/String;)V", "GetSetApprovalCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApprovalCode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this delete, every set on a long-running thread would leak one local
					// reference until that thread returns to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector for getApprovedCurrencyCode, created once and reused.
		/// </summary>
		static Delegate GetGetApprovedCurrencyCodeHandler ()
		{
			if (cb_getApprovedCurrencyCode == null)
				cb_getApprovedCurrencyCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApprovedCurrencyCode);
			return cb_getApprovedCurrencyCode;
		}

		static IntPtr n_GetApprovedCurrencyCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java the managed ApprovedCurrencyCode value as a newly created string
			// reference.
			return JNIEnv.NewString (__this.ApprovedCurrencyCode);
		}

		static Delegate GetSetApprovedCurrencyCode_Ljava_lang_String_Handler ()
		{
			if (cb_setApprovedCurrencyCode_Ljava_lang_String_ == null)
				cb_setApprovedCurrencyCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApprovedCurrencyCode_Ljava_lang_String_);
			return cb_setApprovedCurrencyCode_Ljava_lang_String_;
		}

		static void n_SetApprovedCurrencyCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_approvedCurrencyCode)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var approvedCurrencyCode = JNIEnv.GetString (native_approvedCurrencyCode, JniHandleOwnership.DoNotTransfer);
			// Assigns the converted currency code through the virtual setter.
			__this.ApprovedCurrencyCode = approvedCurrencyCode;
		}

		public virtual unsafe string ApprovedCurrencyCode {
			[Register ("getApprovedCurrencyCode", "()Ljava/lang/String;", "GetGetApprovedCurrencyCodeHandler")]
			get {
				const string __id = "getApprovedCurrencyCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The string is copied, so later changes on the Java side do not affect the
				// returned value.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApprovedCurrencyCode", "(Ljava/lang/String;)V", "GetSetApprovedCurrencyCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApprovedCurrencyCode.(Ljava/lang/String;)V";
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
		/// Connector for getBankName, following the same lazy pattern.
		/// </summary>
		static Delegate GetGetBankNameHandler ()
		{
			if (cb_getBankName == null)
				cb_getBankName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBankName);
			return cb_getBankName;
		}

		static IntPtr n_GetBankName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts BankName from the managed peer into a Java string handle.
			return JNIEnv.NewString (__this.BankName);
		}

		static Delegate GetSetBankName_Ljava_lang_String_Handler ()
		{
			if (cb_setBankName_Ljava_lang_String_ == null)
				cb_setBankName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBankName_Ljava_lang_String_);
			return cb_setBankName_Ljava_lang_String_;
		}

		static void n_SetBankName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankName)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var bankName = JNIEnv.GetString (native_bankName, JniHandleOwnership.DoNotTransfer);
			// Applies Java's new bank name through the managed property.
			__this.BankName = bankName;
		}

		public virtual unsafe string BankName {
			[Register ("getBankName", "()Ljava/lang/String;", "GetGetBankNameHandler")]
			get {
				const string __id = "getBankName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBankName", "(Ljava/lang/String;)V", "GetSetBankName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBankName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the bank-name string reference whether or not the call succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector for getBankSetting. Unlike the string callbacks, its result is an object
		/// handle.
		/// </summary>
		static Delegate GetGetBankSettingHandler ()
		{
			if (cb_getBankSetting == null)
				cb_getBankSetting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBankSetting);
			return cb_getBankSetting;
		}

		static IntPtr n_GetBankSetting (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the setting's Java object, or a
			// zero handle when the property is null, so Java receives null.
			return JNIEnv.ToLocalJniHandle (__this.BankSetting);
		}

		/// <summary>
		/// The connector's name encodes the parameter type:
		/// Lcom/jalrania/android/sdk/model/CLBankSetting; becomes
		/// Lcom_jalrania_android_sdk_model_CLBankSetting_.
		/// </summary>
		static Delegate GetSetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_Handler ()
		{
			if (cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ == null)
				cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_);
			return cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
		}

		static void n_SetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankSetting)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming handle as the CLBankSetting managed peer without taking over
			// Java's reference.
			var bankSetting = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBankSetting> (native_bankSetting, JniHandleOwnership.DoNotTransfer);
			__this.BankSetting = bankSetting;
		}

		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLBankSetting BankSetting {
			[Register ("getBankSetting", "()Lcom/jalrania/android/sdk/model/CLBankSetting;", "GetGetBankSettingHandler")]
			get {
				const string __id = "getBankSetting.()Lcom/jalrania/android/sdk/model/CLBankSetting;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the managed CLBankSetting peer for the returned Java object and takes
				// over its local reference. A zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBankSetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBankSetting", "(Lcom/jalrania/android/sdk/model/CLBankSetting;)V", "GetSetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_Handler")]
			set {
				const string __id = "setBankSetting.(Lcom/jalrania/android/sdk/model/CLBankSetting;)V";
				// No try/finally is needed here, because the setter creates no new JNI reference
				// that would have to be freed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the object's existing handle directly. When value is null, IntPtr.Zero is
				// passed, so Java receives null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call has returned, so the collector cannot
				// finalize the peer and invalidate its handle mid-call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Connector for getBatchNo, the last string pair before the static member.
		/// </summary>
		static Delegate GetGetBatchNoHandler ()
		{
			if (cb_getBatchNo == null)
				cb_getBatchNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBatchNo);
			return cb_getBatchNo;
		}

		static IntPtr n_GetBatchNo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed BatchNo into a new Java string for the caller.
			return JNIEnv.NewString (__this.BatchNo);
		}

		static Delegate GetSetBatchNo_Ljava_lang_String_Handler ()
		{
			if (cb_setBatchNo_Ljava_lang_String_ == null)
				cb_setBatchNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBatchNo_Ljava_lang_String_);
			return cb_setBatchNo_Ljava_lang_String_;
		}

		static void n_SetBatchNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_batchNo)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var batchNo = JNIEnv.GetString (native_batchNo, JniHandleOwnership.DoNotTransfer);
			// Stores the Java-supplied batch number through the virtual setter.
			__this.BatchNo = batchNo;
		}

		public virtual unsafe string BatchNo {
			[Register ("getBatchNo", "()Ljava/lang/String;", "GetGetBatchNoHandler")]
			get {
				const string __id = "getBatchNo.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBatchNo", "(Ljava/lang/String;)V", "GetSetBatchNo_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBatchNo.(Ljava/lang/String;)V";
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
		/// A read-only static property. Each read calls Java's static getCREATOR and wraps the
		/// result as IParcelableCreator, the factory interface Android uses to rebuild parcelable
		/// objects from a Parcel.
		/// </summary>
		public static unsafe IParcelableCreator CREATOR {
			[Register ("getCREATOR", "()Landroid/os/Parcelable$Creator;", "GetGetCREATORHandler")]
			get {
				const string __id = "getCREATOR.()Landroid/os/Parcelable$Creator;";
				// StaticMethods needs no instance, and the null argument pointer matches the empty
				// signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Returns the managed IParcelableCreator peer for the Java result and takes over
				// its local reference.
				return global::Java.Lang.Object.GetObject<IParcelableCreator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for getCardHolderName, created on first request and cached afterwards.
		/// </summary>
		static Delegate GetGetCardHolderNameHandler ()
		{
			if (cb_getCardHolderName == null)
				cb_getCardHolderName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardHolderName);
			return cb_getCardHolderName;
		}

		static IntPtr n_GetCardHolderName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads CardHolderName from the managed peer, so a managed override decides what Java
			// receives.
			return JNIEnv.NewString (__this.CardHolderName);
		}

		static Delegate GetSetCardHolderName_Ljava_lang_String_Handler ()
		{
			if (cb_setCardHolderName_Ljava_lang_String_ == null)
				cb_setCardHolderName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardHolderName_Ljava_lang_String_);
			return cb_setCardHolderName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setCardHolderName callback converts its string argument before it is assigned.
		/// </summary>
		static void n_SetCardHolderName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardHolderName)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cardHolderName = JNIEnv.GetString (native_cardHolderName, JniHandleOwnership.DoNotTransfer);
			// Assigns through the CardHolderName property, which runs any managed override.
			__this.CardHolderName = cardHolderName;
		}
	}
}
