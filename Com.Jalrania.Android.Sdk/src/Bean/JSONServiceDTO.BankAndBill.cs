/*
 * Exposes a Java object's bank, bill, card and settlement fields to managed code as properties.
 * Each property forwards to the Java getter or setter named in its Register attribute, making a
 * JNI call through _members.InstanceMethods. Calls also run the other way: for each registered
 * accessor, a static Get...Handler method builds a delegate around an n_ method on first request,
 * caches it in a cb_ field and returns it, and Java uses that delegate to reach a managed subclass
 * that overrides the property. The n_ methods look up the managed wrapper from the raw Java
 * reference, read or assign the virtual property, and hand back a fresh local reference. Strings
 * cross as java.lang.String, model objects and Boolean flags as object handles, and the bill list
 * as a java.util.ArrayList.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean {
	public partial class JSONServiceDTO : global::Java.Lang.Object {

		/// <summary>
		/// Read-write string kept on the Java object. Neither accessor stores a managed copy, so
		/// every get and set is a JNI round trip that sees whatever the Java side holds at that
		/// moment.
		/// </summary>
		public virtual unsafe string AuthorisationResponseCode {
			// The Register arguments are the Java method name, its JNI signature (no parameters,
			// java.lang.String result) and the name of the static method that supplies the
			// delegate Java calls when a managed subclass overrides this getter.
			[Register ("getAuthorisationResponseCode", "()Ljava/lang/String;", "GetGetAuthorisationResponseCodeHandler")] get {
				// The method key is the name, a dot, then the signature. The lookup uses both
				// parts, so if either one stops matching the Java class, the call cannot be
				// resolved.
				const string __id = "getAuthorisationResponseCode.()Ljava/lang/String;";

				// The arguments pointer is null because the signature takes no parameters. The
				// result holds a JNI local reference to the returned string, or a zero handle when
				// Java returned null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference after it reads the
				// characters, so repeated reads do not pile up references. A zero handle comes
				// back as a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The signature (Ljava/lang/String;)V takes one String and returns nothing. The last
			// argument names the delegate factory used for managed overrides of the setter.
			[Register ("setAuthorisationResponseCode", "(Ljava/lang/String;)V", "GetSetAuthorisationResponseCode_Ljava_lang_String_Handler")] set {
				const string __id = "setAuthorisationResponseCode.(Ljava/lang/String;)V";
				// NewString creates a Java string as a local reference that this setter must
				// release. A null value gives a zero handle, which Java receives as null.
				IntPtr native_authorisationResponseCode = JNIEnv.NewString (value);
				try {
					// One stack slot matches the single parameter in the signature. Stack
					// allocation is why the property is marked unsafe, and the slot lasts only for
					// this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_authorisationResponseCode);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This runs even when the Java setter throws, so every call gives back the
					// local reference it created. Setting the property many times in a loop
					// therefore does not fill the local reference table.
					JNIEnv.DeleteLocalRef (native_authorisationResponseCode);
				}
			}
		}

		/// <summary>
		/// Java reaches this for getAuthorisationResponseCode on an overriding managed subclass. It
		/// looks up the managed wrapper, reads the virtual property so the override runs, and
		/// returns a new local string reference to the Java caller.
		/// </summary>
		static IntPtr n_GetAuthorisationResponseCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to this object belongs to the native
			// call frame and must not be released here.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AuthorisationResponseCode);
		}

		/// <summary>
		/// Returns the setter delegate, creating it with JNINativeWrapper.CreateDelegate the first
		/// time and reusing the stored one after that.
		/// </summary>
		static Delegate GetSetAuthorisationResponseCode_Ljava_lang_String_Handler ()
		{
			if (cb_setAuthorisationResponseCode_Ljava_lang_String_ == null)
				cb_setAuthorisationResponseCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAuthorisationResponseCode_Ljava_lang_String_);
			return cb_setAuthorisationResponseCode_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string handle also belongs to the caller, so it is read with DoNotTransfer.
		/// The value is assigned through the virtual property, so an override sees it.
		/// </summary>
		static void n_SetAuthorisationResponseCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authorisationResponseCode)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string authorisationResponseCode = JNIEnv.GetString (native_authorisationResponseCode, JniHandleOwnership.DoNotTransfer);
			__this.AuthorisationResponseCode = authorisationResponseCode;
		}

		/// <summary>
		/// Supplies the getClientID delegate, built from n_GetClientID on the first request and
		/// cached in cb_getClientID.
		/// </summary>
		static Delegate GetGetClientIDHandler ()
		{
			if (cb_getClientID == null)
				cb_getClientID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientID);
			return cb_getClientID;
		}

		/// <summary>
		/// Follows the same path as the other string getters: the managed ClientID becomes a new
		/// java.lang.String local reference, or a zero handle when it is null.
		/// </summary>
		static IntPtr n_GetClientID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ClientID);
		}

		/// <summary>
		/// Wraps n_SetClientID_Ljava_lang_String_ in a delegate on first use and keeps it in
		/// cb_setClientID_Ljava_lang_String_ for later requests.
		/// </summary>
		static Delegate GetSetClientID_Ljava_lang_String_Handler ()
		{
			if (cb_setClientID_Ljava_lang_String_ == null)
				cb_setClientID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClientID_Ljava_lang_String_);
			return cb_setClientID_Ljava_lang_String_;
		}

		/// <summary>
		/// Supplies the delegate Java uses for getAwss3Token, cached after it is first built.
		/// </summary>
		static Delegate GetGetAwss3TokenHandler ()
		{
			if (cb_getAwss3Token == null)
				cb_getAwss3Token = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAwss3Token);
			return cb_getAwss3Token;
		}

		/// <summary>
		/// ToLocalJniHandle returns a new local reference to the token's Java object, or a zero
		/// handle when the property is null. Java can use that reference for the rest of its call.
		/// </summary>
		static IntPtr n_GetAwss3Token (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Awss3Token);
		}

		/// <summary>
		/// Setter factory for setAwss3Token. The cast fixes the delegate shape at three pointers:
		/// the environment, this object and the token argument.
		/// </summary>
		static Delegate GetSetAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_Handler ()
		{
			if (cb_setAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ == null)
				cb_setAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_);
			return cb_setAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
		}

		/// <summary>
		/// Turns the incoming handle into its CLAWSS3Token wrapper without taking ownership, then
		/// assigns it through the virtual property.
		/// </summary>
		static void n_SetAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ (IntPtr jnienv, IntPtr native__this, IntPtr native_awss3Token)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed wrapper registered for this Java object if one already
			// exists, otherwise a new one. A zero handle yields null.
			global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token awss3Token = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token> (native_awss3Token, JniHandleOwnership.DoNotTransfer);
			__this.Awss3Token = awss3Token;
		}

		/// <summary>
		/// Virtual, so a managed subclass may override it, and Java calls reach that override
		/// through n_GetAwss3Token and
		/// n_SetAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token Awss3Token {
			[Register ("getAwss3Token", "()Lcom/jalrania/android/sdk/model/CLAWSS3Token;", "GetGetAwss3TokenHandler")] get {
				const string __id = "getAwss3Token.()Lcom/jalrania/android/sdk/model/CLAWSS3Token;";

				// The result is a local reference, and the next line passes ownership of it to
				// GetObject.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, the wrapper takes over the local reference, so no
				// separate DeleteLocalRef is needed as there is in the string setters.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAwss3Token", "(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V", "GetSetAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_Handler")] set {
				const string __id = "setAwss3Token.(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value goes to Java as a zero handle, which is Java null. Otherwise the
				// wrapper's existing handle is passed and no new reference is created, so nothing
				// has to be released afterward.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the managed wrapper reachable until the Java call returns. Without it, the
				// collector could finalize the wrapper during the call, and the raw handle stored
				// in __args would stop being valid.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Supplies the getBankSetting delegate, cached in cb_getBankSetting after its first
		/// creation.
		/// </summary>
		static Delegate GetGetBankSettingHandler ()
		{
			if (cb_getBankSetting == null)
				cb_getBankSetting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBankSetting);
			return cb_getBankSetting;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides BankSetting. The override's result is
		/// turned into a new local reference.
		/// </summary>
		static IntPtr n_GetBankSetting (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null BankSetting becomes a zero handle, so the Java caller receives null.
			return JNIEnv.ToLocalJniHandle (__this.BankSetting);
		}

		/// <summary>
		/// Setter factory for setBankSetting. It builds the delegate around
		/// n_SetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ only once.
		/// </summary>
		static Delegate GetSetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_Handler ()
		{
			if (cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ == null)
				cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_);
			return cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
		}

		/// <summary>
		/// Wraps the Java CLBankSetting argument without taking ownership and stores it through the
		/// virtual property.
		/// </summary>
		static void n_SetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankSetting)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLBankSetting bankSetting = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBankSetting> (native_bankSetting, JniHandleOwnership.DoNotTransfer);
			__this.BankSetting = bankSetting;
		}

		/// <summary>
		/// Read-write reference to a CLBankSetting model object. The getter wraps whatever object
		/// Java's getBankSetting returns.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLBankSetting BankSetting {
			[Register ("getBankSetting", "()Lcom/jalrania/android/sdk/model/CLBankSetting;", "GetGetBankSettingHandler")] get {
				const string __id = "getBankSetting.()Lcom/jalrania/android/sdk/model/CLBankSetting;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A zero handle from Java comes back as null. Otherwise GetObject takes over the
				// local reference and returns the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBankSetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBankSetting", "(Lcom/jalrania/android/sdk/model/CLBankSetting;)V", "GetSetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_Handler")] set {
				const string __id = "setBankSetting.(Lcom/jalrania/android/sdk/model/CLBankSetting;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This follows the same null-to-zero-handle rule as the other object setters in
				// this class.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value alive for the whole Java call, for the same reason as in the
				// Awss3Token setter.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Supplies the getBillDetail delegate, cached in cb_getBillDetail after it is first built.
		/// </summary>
		static Delegate GetGetBillDetailHandler ()
		{
			if (cb_getBillDetail == null)
				cb_getBillDetail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillDetail);
			return cb_getBillDetail;
		}

		/// <summary>
		/// Returns the overriding BillDetail as a new local reference, or a zero handle when it is
		/// null.
		/// </summary>
		static IntPtr n_GetBillDetail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BillDetail);
		}

		/// <summary>
		/// Declares only a getter, so managed code can read the bill detail but cannot assign it
		/// through this class.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLBillList BillDetail {
			[Register ("getBillDetail", "()Lcom/jalrania/android/sdk/model/CLBillList;", "GetGetBillDetailHandler")] get {
				const string __id = "getBillDetail.()Lcom/jalrania/android/sdk/model/CLBillList;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and wraps it as CLBillList,
				// which is the same model type as the BillList elements.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Supplies the getBillID delegate, built from n_GetBillID the first time it is requested.
		/// </summary>
		static Delegate GetGetBillIDHandler ()
		{
			if (cb_getBillID == null)
				cb_getBillID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillID);
			return cb_getBillID;
		}

		/// <summary>
		/// Java reaches this for getBillID on an overriding subclass. A null BillID gives a zero
		/// handle.
		/// </summary>
		static IntPtr n_GetBillID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BillID);
		}

		/// <summary>
		/// Setter factory for setBillID, cached in its cb_ field after the first call.
		/// </summary>
		static Delegate GetSetBillID_Ljava_lang_String_Handler ()
		{
			if (cb_setBillID_Ljava_lang_String_ == null)
				cb_setBillID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBillID_Ljava_lang_String_);
			return cb_setBillID_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string without taking ownership and assigns it through the virtual BillID
		/// property.
		/// </summary>
		static void n_SetBillID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billID)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string billID = JNIEnv.GetString (native_billID, JniHandleOwnership.DoNotTransfer);
			__this.BillID = billID;
		}

		/// <summary>
		/// Read-write string identifier. Both accessors go to Java on every call, and nothing is
		/// stored on the managed side.
		/// </summary>
		public virtual unsafe string BillID {
			[Register ("getBillID", "()Ljava/lang/String;", "GetGetBillIDHandler")] get {
				const string __id = "getBillID.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBillID", "(Ljava/lang/String;)V", "GetSetBillID_Ljava_lang_String_Handler")] set {
				const string __id = "setBillID.(Ljava/lang/String;)V";
				// The local reference created here is released in the finally block below, whether
				// or not the Java setter succeeds.
				IntPtr native_billID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_billID);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_billID);
				}
			}
		}

		/// <summary>
		/// Supplies the getBillList delegate, built once around n_GetBillList.
		/// </summary>
		static Delegate GetGetBillListHandler ()
		{
			if (cb_getBillList == null)
				cb_getBillList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillList);
			return cb_getBillList;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides BillList.
		/// </summary>
		static IntPtr n_GetBillList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<CLBillList>.ToLocalJniHandle converts the managed list into a Java list
			// local reference for the caller. A null list gives a zero handle.
			return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLBillList>.ToLocalJniHandle (__this.BillList);
		}

		/// <summary>
		/// Java declares this as java.util.ArrayList, so the signature names ArrayList rather than
		/// List. Managed code sees it as an IList of CLBillList, and the property has a getter
		/// only.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLBillList> BillList {
			[Register ("getBillList", "()Ljava/util/ArrayList;", "GetGetBillListHandler")] get {
				const string __id = "getBillList.()Ljava/util/ArrayList;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the local reference and wraps the Java list so its
				// elements come out as CLBillList objects. A zero handle yields null.
				return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLBillList>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Supplies the getCVMResults delegate, cached after it is first created.
		/// </summary>
		static Delegate GetGetCVMResultsHandler ()
		{
			if (cb_getCVMResults == null)
				cb_getCVMResults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCVMResults);
			return cb_getCVMResults;
		}

		/// <summary>
		/// Turns the overriding CVMResults string into a new Java string local reference.
		/// </summary>
		static IntPtr n_GetCVMResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CVMResults);
		}

		/// <summary>
		/// Setter factory for setCVMResults. It uses the same three-pointer delegate shape as every
		/// other setter here.
		/// </summary>
		static Delegate GetSetCVMResults_Ljava_lang_String_Handler ()
		{
			if (cb_setCVMResults_Ljava_lang_String_ == null)
				cb_setCVMResults_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCVMResults_Ljava_lang_String_);
			return cb_setCVMResults_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the incoming string with DoNotTransfer and assigns it through the virtual
		/// property.
		/// </summary>
		static void n_SetCVMResults_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cVMResults)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cVMResults = JNIEnv.GetString (native_cVMResults, JniHandleOwnership.DoNotTransfer);
			__this.CVMResults = cVMResults;
		}

		/// <summary>
		/// Read-write string. Every access is a JNI call into getCVMResults or setCVMResults.
		/// </summary>
		public virtual unsafe string CVMResults {
			[Register ("getCVMResults", "()Ljava/lang/String;", "GetGetCVMResultsHandler")] get {
				const string __id = "getCVMResults.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCVMResults", "(Ljava/lang/String;)V", "GetSetCVMResults_Ljava_lang_String_Handler")] set {
				const string __id = "setCVMResults.(Ljava/lang/String;)V";
				// This local reference is released by the finally block, even when the Java call
				// throws.
				IntPtr native_cVMResults = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cVMResults);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_cVMResults);
				}
			}
		}

		/// <summary>
		/// Supplies the getCanSettle delegate, cached in cb_getCanSettle.
		/// </summary>
		static Delegate GetGetCanSettleHandler ()
		{
			if (cb_getCanSettle == null)
				cb_getCanSettle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCanSettle);
			return cb_getCanSettle;
		}

		/// <summary>
		/// Java enters here for getCanSettle on an overriding subclass.
		/// </summary>
		static IntPtr n_GetCanSettle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boxed Boolean is returned as a local reference. A null flag reaches Java as
			// null, not as false.
			return JNIEnv.ToLocalJniHandle (__this.CanSettle);
		}

		/// <summary>
		/// Setter factory for setCanSettle, created on the first request only.
		/// </summary>
		static Delegate GetSetCanSettle_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setCanSettle_Ljava_lang_Boolean_ == null)
				cb_setCanSettle_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCanSettle_Ljava_lang_Boolean_);
			return cb_setCanSettle_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the incoming java.lang.Boolean without taking ownership. A zero handle becomes
		/// null.
		/// </summary>
		static void n_SetCanSettle_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canSettle)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Boolean canSettle = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_canSettle, JniHandleOwnership.DoNotTransfer);
			__this.CanSettle = canSettle;
		}

		/// <summary>
		/// Uses the boxed java.lang.Boolean, so the flag has three states: true, false and null.
		/// Check for null before calling BooleanValue().
		/// </summary>
		public virtual unsafe Java.Lang.Boolean CanSettle {
			[Register ("getCanSettle", "()Ljava/lang/Boolean;", "GetGetCanSettleHandler")] get {
				const string __id = "getCanSettle.()Ljava/lang/Boolean;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCanSettle", "(Ljava/lang/Boolean;)V", "GetSetCanSettle_Ljava_lang_Boolean_Handler")] set {
				const string __id = "setCanSettle.(Ljava/lang/Boolean;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is passed as a zero handle, so clearing the flag is possible by assigning
				// null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the Boolean wrapper alive until the Java setter has returned.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Supplies the getCanVoid delegate, cached after it is first built.
		/// </summary>
		static Delegate GetGetCanVoidHandler ()
		{
			if (cb_getCanVoid == null)
				cb_getCanVoid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCanVoid);
			return cb_getCanVoid;
		}

		/// <summary>
		/// Returns the overriding CanVoid as a local reference, or a zero handle when it is null.
		/// </summary>
		static IntPtr n_GetCanVoid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CanVoid);
		}

		/// <summary>
		/// Setter factory for setCanVoid, built around n_SetCanVoid_Ljava_lang_Boolean_.
		/// </summary>
		static Delegate GetSetCanVoid_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setCanVoid_Ljava_lang_Boolean_ == null)
				cb_setCanVoid_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCanVoid_Ljava_lang_Boolean_);
			return cb_setCanVoid_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the Java Boolean argument and assigns it through the virtual property.
		/// </summary>
		static void n_SetCanVoid_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canVoid)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Boolean canVoid = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_canVoid, JniHandleOwnership.DoNotTransfer);
			__this.CanVoid = canVoid;
		}

		/// <summary>
		/// Follows the same three-state boxed Boolean rule as CanSettle, so null and false are
		/// different values.
		/// </summary>
		public virtual unsafe Java.Lang.Boolean CanVoid {
			[Register ("getCanVoid", "()Ljava/lang/Boolean;", "GetGetCanVoidHandler")] get {
				const string __id = "getCanVoid.()Ljava/lang/Boolean;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCanVoid", "(Ljava/lang/Boolean;)V", "GetSetCanVoid_Ljava_lang_Boolean_Handler")] set {
				const string __id = "setCanVoid.(Ljava/lang/Boolean;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as Java null. Otherwise the existing handle of the Boolean
				// wrapper is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Supplies the getCardHolderName delegate, cached in cb_getCardHolderName.
		/// </summary>
		static Delegate GetGetCardHolderNameHandler ()
		{
			if (cb_getCardHolderName == null)
				cb_getCardHolderName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardHolderName);
			return cb_getCardHolderName;
		}

		/// <summary>
		/// Turns the overriding CardHolderName into a new Java string local reference, or a zero
		/// handle when it is null.
		/// </summary>
		static IntPtr n_GetCardHolderName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardHolderName);
		}

		/// <summary>
		/// Setter factory for setCardHolderName, created once and then reused.
		/// </summary>
		static Delegate GetSetCardHolderName_Ljava_lang_String_Handler ()
		{
			if (cb_setCardHolderName_Ljava_lang_String_ == null)
				cb_setCardHolderName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardHolderName_Ljava_lang_String_);
			return cb_setCardHolderName_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string with DoNotTransfer and assigns it through the virtual property.
		/// </summary>
		static void n_SetCardHolderName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardHolderName)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cardHolderName = JNIEnv.GetString (native_cardHolderName, JniHandleOwnership.DoNotTransfer);
			__this.CardHolderName = cardHolderName;
		}

		/// <summary>
		/// Read-write string. Nothing is held on the managed side, so each read fetches the current
		/// Java value.
		/// </summary>
		public virtual unsafe string CardHolderName {
			[Register ("getCardHolderName", "()Ljava/lang/String;", "GetGetCardHolderNameHandler")] get {
				const string __id = "getCardHolderName.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardHolderName", "(Ljava/lang/String;)V", "GetSetCardHolderName_Ljava_lang_String_Handler")] set {
				const string __id = "setCardHolderName.(Ljava/lang/String;)V";
				// The local string reference created here is released in the finally block.
				IntPtr native_cardHolderName = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cardHolderName);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_cardHolderName);
				}
			}
		}

		/// <summary>
		/// Supplies the getCashTransactionEnabled delegate, built once around
		/// n_GetCashTransactionEnabled.
		/// </summary>
		static Delegate GetGetCashTransactionEnabledHandler ()
		{
			if (cb_getCashTransactionEnabled == null)
				cb_getCashTransactionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCashTransactionEnabled);
			return cb_getCashTransactionEnabled;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides CashTransactionEnabled.
		/// </summary>
		static IntPtr n_GetCashTransactionEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CashTransactionEnabled);
		}

		/// <summary>
		/// Bound as a string rather than a Boolean and get-only, so any check on it compares text.
		/// </summary>
		public virtual unsafe string CashTransactionEnabled {
			[Register ("getCashTransactionEnabled", "()Ljava/lang/String;", "GetGetCashTransactionEnabledHandler")] get {
				const string __id = "getCashTransactionEnabled.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the text and releases the local reference. A zero handle gives
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Supplies the getChangePwd delegate, cached after it is first created.
		/// </summary>
		static Delegate GetGetChangePwdHandler ()
		{
			if (cb_getChangePwd == null)
				cb_getChangePwd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChangePwd);
			return cb_getChangePwd;
		}

		/// <summary>
		/// Returns the overriding ChangePwd value as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetChangePwd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ChangePwd);
		}

		/// <summary>
		/// Setter factory for setChangePwd, built around n_SetChangePwd_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetChangePwd_Ljava_lang_String_Handler ()
		{
			if (cb_setChangePwd_Ljava_lang_String_ == null)
				cb_setChangePwd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetChangePwd_Ljava_lang_String_);
			return cb_setChangePwd_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the incoming Java string without taking ownership and assigns it through the
		/// virtual property.
		/// </summary>
		static void n_SetChangePwd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_changePwd)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string changePwd = JNIEnv.GetString (native_changePwd, JniHandleOwnership.DoNotTransfer);
			__this.ChangePwd = changePwd;
		}

		/// <summary>
		/// Read-write string. Like the other string properties, it makes one JNI call per access.
		/// </summary>
		public virtual unsafe string ChangePwd {
			[Register ("getChangePwd", "()Ljava/lang/String;", "GetGetChangePwdHandler")] get {
				const string __id = "getChangePwd.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChangePwd", "(Ljava/lang/String;)V", "GetSetChangePwd_Ljava_lang_String_Handler")] set {
				const string __id = "setChangePwd.(Ljava/lang/String;)V";
				// Creates the local reference that the finally block releases.
				IntPtr native_changePwd = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_changePwd);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releasing the reference here keeps the local reference table balanced even
					// when setChangePwd throws.
					JNIEnv.DeleteLocalRef (native_changePwd);
				}
			}
		}
	}
}
