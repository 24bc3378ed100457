/*
 * Exposes a Java data object's PIN, new PIN, verification mode, version number, reversal
 * transaction ID, search strings and OAuth token to C#, together with its nested SECURITY_TYPE
 * enum. Each C# property or method forwards to the Java method named in its Register attribute
 * through the shared _members peer table, converting strings, arrays and object handles on the way
 * and releasing the local references it creates. Calls also run the other way: when Java invokes
 * one of these methods on an object whose managed type overrides it, the runtime asks the matching
 * Get...Handler for a delegate. That handler builds the delegate once and caches it in a cb_
 * field. The delegate wraps a static n_ method, which finds the managed peer for the Java this
 * pointer, converts the arguments and calls the virtual C# member. The values themselves live in
 * the Java object, and the managed side holds only cached delegates and peer tables.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']"
	public partial class JSONServiceDTO : global::Java.Lang.Object {

		/// <summary>
		/// Reads and writes the new PIN stored in the Java object through getUserNewPIN and
		/// setUserNewPIN, so every get crosses into Java and nothing is cached in managed memory.
		/// </summary>
		public virtual unsafe string UserNewPIN {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getUserNewPIN' and count(parameter)=0]"
			[Register ("getUserNewPIN", "()Ljava/lang/String;", "GetGetUserNewPINHandler")]
			get {
				// The Java call returns a local reference. Passing TransferLocalRef hands that
				// reference to GetString, which releases it once the managed string has been
				// built, so repeated reads do not pile up references in the current JNI frame.
				global::System.IntPtr __ret = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUserNewPIN.()Ljava/lang/String;", this, null).Handle;
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setUserNewPIN' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserNewPIN", "(Ljava/lang/String;)V", "GetSetUserNewPIN_Ljava_lang_String_Handler")]
			set {
				// NewString creates a Java string local reference owned by this setter. The
				// finally block deletes it whether or not the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A one-slot argument buffer on the stack matches the single String parameter
					// in the "(Ljava/lang/String;)V" signature and lasts only for this call.
					JniArgumentValue *__args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserNewPIN.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this when getUserPIN must reach a managed override of UserPIN. The
		/// delegate is created only on the first call and reused from cb_getUserPIN afterwards.
		/// </summary>
		static Delegate GetGetUserPINHandler ()
		{
			if (cb_getUserPIN == null)
				cb_getUserPIN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserPIN);
			return cb_getUserPIN;
		}

		/// <summary>
		/// Java enters managed code here with its own this reference. DoNotTransfer is used because
		/// the caller's JNI frame still owns that reference, and the returned string is a new local
		/// reference handed back to Java.
		/// </summary>
		static IntPtr n_GetUserPIN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserPIN);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for setUserPIN calls coming from Java, creating it on first
		/// use in the same way as the getter handler.
		/// </summary>
		static Delegate GetSetUserPIN_Ljava_lang_String_Handler ()
		{
			if (cb_setUserPIN_Ljava_lang_String_ == null)
				cb_setUserPIN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserPIN_Ljava_lang_String_);
			return cb_setUserPIN_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so it is read with
		/// DoNotTransfer and not deleted here. The assignment goes through the virtual UserPIN
		/// setter, so any managed override runs.
		/// </summary>
		static void n_SetUserPIN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userPIN)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userPIN = JNIEnv.GetString (native_userPIN, JniHandleOwnership.DoNotTransfer);
			__this.UserPIN = userPIN;
		}
#pragma warning restore 0169

		/// <summary>
		/// The PIN property follows the same round trip as UserNewPIN. Get converts the returned
		/// local reference, and set creates and then frees a temporary Java string.
		/// </summary>
		public virtual unsafe string UserPIN {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getUserPIN' and count(parameter)=0]"
			[Register ("getUserPIN", "()Ljava/lang/String;", "GetGetUserPINHandler")]
			get {
				global::System.IntPtr __ret = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUserPIN.()Ljava/lang/String;", this, null).Handle;
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setUserPIN' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserPIN", "(Ljava/lang/String;)V", "GetSetUserPIN_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue *__args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserPIN.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even if setUserPIN throws, so the temporary string reference from
					// NewString is always released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java's getVerificationMode reach a managed override of
		/// VerificationMode.
		/// </summary>
		static Delegate GetGetVerificationModeHandler ()
		{
			if (cb_getVerificationMode == null)
				cb_getVerificationMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVerificationMode);
			return cb_getVerificationMode;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed CLVerificationMode peer into a fresh local reference
		/// that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetVerificationMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerificationMode);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Provides the cached delegate for setVerificationMode calls coming from Java.
		/// </summary>
		static Delegate GetSetVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_Handler ()
		{
			if (cb_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_ == null)
				cb_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_);
			return cb_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_;
		}

		/// <summary>
		/// The verification-mode argument is wrapped as its managed peer with DoNotTransfer,
		/// leaving the Java caller's reference untouched, before the virtual setter runs.
		/// </summary>
		static void n_SetVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verificationMode)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode verificationMode = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode> (native_verificationMode, JniHandleOwnership.DoNotTransfer);
			__this.VerificationMode = verificationMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the string properties, this property passes an object handle rather than a
		/// converted value, so no temporary reference is created on set.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode VerificationMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getVerificationMode' and count(parameter)=0]"
			[Register ("getVerificationMode", "()Lcom/jalrania/android/sdk/payment/CLVerificationMode;", "GetGetVerificationModeHandler")]
			get {
				global::System.IntPtr __ret = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVerificationMode.()Lcom/jalrania/android/sdk/payment/CLVerificationMode;", this, null).Handle;
				// GetObject with TransferLocalRef wraps the returned reference in a
				// CLVerificationMode peer, and that peer takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setVerificationMode' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLVerificationMode']]"
			[Register ("setVerificationMode", "(Lcom/jalrania/android/sdk/payment/CLVerificationMode;)V", "GetSetVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_Handler")]
			set {
				JniArgumentValue *__args = stackalloc JniArgumentValue [1];
				// A null value is passed to Java as a null reference (IntPtr.Zero). Otherwise the
				// existing peer's handle is used directly, without creating a new reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setVerificationMode.(Lcom/jalrania/android/sdk/payment/CLVerificationMode;)V", this, __args);
				// Keeps value reachable until the Java call has returned, so its peer cannot be
				// collected while the raw handle in __args is still in use.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java calls to getVersionNo that must run a managed override.
		/// </summary>
		static Delegate GetGetVersionNoHandler ()
		{
			if (cb_getVersionNo == null)
				cb_getVersionNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersionNo);
			return cb_getVersionNo;
		}

		/// <summary>
		/// Returns a new Java string built from the managed VersionNo. The caller's this reference
		/// is not taken over.
		/// </summary>
		static IntPtr n_GetVersionNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VersionNo);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for setVersionNo calls coming from Java.
		/// </summary>
		static Delegate GetSetVersionNo_Ljava_lang_String_Handler ()
		{
			if (cb_setVersionNo_Ljava_lang_String_ == null)
				cb_setVersionNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersionNo_Ljava_lang_String_);
			return cb_setVersionNo_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the caller-owned string reference without releasing it and stores it through
		/// the virtual VersionNo setter.
		/// </summary>
		static void n_SetVersionNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_versionNo)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string versionNo = JNIEnv.GetString (native_versionNo, JniHandleOwnership.DoNotTransfer);
			__this.VersionNo = versionNo;
		}
#pragma warning restore 0169

		/// <summary>
		/// The version number is held by the Java object. The getter and setter only convert
		/// between managed and Java strings.
		/// </summary>
		public virtual unsafe string VersionNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getVersionNo' and count(parameter)=0]"
			[Register ("getVersionNo", "()Ljava/lang/String;", "GetGetVersionNoHandler")]
			get {
				global::System.IntPtr __ret = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVersionNo.()Ljava/lang/String;", this, null).Handle;
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setVersionNo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVersionNo", "(Ljava/lang/String;)V", "GetSetVersionNo_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string made here is deleted in the finally block below,
				// whatever setVersionNo does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue *__args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setVersionNo.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java calls to getVoidReversalTrxID that must run a managed
		/// override.
		/// </summary>
		static Delegate GetGetVoidReversalTrxIDHandler ()
		{
			if (cb_getVoidReversalTrxID == null)
				cb_getVoidReversalTrxID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVoidReversalTrxID);
			return cb_getVoidReversalTrxID;
		}

		/// <summary>
		/// Reads the managed property, which itself calls back into Java unless it is overridden,
		/// and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_GetVoidReversalTrxID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VoidReversalTrxID);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for setVoidReversalTrxID calls coming from Java.
		/// </summary>
		static Delegate GetSetVoidReversalTrxID_Ljava_lang_String_Handler ()
		{
			if (cb_setVoidReversalTrxID_Ljava_lang_String_ == null)
				cb_setVoidReversalTrxID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVoidReversalTrxID_Ljava_lang_String_);
			return cb_setVoidReversalTrxID_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the caller-owned string argument with DoNotTransfer and assigns it through the
		/// virtual VoidReversalTrxID setter.
		/// </summary>
		static void n_SetVoidReversalTrxID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_voidReversalTrxID)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string voidReversalTrxID = JNIEnv.GetString (native_voidReversalTrxID, JniHandleOwnership.DoNotTransfer);
			__this.VoidReversalTrxID = voidReversalTrxID;
		}
#pragma warning restore 0169

		/// <summary>
		/// The reversal transaction ID property uses the same string round trip as the other string
		/// properties in this class.
		/// </summary>
		public virtual unsafe string VoidReversalTrxID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getVoidReversalTrxID' and count(parameter)=0]"
			[Register ("getVoidReversalTrxID", "()Ljava/lang/String;", "GetGetVoidReversalTrxIDHandler")]
			get {
				global::System.IntPtr __ret = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVoidReversalTrxID.()Ljava/lang/String;", this, null).Handle;
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setVoidReversalTrxID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVoidReversalTrxID", "(Ljava/lang/String;)V", "GetSetVoidReversalTrxID_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue *__args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setVoidReversalTrxID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that routes Java calls to appendParameters into a managed override
		/// of AppendParameters.
		/// </summary>
		static Delegate GetAppendParameters_Lcom_jalrania_android_sdk_bean_JSONParameter_Handler ()
		{
			if (cb_appendParameters_Lcom_jalrania_android_sdk_bean_JSONParameter_ == null)
				cb_appendParameters_Lcom_jalrania_android_sdk_bean_JSONParameter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AppendParameters_Lcom_jalrania_android_sdk_bean_JSONParameter_);
			return cb_appendParameters_Lcom_jalrania_android_sdk_bean_JSONParameter_;
		}

		/// <summary>
		/// Wraps both the this reference and the JSONParameter argument as managed peers without
		/// taking ownership, then calls the virtual method.
		/// </summary>
		static void n_AppendParameters_Lcom_jalrania_android_sdk_bean_JSONParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONParameter param = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter> (native_param, JniHandleOwnership.DoNotTransfer);
			__this.AppendParameters (param);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='appendParameters' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONParameter']]"
		[Register ("appendParameters", "(Lcom/jalrania/android/sdk/bean/JSONParameter;)V", "GetAppendParameters_Lcom_jalrania_android_sdk_bean_JSONParameter_Handler")]
		public virtual unsafe void AppendParameters (global::Com.Jalrania.Android.Sdk.Bean.JSONParameter param)
		{
			// Adds one JSONParameter through the Java appendParameters method. The parameter's
			// existing handle is passed, and a null param becomes a Java null.
			JniArgumentValue *__args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : param.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("appendParameters.(Lcom/jalrania/android/sdk/bean/JSONParameter;)V", this, __args);
			// Holds param alive across the Java call so the handle placed in __args stays valid
			// until appendParameters returns.
			GC.KeepAlive (param);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java calls to getSearchString that must reach a managed
		/// override.
		/// </summary>
		static Delegate GetGetSearchStringHandler ()
		{
			if (cb_getSearchString == null)
				cb_getSearchString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSearchString);
			return cb_getSearchString;
		}

		/// <summary>
		/// NewArray builds a Java String[] from the managed array returned by the override. That
		/// array is returned to Java as a local reference.
		/// </summary>
		static IntPtr n_GetSearchString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSearchString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getSearchString' and count(parameter)=0]"
		[Register ("getSearchString", "()[Ljava/lang/String;", "GetGetSearchStringHandler")]
		public virtual unsafe string[] GetSearchString ()
		{
			// GetArray converts the returned Java String[] into a managed string[].
			// TransferLocalRef lets it release the Java array reference afterwards.
			return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSearchString.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java calls to getoAuthToken that must reach a managed override.
		/// </summary>
		static Delegate GetGetoAuthTokenHandler ()
		{
			if (cb_getoAuthToken == null)
				cb_getoAuthToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetoAuthToken);
			return cb_getoAuthToken;
		}

		/// <summary>
		/// Calls the virtual GetoAuthToken and hands Java a new string reference built from the
		/// result.
		/// </summary>
		static IntPtr n_GetoAuthToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetoAuthToken ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getoAuthToken' and count(parameter)=0]"
		[Register ("getoAuthToken", "()Ljava/lang/String;", "GetGetoAuthTokenHandler")]
		public virtual unsafe string GetoAuthToken ()
		{
			// Ownership of the returned local reference moves to GetString, so the token string
			// reference is released after conversion.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getoAuthToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for setSearchString calls coming from Java.
		/// </summary>
		static Delegate GetSetSearchString_arrayLjava_lang_String_Handler ()
		{
			if (cb_setSearchString_arrayLjava_lang_String_ == null)
				cb_setSearchString_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSearchString_arrayLjava_lang_String_);
			return cb_setSearchString_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Converts the caller's Java array to a managed string[] and passes it to the virtual
		/// SetSearchString. The conversion does not take ownership of the Java array.
		/// </summary>
		static void n_SetSearchString_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_searchString)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] searchString = (string[]) JNIEnv.GetArray (native_searchString, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetSearchString (searchString);
			// Writes the managed array's elements back into the Java array after the call, so
			// changes the override makes in place are seen by the Java caller. A null array has
			// nothing to copy.
			if (searchString != null)
				JNIEnv.CopyArray (searchString, native_searchString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setSearchString' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setSearchString", "([Ljava/lang/String;)V", "GetSetSearchString_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetSearchString (string[] searchString)
		{
			// Builds a Java String[] local reference from the managed array before calling
			// setSearchString.
			IntPtr native_searchString = JNIEnv.NewArray (searchString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_searchString);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSearchString.([Ljava/lang/String;)V", this, __args);
			} finally {
				// For a non-null array, the Java array's elements are copied back into the
				// caller's managed array after the call, so in-place changes made by Java show up
				// there. The Java array reference is then deleted, and searchString is kept alive
				// until this point.
				if (searchString != null) {
					JNIEnv.CopyArray (native_searchString, searchString);
					JNIEnv.DeleteLocalRef (native_searchString);
					GC.KeepAlive (searchString);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java calls to setoAuthToken that must reach a managed override.
		/// </summary>
		static Delegate GetSetoAuthToken_Ljava_lang_String_Handler ()
		{
			if (cb_setoAuthToken_Ljava_lang_String_ == null)
				cb_setoAuthToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetoAuthToken_Ljava_lang_String_);
			return cb_setoAuthToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the caller-owned token string without releasing it and passes it to the virtual
		/// SetoAuthToken.
		/// </summary>
		static void n_SetoAuthToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oAuthToken)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string oAuthToken = JNIEnv.GetString (native_oAuthToken, JniHandleOwnership.DoNotTransfer);
			__this.SetoAuthToken (oAuthToken);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setoAuthToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setoAuthToken", "(Ljava/lang/String;)V", "GetSetoAuthToken_Ljava_lang_String_Handler")]
		public virtual unsafe void SetoAuthToken (string oAuthToken)
		{
			// Creates a temporary Java string for the token. The finally block frees it even if
			// setoAuthToken throws.
			IntPtr native_oAuthToken = JNIEnv.NewString (oAuthToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oAuthToken);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setoAuthToken.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oAuthToken);
			}
		}

		/// <summary>
		/// This one peer table, keyed to the Java class path, resolves every "name.signature"
		/// string used by this class's instance calls to a Java method ID.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/bean/JSONServiceDTO", typeof (JSONServiceDTO));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO$SECURITY_TYPE']"
		[Register ("com/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE", DoNotGenerateAcw=true)]
		public sealed partial class SECURITY_TYPE : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO$SECURITY_TYPE']/field[@name='EMV']"
			[Register ("EMV")]
			public static global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO.SECURITY_TYPE Emv {
				get {
					// Each read fetches the static EMV field again and wraps the returned local
					// reference as a SECURITY_TYPE peer.
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO.SECURITY_TYPE> (_members.StaticFields.GetObjectValue ("EMV.Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO$SECURITY_TYPE']/field[@name='MSR']"
			[Register ("MSR")]
			public static global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO.SECURITY_TYPE Msr {
				get {
					// Reads the static MSR constant in the same way as Emv, fetching it from Java
					// on every access.
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO.SECURITY_TYPE> (_members.StaticFields.GetObjectValue ("MSR.Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO$SECURITY_TYPE']/field[@name='TAP']"
			[Register ("TAP")]
			public static global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO.SECURITY_TYPE Tap {
				get {
					// Reads the static TAP constant the same way; no managed copy of the constant
					// is kept between reads.
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO.SECURITY_TYPE> (_members.StaticFields.GetObjectValue ("TAP.Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The nested enum has its own peer table keyed to the "$" inner-class name, separate
			/// from the outer class's _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE", typeof (SECURITY_TYPE));

			internal static new IntPtr class_ref {
				get {
					// Gives the Java class reference from this enum's peer table. ThresholdClass
					// uses it below.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes the base Java object plumbing use this enum's peer table instead of the
				// one inherited from Java.Lang.Enum.
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Reports this enum's Java class as the threshold class, so base-class lookups
				// resolve against SECURITY_TYPE itself.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Pairs the threshold class with the managed wrapper type from the same peer
				// table.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when wrapping an existing Java reference, such as the constants or the values()
			/// elements. transfer decides whether this wrapper takes over that reference.
			/// </summary>
			internal SECURITY_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO$SECURITY_TYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;", "")]
			public static unsafe global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO.SECURITY_TYPE ValueOf (string name)
			{
				// Java's enum valueOf needs the exact constant name and throws when no constant
				// matches. The temporary name string is deleted in the finally block below.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;", __args);
					// Wraps the returned constant and takes over its local reference. This happens
					// inside the try, so the name reference is freed even when valueOf throws.
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO.SECURITY_TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO$SECURITY_TYPE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;", "")]
			public static unsafe global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO.SECURITY_TYPE[] Values ()
			{
				// Java's values() returns a new array of all constants in declaration order.
				// GetArray converts it into SECURITY_TYPE peers and releases the Java array
				// reference.
				return (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO.SECURITY_TYPE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO.SECURITY_TYPE));
			}
		}
	}
}
