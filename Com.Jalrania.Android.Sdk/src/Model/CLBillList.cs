/*
 * Exposes a Java bill object and its nested BillStatus enum to C# through JNI. Each property
 * getter or setter looks up a Java method by a "name.signature" id in _members and calls it
 * virtually on the Java instance. Along the way it turns strings, boxed integers and enum values
 * into JNI references and releases the temporary ones afterwards. In the other direction, each
 * Get...Handler lazily builds and caches a delegate around an n_ callback, so Java calls on a
 * managed subclass reach the C# override through the same property. Constructors create the Java
 * object and bind its handle before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Jalrania.Android.Sdk.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']"
	[global::Android.Runtime.Register("com/jalrania/android/sdk/model/CLBillList", DoNotGenerateAcw=true)]
	public class CLBillList : global::Java.Lang.Object
	{

		/// <summary>
		/// Cached callback delegate; it stays null until GetGetAmountHandler first runs and is
		/// reused for every later request, so the wrapper is built at most once per successful
		/// check.
		/// </summary>
		static Delegate cb_getAmount;
		/// <summary>
		/// Named as the connector in the getter's Register attribute, so the runtime asks for it
		/// when a managed subclass has to answer Java's getAmount.
		/// </summary>
		static Delegate GetGetAmountHandler ()
		{
			// Lazy creation: the first call pays for building the wrapper and later calls return
			// the stored delegate.
			if (cb_getAmount == null)
				cb_getAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAmount);
			return cb_getAmount;
		}

		/// <summary>
		/// Runs when Java calls getAmount on an object backed by a C# subclass. DoNotTransfer
		/// leaves the this-reference owned by the Java caller, and the read goes through the
		/// virtual Amount property so an override supplies the value.
		/// </summary>
		static long n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive long goes straight back to Java, so no reference has to be created or
			// released here.
			return __this.Amount;
		}

		static Delegate cb_setAmount_J;
		static Delegate GetSetAmount_JHandler ()
		{
			if (cb_setAmount_J == null)
				cb_setAmount_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAmount_J);
			return cb_setAmount_J;
		}

		/// <summary>
		/// The Java long arrives as a C# long, so unlike the string setters further down there is
		/// nothing to convert or delete.
		/// </summary>
		static void n_SetAmount_J (IntPtr jnienv, IntPtr native__this, long amount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override of the setter see the
			// value that Java passed.
			__this.Amount = amount;
		}

		public virtual unsafe long Amount {
			// Metadata.xml XPath reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='getAmount' and count(parameter)=0]"
			[Register ("getAmount", "()J", "GetGetAmountHandler")]
			get {
				// The id joins the Java method name with its JNI signature: no parameters, and J
				// means a Java long, 64 bits like C# long.
				const string __id = "getAmount.()J";
				// Virtual dispatch means a Java subclass's getAmount runs if the instance has one;
				// a null argument buffer matches the empty parameter list.
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='setAmount' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setAmount", "(J)V", "GetSetAmount_JHandler")]
			set {
				const string __id = "setAmount.(J)V";
				// One stack slot per Java parameter, valid only for this call. A long is stored by
				// value, so setting Amount to 1500 puts 1500 in slot 0 and the call's V result
				// carries nothing back.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same lazy cache as cb_getAmount, but for a getter whose result is an object reference
		/// rather than a primitive.
		/// </summary>
		static Delegate cb_getAmountExtra;
		static Delegate GetGetAmountExtraHandler ()
		{
			if (cb_getAmountExtra == null)
				cb_getAmountExtra = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAmountExtra);
			return cb_getAmountExtra;
		}

		/// <summary>
		/// Java expects a reference it may use after this method returns, so the boxed value is
		/// handed over as a reference rather than a primitive.
		/// </summary>
		static IntPtr n_GetAmountExtra (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the Integer, leaving the
			// managed wrapper's own reference untouched.
			return JNIEnv.ToLocalJniHandle (__this.AmountExtra);
		}

		static Delegate cb_setAmountExtra_Ljava_lang_Integer_;
		static Delegate GetSetAmountExtra_Ljava_lang_Integer_Handler ()
		{
			if (cb_setAmountExtra_Ljava_lang_Integer_ == null)
				cb_setAmountExtra_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAmountExtra_Ljava_lang_Integer_);
			return cb_setAmountExtra_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Both pointers belong to the Java caller for the length of this call; neither is deleted
		/// here.
		/// </summary>
		static void n_SetAmountExtra_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amountExtra)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer, so this wrapper does not take over the caller's argument
			// reference.
			var amountExtra = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_amountExtra, JniHandleOwnership.DoNotTransfer);
			__this.AmountExtra = amountExtra;
		}

		public virtual unsafe global::Java.Lang.Integer AmountExtra {
			// Metadata.xml XPath reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='getAmountExtra' and count(parameter)=0]"
			[Register ("getAmountExtra", "()Ljava/lang/Integer;", "GetGetAmountExtraHandler")]
			get {
				// Returns java.lang.Integer, a boxed and therefore nullable value, unlike the
				// primitive long behind Amount.
				const string __id = "getAmountExtra.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper own the local reference produced by the call,
				// so it is released with the wrapper instead of staying in the current JNI local
				// frame.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='setAmountExtra' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setAmountExtra", "(Ljava/lang/Integer;)V", "GetSetAmountExtra_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setAmountExtra.(Ljava/lang/Integer;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Integer is sent as a zero handle, which Java sees as null. Otherwise the
				// wrapper's existing handle is passed as is, with no new reference to clean up.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the argument wrapper reachable until the Java call returns. Without it the
				// wrapper could be collected mid-call and its handle become invalid.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cache for the getBillID callback; string-typed members share the shape used from here
		/// on.
		/// </summary>
		static Delegate cb_getBillID;
		static Delegate GetGetBillIDHandler ()
		{
			if (cb_getBillID == null)
				cb_getBillID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillID);
			return cb_getBillID;
		}

		/// <summary>
		/// Returns a Java string built from the managed property value; Java receives it as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetBillID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed text into a new Java string, because a .NET string
			// cannot be passed to Java directly.
			return JNIEnv.NewString (__this.BillID);
		}

		static Delegate cb_setBillID_Ljava_lang_String_;
		static Delegate GetSetBillID_Ljava_lang_String_Handler ()
		{
			if (cb_setBillID_Ljava_lang_String_ == null)
				cb_setBillID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBillID_Ljava_lang_String_);
			return cb_setBillID_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges Java's setBillID into the managed property when a C# subclass overrides it.
		/// </summary>
		static void n_SetBillID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java text into a managed string. DoNotTransfer leaves the
			// argument reference to the caller, who owns it.
			var billID = JNIEnv.GetString (native_billID, JniHandleOwnership.DoNotTransfer);
			__this.BillID = billID;
		}

		public virtual unsafe string BillID {
			// Metadata.xml XPath reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='getBillID' and count(parameter)=0]"
			[Register ("getBillID", "()Ljava/lang/String;", "GetGetBillIDHandler")]
			get {
				// Signature: no parameters, returns java.lang.String.
				const string __id = "getBillID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java string into managed text and, through TransferLocalRef,
				// releases the local reference the call produced.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='setBillID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBillID", "(Ljava/lang/String;)V", "GetSetBillID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBillID.(Ljava/lang/String;)V";
				// Created before the try so that the finally can always delete it; it is the only
				// allocation this setter makes.
				var native_billID = JNIEnv.NewString (value);
				// Everything that uses the temporary Java string sits inside the try, so a thrown
				// Java exception still reaches the cleanup.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_billID);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted even when the call throws, so repeated sets in a loop do not fill
					// the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_billID);
				}
			}
		}

		/// <summary>
		/// Cache for the getClientTransactionTimeZone callback, built on first request like the
		/// others.
		/// </summary>
		static Delegate cb_getClientTransactionTimeZone;
		static Delegate GetGetClientTransactionTimeZoneHandler ()
		{
			if (cb_getClientTransactionTimeZone == null)
				cb_getClientTransactionTimeZone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientTransactionTimeZone);
			return cb_getClientTransactionTimeZone;
		}

		/// <summary>
		/// Hands Java a new string copy of the managed value. The wrapper passes the text as given
		/// and does not parse or check any time-zone format.
		/// </summary>
		static IntPtr n_GetClientTransactionTimeZone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ClientTransactionTimeZone);
		}

		static Delegate cb_setClientTransactionTimeZone_Ljava_lang_String_;
		static Delegate GetSetClientTransactionTimeZone_Ljava_lang_String_Handler ()
		{
			if (cb_setClientTransactionTimeZone_Ljava_lang_String_ == null)
				cb_setClientTransactionTimeZone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClientTransactionTimeZone_Ljava_lang_String_);
			return cb_setClientTransactionTimeZone_Ljava_lang_String_;
		}

		/// <summary>
		/// Carries Java's setter call into the managed property for C# subclasses, copying the text
		/// without taking the argument reference.
		/// </summary>
		static void n_SetClientTransactionTimeZone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientTransactionTimeZone)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var clientTransactionTimeZone = JNIEnv.GetString (native_clientTransactionTimeZone, JniHandleOwnership.DoNotTransfer);
			__this.ClientTransactionTimeZone = clientTransactionTimeZone;
		}

		public virtual unsafe string ClientTransactionTimeZone {
			// Metadata.xml XPath reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='getClientTransactionTimeZone' and count(parameter)=0]"
			[Register ("getClientTransactionTimeZone", "()Ljava/lang/String;", "GetGetClientTransactionTimeZoneHandler")]
			get {
				// Signature: no parameters, returns java.lang.String; the value is opaque text to
				// this wrapper.
				const string __id = "getClientTransactionTimeZone.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='setClientTransactionTimeZone' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientTransactionTimeZone", "(Ljava/lang/String;)V", "GetSetClientTransactionTimeZone_Ljava_lang_String_Handler")]
			set {
				const string __id = "setClientTransactionTimeZone.(Ljava/lang/String;)V";
				var native_clientTransactionTimeZone = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clientTransactionTimeZone);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Same reason as in BillID's setter: the temporary reference would otherwise
					// outlive the call.
					JNIEnv.DeleteLocalRef (native_clientTransactionTimeZone);
				}
			}
		}

		/// <summary>
		/// Cache for the getCreatedDate callback.
		/// </summary>
		static Delegate cb_getCreatedDate;
		static Delegate GetGetCreatedDateHandler ()
		{
			if (cb_getCreatedDate == null)
				cb_getCreatedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreatedDate);
			return cb_getCreatedDate;
		}

		/// <summary>
		/// The date travels as a string both ways. No date type or format conversion happens at
		/// this boundary.
		/// </summary>
		static IntPtr n_GetCreatedDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CreatedDate);
		}

		static Delegate cb_setCreatedDate_Ljava_lang_String_;
		static Delegate GetSetCreatedDate_Ljava_lang_String_Handler ()
		{
			if (cb_setCreatedDate_Ljava_lang_String_ == null)
				cb_setCreatedDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCreatedDate_Ljava_lang_String_);
			return cb_setCreatedDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java date text into managed form before assigning, since the Java argument
		/// reference is not kept.
		/// </summary>
		static void n_SetCreatedDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_createdDate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var createdDate = JNIEnv.GetString (native_createdDate, JniHandleOwnership.DoNotTransfer);
			__this.CreatedDate = createdDate;
		}

		public virtual unsafe string CreatedDate {
			// Metadata.xml XPath reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='getCreatedDate' and count(parameter)=0]"
			[Register ("getCreatedDate", "()Ljava/lang/String;", "GetGetCreatedDateHandler")]
			get {
				// Signature: no parameters, returns java.lang.String.
				const string __id = "getCreatedDate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Any parsing into a date value is left to the caller; here the Java text is only
				// copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='setCreatedDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCreatedDate", "(Ljava/lang/String;)V", "GetSetCreatedDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCreatedDate.(Ljava/lang/String;)V";
				// Allocates the temporary Java copy that finally deletes after the call.
				var native_createdDate = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_createdDate);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released on every path, including when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_createdDate);
				}
			}
		}

		/// <summary>
		/// Cache for the getCreatedTime callback.
		/// </summary>
		static Delegate cb_getCreatedTime;
		static Delegate GetGetCreatedTimeHandler ()
		{
			if (cb_getCreatedTime == null)
				cb_getCreatedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreatedTime);
			return cb_getCreatedTime;
		}

		/// <summary>
		/// Like CreatedDate, the time is carried as plain text with no conversion here.
		/// </summary>
		static IntPtr n_GetCreatedTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CreatedTime);
		}

		static Delegate cb_setCreatedTime_Ljava_lang_String_;
		static Delegate GetSetCreatedTime_Ljava_lang_String_Handler ()
		{
			if (cb_setCreatedTime_Ljava_lang_String_ == null)
				cb_setCreatedTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCreatedTime_Ljava_lang_String_);
			return cb_setCreatedTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java time text into a managed string before assigning through the virtual
		/// property.
		/// </summary>
		static void n_SetCreatedTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_createdTime)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var createdTime = JNIEnv.GetString (native_createdTime, JniHandleOwnership.DoNotTransfer);
			__this.CreatedTime = createdTime;
		}

		public virtual unsafe string CreatedTime {
			// Metadata.xml XPath reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='getCreatedTime' and count(parameter)=0]"
			[Register ("getCreatedTime", "()Ljava/lang/String;", "GetGetCreatedTimeHandler")]
			get {
				// Signature: no parameters, returns java.lang.String.
				const string __id = "getCreatedTime.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='setCreatedTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCreatedTime", "(Ljava/lang/String;)V", "GetSetCreatedTime_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCreatedTime.(Ljava/lang/String;)V";
				// Temporary Java string for the argument, released in finally after the call.
				var native_createdTime = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_createdTime);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_createdTime);
				}
			}
		}

		/// <summary>
		/// Cache for the getCurrencyCode callback.
		/// </summary>
		static Delegate cb_getCurrencyCode;
		static Delegate GetGetCurrencyCodeHandler ()
		{
			if (cb_getCurrencyCode == null)
				cb_getCurrencyCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrencyCode);
			return cb_getCurrencyCode;
		}

		/// <summary>
		/// Returns a new Java string copy of the managed currency code for the Java caller to own.
		/// </summary>
		static IntPtr n_GetCurrencyCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrencyCode);
		}

		static Delegate cb_setCurrencyCode_Ljava_lang_String_;
		static Delegate GetSetCurrencyCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrencyCode_Ljava_lang_String_ == null)
				cb_setCurrencyCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrencyCode_Ljava_lang_String_);
			return cb_setCurrencyCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Reached from Java when setCurrencyCode is called on an object backed by a C# subclass.
		/// </summary>
		static void n_SetCurrencyCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currencyCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var currencyCode = JNIEnv.GetString (native_currencyCode, JniHandleOwnership.DoNotTransfer);
			__this.CurrencyCode = currencyCode;
		}

		public virtual unsafe string CurrencyCode {
			// Metadata.xml XPath reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='getCurrencyCode' and count(parameter)=0]"
			[Register ("getCurrencyCode", "()Ljava/lang/String;", "GetGetCurrencyCodeHandler")]
			get {
				// Signature: no parameters, returns java.lang.String. The three-argument
				// constructor also takes a currencyCode string as its last parameter.
				const string __id = "getCurrencyCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='setCurrencyCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCurrencyCode", "(Ljava/lang/String;)V", "GetSetCurrencyCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCurrencyCode.(Ljava/lang/String;)V";
				// No validation of the code's length or letters happens on this side; the text
				// goes to Java as given.
				var native_currencyCode = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_currencyCode);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_currencyCode);
				}
			}
		}

		/// <summary>
		/// Cache for the getDescription callback.
		/// </summary>
		static Delegate cb_getDescription;
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Returns a Java string copy of the managed description.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}

		static Delegate cb_setDescription_Ljava_lang_String_;
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java description into managed text; the argument reference stays with the
		/// Java caller.
		/// </summary>
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			__this.Description = description;
		}

		public virtual unsafe string Description {
			// Metadata.xml XPath reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// Signature: no parameters, returns java.lang.String.
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDescription.(Ljava/lang/String;)V";
				// Free-form text, converted the same way as every other string setter in this
				// class.
				var native_description = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_description);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_description);
				}
			}
		}

		/// <summary>
		/// Cache for the getMerchantTxid callback.
		/// </summary>
		static Delegate cb_getMerchantTxid;
		static Delegate GetGetMerchantTxidHandler ()
		{
			if (cb_getMerchantTxid == null)
				cb_getMerchantTxid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantTxid);
			return cb_getMerchantTxid;
		}

		/// <summary>
		/// Returns a Java string copy of the managed transaction id.
		/// </summary>
		static IntPtr n_GetMerchantTxid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MerchantTxid);
		}

		static Delegate cb_setMerchantTxid_Ljava_lang_String_;
		static Delegate GetSetMerchantTxid_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantTxid_Ljava_lang_String_ == null)
				cb_setMerchantTxid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMerchantTxid_Ljava_lang_String_);
			return cb_setMerchantTxid_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java id into managed text before assigning through the virtual
		/// property.
		/// </summary>
		static void n_SetMerchantTxid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantTxid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var merchantTxid = JNIEnv.GetString (native_merchantTxid, JniHandleOwnership.DoNotTransfer);
			__this.MerchantTxid = merchantTxid;
		}

		public virtual unsafe string MerchantTxid {
			// Metadata.xml XPath reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='getMerchantTxid' and count(parameter)=0]"
			[Register ("getMerchantTxid", "()Ljava/lang/String;", "GetGetMerchantTxidHandler")]
			get {
				// Signature: no parameters, returns java.lang.String. The three-argument
				// constructor takes a merchantTxid string first.
				const string __id = "getMerchantTxid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='setMerchantTxid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMerchantTxid", "(Ljava/lang/String;)V", "GetSetMerchantTxid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMerchantTxid.(Ljava/lang/String;)V";
				// Temporary Java copy of the id, deleted in finally once the Java setter has
				// returned or thrown.
				var native_merchantTxid = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_merchantTxid);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_merchantTxid);
				}
			}
		}

		/// <summary>
		/// Cache for the getProductPicture callback.
		/// </summary>
		static Delegate cb_getProductPicture;
		static Delegate GetGetProductPictureHandler ()
		{
			if (cb_getProductPicture == null)
				cb_getProductPicture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductPicture);
			return cb_getProductPicture;
		}

		/// <summary>
		/// Whatever the picture value is, it crosses JNI as a string; nothing here loads or checks
		/// it.
		/// </summary>
		static IntPtr n_GetProductPicture (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProductPicture);
		}

		static Delegate cb_setProductPicture_Ljava_lang_String_;
		static Delegate GetSetProductPicture_Ljava_lang_String_Handler ()
		{
			if (cb_setProductPicture_Ljava_lang_String_ == null)
				cb_setProductPicture_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProductPicture_Ljava_lang_String_);
			return cb_setProductPicture_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java picture text into managed form for a C# override.
		/// </summary>
		static void n_SetProductPicture_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productPicture)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var productPicture = JNIEnv.GetString (native_productPicture, JniHandleOwnership.DoNotTransfer);
			__this.ProductPicture = productPicture;
		}

		public virtual unsafe string ProductPicture {
			// Metadata.xml XPath reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='getProductPicture' and count(parameter)=0]"
			[Register ("getProductPicture", "()Ljava/lang/String;", "GetGetProductPictureHandler")]
			get {
				// Signature: no parameters, returns java.lang.String.
				const string __id = "getProductPicture.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='setProductPicture' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setProductPicture", "(Ljava/lang/String;)V", "GetSetProductPicture_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProductPicture.(Ljava/lang/String;)V";
				// Temporary Java string, released in finally like the other setters.
				var native_productPicture = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_productPicture);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_productPicture);
				}
			}
		}

		/// <summary>
		/// Cache for the getBillStatus callback. The status is exposed as a Get/Set method pair
		/// rather than a property, but it is routed the same way.
		/// </summary>
		static Delegate cb_getBillStatus;
		static Delegate GetGetBillStatusHandler ()
		{
			if (cb_getBillStatus == null)
				cb_getBillStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillStatus);
			return cb_getBillStatus;
		}

		/// <summary>
		/// Reached when Java calls getBillStatus on a managed subclass instance.
		/// </summary>
		static IntPtr n_GetBillStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the enum constant's Java object, leaving the
			// managed wrapper's reference in place.
			return JNIEnv.ToLocalJniHandle (__this.GetBillStatus ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='getBillStatus' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBillStatus", "()Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;", "GetGetBillStatusHandler")]
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus GetBillStatus ()
		{
			// The $ in the descriptor marks BillStatus as a nested Java class inside CLBillList.
			const string __id = "getBillStatus.()Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;";
			// Virtual call, so a Java subclass's getBillStatus takes precedence.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned constant and takes over the call's local reference; compare it
			// against BillStatus.Created, Failed, Paid or Removed.
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_;
		static Delegate GetSetBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_Handler ()
		{
			if (cb_setBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_ == null)
				cb_setBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_);
			return cb_setBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_;
		}

		/// <summary>
		/// Passes Java's enum argument to the managed SetBillStatus without taking over its
		/// reference.
		/// </summary>
		static void n_SetBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billStatus)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer because the caller keeps ownership of the argument for
			// the duration of the call.
			var billStatus = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (native_billStatus, JniHandleOwnership.DoNotTransfer);
			__this.SetBillStatus (billStatus);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/method[@name='setBillStatus' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.model.CLBillList.BillStatus']]"
		[global::Android.Runtime.Register ("setBillStatus", "(Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;)V", "GetSetBillStatus_Lcom_jalrania_android_sdk_model_CLBillList_BillStatus_Handler")]
		public virtual unsafe void SetBillStatus (global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus billStatus)
		{
			// Signature: one BillStatus parameter, void result.
			const string __id = "setBillStatus.(Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null status is sent as Java null through a zero handle; otherwise the constant's
			// existing handle is passed.
			__args [0] = new JniArgumentValue ((billStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) billStatus).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the status wrapper alive until the Java call finishes, so its handle is not
			// released mid-call.
			GC.KeepAlive (billStatus);
		}

		/// <summary>
		/// This binds every id string in the class to the Java class
		/// com/jalrania/android/sdk/model/CLBillList. Method and field lookups are resolved against
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/model/CLBillList", typeof (CLBillList));
		/// <summary>
		/// Raw handle of the Java class, taken from the peer type held by _members; this getter
		/// creates no new reference and releases none.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's lookup table, so ids resolve
		/// against CLBillList and not against a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Reports this Java class as the boundary the runtime compares against when it decides how
		/// to dispatch a call on this instance.
		/// </summary>
		override protected IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass: the .NET type this binding stands for, as
		/// opposed to any C# subclass.
		/// </summary>
		override protected global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over the given
		/// reference or leaves it to its owner.
		/// </summary>
		protected CLBillList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/constructor[@name='CLBillList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CLBillList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object is already attached, as when Java created
			// the instance and the managed peer is being bound to it. Creating a second Java
			// object would leave one of them unused.
			if (Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the no-argument Java constructor: no parameters, void result.
			const string __id = "()V";
			// The runtime type is passed so that a C# subclass gets a Java object of its own
			// matching class rather than a plain CLBillList.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new Java object to this wrapper, which takes over the returned local
			// reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same id and arguments. It has to follow SetHandle,
			// so the handle is already in place when construction finishes.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/constructor[@name='CLBillList' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;JLjava/lang/String;)V", "")]
		public unsafe CLBillList (string merchantTxid, long amount, string currencyCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: an already attached Java object stops a
			// second one from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are converted before the try, so the finally can release each even if
			// creation fails.
			var native_merchantTxid = JNIEnv.NewString (merchantTxid);
			var native_currencyCode = JNIEnv.NewString (currencyCode);
			try {
				const string __id = "(Ljava/lang/String;JLjava/lang/String;)V";
				// Three slots in Java parameter order. For example, ("tx1", 1500, "USD") fills
				// slot 0 with the tx1 string handle, slot 1 with the long 1500 and slot 2 with the
				// USD string handle, matching (String, J, String).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_merchantTxid);
				// amount is passed by value as a Java long, so it needs no cleanup.
				__args [1] = new JniArgumentValue (amount);
				__args [2] = new JniArgumentValue (native_currencyCode);
				// Starts creation for the runtime type with the filled argument buffer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Receives the same buffer, because construction is completed with the same
				// arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Java side has had the strings by now, so these temporary references are
				// released whether creation succeeded or threw.
				JNIEnv.DeleteLocalRef (native_merchantTxid);
				JNIEnv.DeleteLocalRef (native_currencyCode);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/class[@name='BillStatus']"
		[global::Android.Runtime.Register ("com/jalrania/android/sdk/model/CLBillList$BillStatus", DoNotGenerateAcw=true)]
		public sealed class BillStatus : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/class[@name='BillStatus']/field[@name='CREATED']"
			[Register ("CREATED")]
			public static global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus Created {
				// Reads the static CREATED field of the Java enum on every access. No managed copy
				// is cached, so each read is a JNI call.
				get {
					// Field id: the Java field name plus its type descriptor, the nested
					// BillStatus class.
					const string __id = "CREATED.Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the field read's local reference to the wrapper, so
					// repeated reads do not build up references.
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/class[@name='BillStatus']/field[@name='FAILED']"
			[Register ("FAILED")]
			public static global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus Failed {
				// Same static-field read as Created, for the FAILED constant.
				get {
					const string __id = "FAILED.Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/class[@name='BillStatus']/field[@name='PAID']"
			[Register ("PAID")]
			public static global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus Paid {
				// Same static-field read, for the PAID constant.
				get {
					const string __id = "PAID.Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/class[@name='BillStatus']/field[@name='REMOVED']"
			[Register ("REMOVED")]
			public static global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus Removed {
				// Same static-field read, for the REMOVED constant.
				get {
					const string __id = "REMOVED.Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				}
			}

			/// <summary>
			/// Lookup table for the enum's own Java class. Inside BillStatus it hides the outer
			/// class's _members, so the static field and method ids here resolve against the enum.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/model/CLBillList$BillStatus", typeof (BillStatus));
			/// <summary>
			/// Raw handle of the enum's Java class; it is not released by this getter.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Directs inherited Java.Lang.Enum operations to the enum's own lookup table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			/// <summary>
			/// Threshold class for the enum wrapper, reported the same way as for the outer class.
			/// </summary>
			override protected IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			override protected global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only wraps existing Java objects. Because it is internal and the class is sealed,
			/// outside code gets instances only from the static properties, ValueOf, Values or the
			/// bill's GetBillStatus.
			/// </summary>
			internal BillStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/class[@name='BillStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;", "")]
			public static unsafe global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus ValueOf (string name)
			{
				// Signature: one String parameter, returns a BillStatus. valueOf is static, so the
				// call below needs no instance.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;";
			
				// Converted before the try so that the finally always releases it.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's enum valueOf matches the exact constant name, case included: "PAID"
					// gives Paid, while "paid" or an unknown name makes the Java call throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Takes over the returned local reference while wrapping the matching
					// constant.
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released after the lookup whether it found a constant or threw.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLBillList']/class[@name='BillStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;", "")]
			public static unsafe global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus[] Values ()
			{
				// Signature: no parameters, returns an array of BillStatus, shown by the leading
				// [.
				const string __id = "values.()[Lcom/jalrania/android/sdk/model/CLBillList$BillStatus;";
				// Static call with no arguments, hence the null buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a managed BillStatus array and takes over the
				// array's local reference. Elements come in the Java enum's declared order, which
				// may differ from the order of the properties above.
				return (global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Model.CLBillList.BillStatus));
			}

		}

	}
}
