/*
 * Exposes the fields of a Java bean object to C# as properties, and forwards each get or set
 * across JNI to the Java getter or setter with the matching name on the peer instance. String
 * values are converted between managed and Java strings on every crossing. Object values (the
 * device type, the error object and the boxed boolean) travel as peer handles instead. The static
 * Get…Handler methods and n_ callbacks carry calls the other way: when Java invokes a registered
 * accessor, the runtime asks the handler named in the Register attribute for a delegate, and the
 * n_ callback finds the managed peer and runs the C# property. Those delegates are cached in
 * static cb_ fields that all instances share.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean {
	public partial class JSONServiceDTO : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getClientID' and count(parameter)=0]"
		public virtual unsafe string ClientID {
			// Register binds this getter to the Java method getClientID with JNI signature
			// "()Ljava/lang/String;", meaning no arguments and a java.lang.String result. It also
			// names the connector method that supplies the delegate when Java calls into managed
			// code.
			[Register ("getClientID", "()Ljava/lang/String;", "GetGetClientIDHandler")]
			get {
				// The id is the Java method name, a dot, then the JNI signature. _members resolves
				// the method from this exact text, so a mismatch with the Java class only shows up
				// when the property is first used.
				const string __id = "getClientID.()Ljava/lang/String;";
				try {
					// A virtual invocation, so an override in a Java subclass of the peer is the
					// one that runs. __rm holds a local reference to the returned Java string,
					// which may be null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives GetString ownership of that local reference, so it is
					// released after the characters are copied. A null Java result comes back as a
					// null C# string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Signature "(Ljava/lang/String;)V" is one String argument and a void result. It must
			// match the Java setter exactly, or the method lookup fails.
			[Register ("setClientID", "(Ljava/lang/String;)V", "GetSetClientID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setClientID.(Ljava/lang/String;)V";
				// Creates a Java string local reference holding a copy of value. It is used for
				// this one call and freed below.
				IntPtr native_clientID = JNIEnv.NewString (value);
				try {
					// The one-slot argument buffer matches the single parameter in the signature.
					// Stack allocation is enough because the buffer is only read during the
					// synchronous call below.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clientID);
					// The Java setter receives the string and stores it however the Java class
					// decides; no managed copy of value is kept here.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally releases the local reference even if the Java setter
					// throws. Otherwise repeated sets made before control returns to Java would
					// pile up in the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_clientID);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getClientSecret' and count(parameter)=0]"
		public virtual unsafe string ClientSecret {
			// Same string round trip as ClientID, bound to getClientSecret. The value is read from
			// the Java object on each access rather than held in a managed field.
			[Register ("getClientSecret", "()Ljava/lang/String;", "GetGetClientSecretHandler")]
			get {
				const string __id = "getClientSecret.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setClientSecret", "(Ljava/lang/String;)V", "GetSetClientSecret_Ljava_lang_String_Handler")]
			set {
				const string __id = "setClientSecret.(Ljava/lang/String;)V";
				// The Java string made here is the only copy created for the call, and the finally
				// block deletes its local reference.
				IntPtr native_clientSecret = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clientSecret);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientSecret);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getClientTransactionTimeZone' and count(parameter)=0]"
		public virtual unsafe string ClientTransactionTimeZone {
			// Returns the raw Java string; nothing here parses or checks it as a time zone, so any
			// format rule has to be enforced by the Java class or by callers.
			[Register ("getClientTransactionTimeZone", "()Ljava/lang/String;", "GetGetClientTransactionTimeZoneHandler")]
			get {
				const string __id = "getClientTransactionTimeZone.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setClientTransactionTimeZone", "(Ljava/lang/String;)V", "GetSetClientTransactionTimeZone_Ljava_lang_String_Handler")]
			set {
				const string __id = "setClientTransactionTimeZone.(Ljava/lang/String;)V";
				// Converted the same way as the other string setters; a malformed zone string
				// passes through unchanged.
				IntPtr native_clientTransactionTimeZone = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clientTransactionTimeZone);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientTransactionTimeZone);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getCryptogramInformationData' and count(parameter)=0]"
		public virtual unsafe string CryptogramInformationData {
			// Plain string pass-through bound to getCryptogramInformationData; no encoding or
			// length check is done on the managed side.
			[Register ("getCryptogramInformationData", "()Ljava/lang/String;", "GetGetCryptogramInformationDataHandler")]
			get {
				const string __id = "getCryptogramInformationData.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCryptogramInformationData", "(Ljava/lang/String;)V", "GetSetCryptogramInformationData_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCryptogramInformationData.(Ljava/lang/String;)V";
				// The text is copied into a new Java string, and only that local reference is
				// released afterwards.
				IntPtr native_cryptogramInformationData = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cryptogramInformationData);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_cryptogramInformationData);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getCustomerMobilePhone' and count(parameter)=0]"
		public virtual unsafe string CustomerMobilePhone {
			// String getter bound to getCustomerMobilePhone; it goes back to Java on every read.
			[Register ("getCustomerMobilePhone", "()Ljava/lang/String;", "GetGetCustomerMobilePhoneHandler")]
			get {
				const string __id = "getCustomerMobilePhone.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCustomerMobilePhone", "(Ljava/lang/String;)V", "GetSetCustomerMobilePhone_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomerMobilePhone.(Ljava/lang/String;)V";
				// Whatever value holds, including an empty string, is handed to the Java setter as
				// given.
				IntPtr native_customerMobilePhone = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_customerMobilePhone);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_customerMobilePhone);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getDevice' and count(parameter)=0]"
		public virtual unsafe string Device {
			// Device is a plain string, separate from the DeviceTypeEnum object property below;
			// the two are read and written through different Java methods.
			[Register ("getDevice", "()Ljava/lang/String;", "GetGetDeviceHandler")]
			get {
				const string __id = "getDevice.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDevice", "(Ljava/lang/String;)V", "GetSetDevice_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDevice.(Ljava/lang/String;)V";
				// Same create, pass and delete sequence as the other string setters.
				IntPtr native_device = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_device);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_device);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getDeviceTypeEnum' and count(parameter)=0]"
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum DeviceTypeEnum {
			// Unlike the string properties, this returns a Java object wrapper, not a C# enum.
			// Values are compared as Java objects, not as integers.
			[Register ("getDeviceTypeEnum", "()Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;", "GetGetDeviceTypeEnumHandler")]
			get {
				const string __id = "getDeviceTypeEnum.()Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject returns the managed wrapper registered for that Java instance, or
					// creates one, and takes ownership of the local reference. A null handle
					// yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Parameter type in the signature is the Java class
			// com/jalrania/android/sdk/model/CLDeviceTypeEnum, so only instances of that wrapper
			// can be passed.
			[Register ("setDeviceTypeEnum", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V", "GetSetDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler")]
			set {
				const string __id = "setDeviceTypeEnum.(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null. Otherwise
					// the wrapper's existing handle is passed directly, so no new reference is
					// created and none needs deleting.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps the managed wrapper reachable until the Java call has
					// returned. If it were collected mid-call, the Java reference behind its
					// handle could be released while Java is still reading the argument.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getEmail' and count(parameter)=0]"
		public virtual unsafe string Email {
			// String getter bound to getEmail; no address validation is done on this side.
			[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				const string __id = "getEmail.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEmail.(Ljava/lang/String;)V";
				// A null or empty email is converted and forwarded just like any other value.
				IntPtr native_email = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_email);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_email);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getError' and count(parameter)=0]"
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Bean.JSONServiceError Error {
			// Returns the JSONServiceError wrapper for the Java error object, or null when the
			// Java getter returns null.
			[Register ("getError", "()Lcom/jalrania/android/sdk/bean/JSONServiceError;", "GetGetErrorHandler")]
			get {
				const string __id = "getError.()Lcom/jalrania/android/sdk/bean/JSONServiceError;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned local reference passes to GetObject, which is why
					// this getter has no cleanup.
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setError", "(Lcom/jalrania/android/sdk/bean/JSONServiceError;)V", "GetSetError_Lcom_jalrania_android_sdk_bean_JSONServiceError_Handler")]
			set {
				const string __id = "setError.(Lcom/jalrania/android/sdk/bean/JSONServiceError;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Setting null clears the error on the Java side by passing a JNI null handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the error wrapper alive across the call, for the same reason as in the
					// DeviceTypeEnum setter.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getHasMore' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean HasMore {
			// HasMore is a boxed java.lang.Boolean, so it has three states: true, false and null.
			// Callers should check for null before reading its value.
			[Register ("getHasMore", "()Ljava/lang/Boolean;", "GetGetHasMoreHandler")]
			get {
				const string __id = "getHasMore.()Ljava/lang/Boolean;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A null Java Boolean comes back as a null reference, not as false.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHasMore", "(Ljava/lang/Boolean;)V", "GetSetHasMore_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setHasMore.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null stores a Java null, which is different from Boolean.FALSE.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getHelpMessageContent' and count(parameter)=0]"
		public virtual unsafe string HelpMessageContent {
			// String getter bound to getHelpMessageContent, with the same conversion and null
			// behaviour as the other string properties.
			[Register ("getHelpMessageContent", "()Ljava/lang/String;", "GetGetHelpMessageContentHandler")]
			get {
				const string __id = "getHelpMessageContent.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHelpMessageContent", "(Ljava/lang/String;)V", "GetSetHelpMessageContent_Ljava_lang_String_Handler")]
			set {
				const string __id = "setHelpMessageContent.(Ljava/lang/String;)V";
				// The content is copied into a Java string for the single setter call.
				IntPtr native_helpMessageContent = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_helpMessageContent);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_helpMessageContent);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the ClientSecret getter's Register attribute. The delegate is built
		/// the first time this is called and then reused from cb_getClientSecret. In the Func type,
		/// the three IntPtr values are the JNI environment, the Java this, and the returned Java
		/// object.
		/// </summary>
		static Delegate GetGetClientSecretHandler ()
		{
			if (cb_getClientSecret == null)
				cb_getClientSecret = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientSecret);
			return cb_getClientSecret;
		}

		/// <summary>
		/// Java-to-managed entry point: jnienv is the JNI environment for the calling thread and
		/// native__this is the Java instance being called.
		/// </summary>
		static IntPtr n_GetClientSecret (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame, so
			// GetObject must not delete it. It returns the managed peer for that Java object.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the C# ClientSecret property, which a managed subclass may override. The result
			// is wrapped in a new Java string local reference and returned to the Java caller.
			return JNIEnv.NewString (__this.ClientSecret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector. Its Action type takes the JNI environment, the Java this and the
		/// string argument, and returns nothing.
		/// </summary>
		static Delegate GetSetClientSecret_Ljava_lang_String_Handler ()
		{
			if (cb_setClientSecret_Ljava_lang_String_ == null)
				cb_setClientSecret_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClientSecret_Ljava_lang_String_);
			return cb_setClientSecret_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when setClientSecret is routed to managed code. native_clientSecret is
		/// the caller's string reference.
		/// </summary>
		static void n_SetClientSecret_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientSecret)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference stays owned by the caller, so it is copied with DoNotTransfer
			// and never deleted here.
			string clientSecret = JNIEnv.GetString (native_clientSecret, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property lets a managed override of ClientSecret see the
			// value.
			__this.ClientSecret = clientSecret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the getter delegate for ClientTransactionTimeZone, following
		/// the pattern above.
		/// </summary>
		static Delegate GetGetClientTransactionTimeZoneHandler ()
		{
			if (cb_getClientTransactionTimeZone == null)
				cb_getClientTransactionTimeZone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientTransactionTimeZone);
			return cb_getClientTransactionTimeZone;
		}

		static IntPtr n_GetClientTransactionTimeZone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null property value is passed to NewString as is, and the resulting handle is what
			// Java receives.
			return JNIEnv.NewString (__this.ClientTransactionTimeZone);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the time-zone setter; the delegate is created once and stored in its cb_
		/// field.
		/// </summary>
		static Delegate GetSetClientTransactionTimeZone_Ljava_lang_String_Handler ()
		{
			if (cb_setClientTransactionTimeZone_Ljava_lang_String_ == null)
				cb_setClientTransactionTimeZone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClientTransactionTimeZone_Ljava_lang_String_);
			return cb_setClientTransactionTimeZone_Ljava_lang_String_;
		}

		static void n_SetClientTransactionTimeZone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientTransactionTimeZone)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string is copied without taking ownership of the caller's reference.
			string clientTransactionTimeZone = JNIEnv.GetString (native_clientTransactionTimeZone, JniHandleOwnership.DoNotTransfer);
			__this.ClientTransactionTimeZone = clientTransactionTimeZone;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for CryptogramInformationData, cached in
		/// cb_getCryptogramInformationData.
		/// </summary>
		static Delegate GetGetCryptogramInformationDataHandler ()
		{
			if (cb_getCryptogramInformationData == null)
				cb_getCryptogramInformationData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCryptogramInformationData);
			return cb_getCryptogramInformationData;
		}

		static IntPtr n_GetCryptogramInformationData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh Java string built from the managed property value.
			return JNIEnv.NewString (__this.CryptogramInformationData);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for CryptogramInformationData; the cast fixes the delegate shape to
		/// three IntPtr arguments.
		/// </summary>
		static Delegate GetSetCryptogramInformationData_Ljava_lang_String_Handler ()
		{
			if (cb_setCryptogramInformationData_Ljava_lang_String_ == null)
				cb_setCryptogramInformationData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCryptogramInformationData_Ljava_lang_String_);
			return cb_setCryptogramInformationData_Ljava_lang_String_;
		}

		static void n_SetCryptogramInformationData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cryptogramInformationData)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed string before assigning it.
			string cryptogramInformationData = JNIEnv.GetString (native_cryptogramInformationData, JniHandleOwnership.DoNotTransfer);
			__this.CryptogramInformationData = cryptogramInformationData;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for CustomerMobilePhone, using the same lazy cache.
		/// </summary>
		static Delegate GetGetCustomerMobilePhoneHandler ()
		{
			if (cb_getCustomerMobilePhone == null)
				cb_getCustomerMobilePhone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomerMobilePhone);
			return cb_getCustomerMobilePhone;
		}

		static IntPtr n_GetCustomerMobilePhone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Conversion back to a Java string happens on every call; no result is cached.
			return JNIEnv.NewString (__this.CustomerMobilePhone);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for CustomerMobilePhone.
		/// </summary>
		static Delegate GetSetCustomerMobilePhone_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerMobilePhone_Ljava_lang_String_ == null)
				cb_setCustomerMobilePhone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomerMobilePhone_Ljava_lang_String_);
			return cb_setCustomerMobilePhone_Ljava_lang_String_;
		}

		static void n_SetCustomerMobilePhone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerMobilePhone)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps ownership of native_customerMobilePhone; only the characters are
			// copied.
			string customerMobilePhone = JNIEnv.GetString (native_customerMobilePhone, JniHandleOwnership.DoNotTransfer);
			__this.CustomerMobilePhone = customerMobilePhone;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for the string Device property.
		/// </summary>
		static Delegate GetGetDeviceHandler ()
		{
			if (cb_getDevice == null)
				cb_getDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDevice);
			return cb_getDevice;
		}

		static IntPtr n_GetDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Produces a new local reference that Java owns once the native method returns.
			return JNIEnv.NewString (__this.Device);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for Device, created on first use.
		/// </summary>
		static Delegate GetSetDevice_Ljava_lang_String_Handler ()
		{
			if (cb_setDevice_Ljava_lang_String_ == null)
				cb_setDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDevice_Ljava_lang_String_);
			return cb_setDevice_Ljava_lang_String_;
		}

		static void n_SetDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The reference is read with DoNotTransfer, since this method does not own it.
			string device = JNIEnv.GetString (native_device, JniHandleOwnership.DoNotTransfer);
			__this.Device = device;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for DeviceTypeEnum, which returns an object rather than a string.
		/// </summary>
		static Delegate GetGetDeviceTypeEnumHandler ()
		{
			if (cb_getDeviceTypeEnum == null)
				cb_getDeviceTypeEnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceTypeEnum);
			return cb_getDeviceTypeEnum;
		}

		static IntPtr n_GetDeviceTypeEnum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the wrapper's Java object, giving
			// zero for null, so Java gets a handle it can own.
			return JNIEnv.ToLocalJniHandle (__this.DeviceTypeEnum);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for DeviceTypeEnum; its name encodes the Java parameter type.
		/// </summary>
		static Delegate GetSetDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler ()
		{
			if (cb_setDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == null)
				cb_setDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_);
			return cb_setDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		}

		static void n_SetDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTypeEnum)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject finds or creates the managed wrapper for the argument without taking the
			// caller's reference. A null argument becomes null.
			global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum deviceTypeEnum = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_deviceTypeEnum, JniHandleOwnership.DoNotTransfer);
			__this.DeviceTypeEnum = deviceTypeEnum;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for Email.
		/// </summary>
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmail);
			return cb_getEmail;
		}

		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null managed email becomes the handle that NewString returns for null.
			return JNIEnv.NewString (__this.Email);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for Email.
		/// </summary>
		static Delegate GetSetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_setEmail_Ljava_lang_String_ == null)
				cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEmail_Ljava_lang_String_);
			return cb_setEmail_Ljava_lang_String_;
		}

		static void n_SetEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_email)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the caller's Java string into managed memory before the property is set.
			string email = JNIEnv.GetString (native_email, JniHandleOwnership.DoNotTransfer);
			__this.Email = email;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for Error.
		/// </summary>
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the error's Java object, or zero when there is no
			// error.
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for Error; the delegate is cached in its cb_ field after the first
		/// request.
		/// </summary>
		static Delegate GetSetError_Lcom_jalrania_android_sdk_bean_JSONServiceError_Handler ()
		{
			if (cb_setError_Lcom_jalrania_android_sdk_bean_JSONServiceError_ == null)
				cb_setError_Lcom_jalrania_android_sdk_bean_JSONServiceError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetError_Lcom_jalrania_android_sdk_bean_JSONServiceError_);
			return cb_setError_Lcom_jalrania_android_sdk_bean_JSONServiceError_;
		}

		static void n_SetError_Lcom_jalrania_android_sdk_bean_JSONServiceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming JSONServiceError reference without taking ownership, so the Java
			// caller's reference stays valid.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceError error = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.Error = error;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for HasMore.
		/// </summary>
		static Delegate GetGetHasMoreHandler ()
		{
			if (cb_getHasMore == null)
				cb_getHasMore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHasMore);
			return cb_getHasMore;
		}

		static IntPtr n_GetHasMore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the boxed Boolean as a Java reference, so the null state is preserved
			// instead of being turned into false.
			return JNIEnv.ToLocalJniHandle (__this.HasMore);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for HasMore.
		/// </summary>
		static Delegate GetSetHasMore_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setHasMore_Ljava_lang_Boolean_ == null)
				cb_setHasMore_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHasMore_Ljava_lang_Boolean_);
			return cb_setHasMore_Ljava_lang_Boolean_;
		}

		static void n_SetHasMore_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hasMore)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Boolean argument is wrapped as it is; null stays null rather than becoming
			// a default bool.
			global::Java.Lang.Boolean hasMore = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_hasMore, JniHandleOwnership.DoNotTransfer);
			__this.HasMore = hasMore;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for HelpMessageContent.
		/// </summary>
		static Delegate GetGetHelpMessageContentHandler ()
		{
			if (cb_getHelpMessageContent == null)
				cb_getHelpMessageContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHelpMessageContent);
			return cb_getHelpMessageContent;
		}

		static IntPtr n_GetHelpMessageContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the managed property value for the caller.
			return JNIEnv.NewString (__this.HelpMessageContent);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for HelpMessageContent.
		/// </summary>
		static Delegate GetSetHelpMessageContent_Ljava_lang_String_Handler ()
		{
			if (cb_setHelpMessageContent_Ljava_lang_String_ == null)
				cb_setHelpMessageContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHelpMessageContent_Ljava_lang_String_);
			return cb_setHelpMessageContent_Ljava_lang_String_;
		}

		static void n_SetHelpMessageContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_helpMessageContent)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the argument with DoNotTransfer and passes the copied text to the property.
			string helpMessageContent = JNIEnv.GetString (native_helpMessageContent, JniHandleOwnership.DoNotTransfer);
			__this.HelpMessageContent = helpMessageContent;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for HideLocation, following the same build-once cache pattern; the
		/// delegate it stores targets n_GetHideLocation.
		/// </summary>
		static Delegate GetGetHideLocationHandler ()
		{
			if (cb_getHideLocation == null)
				cb_getHideLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHideLocation);
			return cb_getHideLocation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed callback for setClientID. It resolves the peer, copies the string
		/// argument without taking ownership, and assigns it through ClientID so a managed override
		/// receives it.
		/// </summary>
		static void n_SetClientID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientID)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string clientID = JNIEnv.GetString (native_clientID, JniHandleOwnership.DoNotTransfer);
			__this.ClientID = clientID;
		}
	}
}
