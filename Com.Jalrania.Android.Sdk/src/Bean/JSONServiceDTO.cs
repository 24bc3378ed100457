/*
 * Exposes the fields of a Java data object in the Java package com.jalrania.android.sdk.bean to C#
 * as .NET properties, by calling its Java getters and setters through JNI. In each property the
 * getter calls the Java method by name and signature and turns the returned local reference into a
 * managed value, and the setter turns the managed value into a JNI argument and calls the Java
 * setter. The static n_ methods run the other way: Java calls them when a managed subclass
 * overrides a property, and each Get…Handler lazily creates and caches the delegate that routes
 * that call. The static cb_ fields hold those cached delegates for as long as the type is loaded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']"
	public partial class JSONServiceDTO : global::Java.Lang.Object {

		/// <summary>
		/// Entry point Java uses to read AmountAuthorisedNumeric from a managed instance. It
		/// resolves the managed peer for the Java object and returns the property's value to Java
		/// as a JNI handle.
		/// </summary>
		static IntPtr n_GetAmountAuthorisedNumeric (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference comes from the JNI call frame and
			// belongs to Java; taking ownership would release a reference the caller still holds.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference that Java owns once this method returns; a null
			// Integer goes back to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.AmountAuthorisedNumeric);
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getAmountAuthorisedNumeric' and descriptor='()Ljava/lang/Integer;']"
		public virtual unsafe global::Java.Lang.Integer AmountAuthorisedNumeric {
			// The Register attribute pairs the Java method name and JNI signature with the name of
			// the static method that supplies the delegate Java uses when a subclass overrides
			// this getter.
			[Register ("getAmountAuthorisedNumeric", "()Ljava/lang/Integer;", "GetGetAmountAuthorisedNumericHandler")]
			get {
				// The Java getter returns a boxed java.lang.Integer, so a missing amount comes
				// back as null rather than zero. TransferLocalRef hands the returned local
				// reference to the wrapper, so the JNI reference is released once it is wrapped.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getAmountAuthorisedNumeric.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Passes exactly one JNI argument, in a one-slot buffer on the stack that needs no
			// freeing.
			[Register ("setAmountAuthorisedNumeric", "(Ljava/lang/Integer;)V", "GetSetAmountAuthorisedNumeric_Ljava_lang_Integer_Handler")] set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to object makes the null test a plain reference check that skips any ==
				// overload. A null Integer is sent to Java as IntPtr.Zero, meaning a null
				// reference, so the Java setter can clear the field.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAmountAuthorisedNumeric.(Ljava/lang/Integer;)V", this, __args);
				// Keeps the managed Integer wrapper reachable until the JNI call has finished, so
				// its handle cannot be released by collection while Java is still using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Builds the delegate for the Java setter callback only on first use and then returns the
		/// same cached instance. The static field keeps the delegate reachable, because native code
		/// calls it through a function pointer that must stay valid.
		/// JNINativeWrapper.CreateDelegate wraps the target so managed exceptions are handled at
		/// the JNI boundary instead of unwinding into native frames.
		/// </summary>
		static Delegate GetSetAmountAuthorisedNumeric_Ljava_lang_Integer_Handler ()
		{
			if (cb_setAmountAuthorisedNumeric_Ljava_lang_Integer_ == null)
				cb_setAmountAuthorisedNumeric_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAmountAuthorisedNumeric_Ljava_lang_Integer_));
			return cb_setAmountAuthorisedNumeric_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Runs when Java calls setAmountAuthorisedNumeric on an object whose managed class
		/// overrides this property. It converts both handles to managed wrappers and hands the
		/// value to the managed setter.
		/// </summary>
		static void n_SetAmountAuthorisedNumeric_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amountAuthorisedNumeric)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null JNI handle gives a null Integer here despite the null-forgiving operator, so
			// an override of the setter can receive null.
			global::Java.Lang.Integer? amountAuthorisedNumeric = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_amountAuthorisedNumeric, JniHandleOwnership.DoNotTransfer)!;
			// This assignment goes through the virtual property, so an override in a subclass sees
			// the value. If the override calls the base setter, the library sends the Java call
			// non-virtually for subclass instances, which stops it from coming straight back here.
			__this.AmountAuthorisedNumeric = amountAuthorisedNumeric;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getAppVersionNo' and descriptor='()Ljava/lang/String;']"
		public virtual unsafe string AppVersionNo {
			// AppVersionNo shows the pattern that every string property in this class follows.
			[Register ("getAppVersionNo", "()Ljava/lang/String;", "GetGetAppVersionNoHandler")]
			get {
				// The Java String's local reference is read into a managed string and then
				// released because of TransferLocalRef. A null Java String gives null, not an
				// empty string.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAppVersionNo.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAppVersionNo", "(Ljava/lang/String;)V", "GetSetAppVersionNo_Ljava_lang_String_Handler")] set {
				// Makes a Java String local reference from the managed value; a null value is
				// passed to Java as a null reference.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString ((string)value);
				// The try/finally releases the local reference even if the Java setter throws.
				// Without it, each failing call would use up a slot in the thread's limited local
				// reference table.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAppVersionNo.(Ljava/lang/String;)V", this, __args);
				} finally {
					// The Java side now holds its own reference if it kept the string, so this
					// local reference is no longer needed.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazily creates the cached callback that lets Java read AppVersionNo from a managed
		/// override. The static field keeps the delegate reachable for as long as native code may
		/// call it.
		/// </summary>
		static Delegate GetGetAppVersionNoHandler ()
		{
			if (cb_getAppVersionNo == null)
				cb_getAppVersionNo = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAppVersionNo));
			return cb_getAppVersionNo;
		}

		/// <summary>
		/// Java calls this to read AppVersionNo from an overriding managed instance. The managed
		/// string is copied into a new Java String whose local reference is returned for Java to
		/// own.
		/// </summary>
		static IntPtr n_GetAppVersionNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the managed property returns null, Java receives a null reference.
			return JNIEnv.NewString (__this.AppVersionNo);
		}

		/// <summary>
		/// Lazily creates the cached callback for Java calls to setAppVersionNo on a managed
		/// subclass.
		/// </summary>
		static Delegate GetSetAppVersionNo_Ljava_lang_String_Handler ()
		{
			if (cb_setAppVersionNo_Ljava_lang_String_ == null)
				cb_setAppVersionNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAppVersionNo_Ljava_lang_String_));
			return cb_setAppVersionNo_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java String argument as a managed string and passes it to the managed setter,
		/// which an override may replace.
		/// </summary>
		static void n_SetAppVersionNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appVersionNo)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the argument reference with the JNI call frame, which releases
			// it when this method returns.
			string? appVersionNo = JNIEnv.GetString (native_appVersionNo, JniHandleOwnership.DoNotTransfer)!;
			__this.AppVersionNo = appVersionNo;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationCryptogram' and descriptor='()Ljava/lang/String;']"
		public virtual unsafe string ApplicationCryptogram {
			// Same string getter and setter pattern as AppVersionNo, for the Java
			// getApplicationCryptogram and setApplicationCryptogram methods. The value is only a
			// string as far as this wrapper is concerned; it is not parsed or checked here.
			[Register ("getApplicationCryptogram", "()Ljava/lang/String;", "GetGetApplicationCryptogramHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getApplicationCryptogram.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationCryptogram", "(Ljava/lang/String;)V", "GetSetApplicationCryptogram_Ljava_lang_String_Handler")] set {
				// The local String reference made here is released in the finally block below,
				// whatever the setter call does.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString ((string)value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setApplicationCryptogram.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Creates and caches the delegate Java uses to reach n_GetApplicationCryptogram; later
		/// calls return the same instance.
		/// </summary>
		static Delegate GetGetApplicationCryptogramHandler ()
		{
			if (cb_getApplicationCryptogram == null)
				cb_getApplicationCryptogram = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetApplicationCryptogram));
			return cb_getApplicationCryptogram;
		}

		/// <summary>
		/// Returns a new Java String local reference built from the managed override's value, or a
		/// null reference when that value is null.
		/// </summary>
		static IntPtr n_GetApplicationCryptogram (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApplicationCryptogram);
		}

		/// <summary>
		/// Lazily creates the cached callback for Java calls to setApplicationCryptogram on managed
		/// subclasses.
		/// </summary>
		static Delegate GetSetApplicationCryptogram_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationCryptogram_Ljava_lang_String_ == null)
				cb_setApplicationCryptogram_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetApplicationCryptogram_Ljava_lang_String_));
			return cb_setApplicationCryptogram_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument to a managed string without taking ownership of it and
		/// assigns it through the virtual property.
		/// </summary>
		static void n_SetApplicationCryptogram_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationCryptogram)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? applicationCryptogram = JNIEnv.GetString (native_applicationCryptogram, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplicationCryptogram = applicationCryptogram;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationInterchangeProfile' and descriptor='()Ljava/lang/String;']"
		public virtual unsafe string ApplicationInterchangeProfile {
			// ApplicationInterchangeProfile follows the same string marshalling as the other
			// string properties: the getter releases the returned reference, and the setter makes
			// and frees a temporary one.
			[Register ("getApplicationInterchangeProfile", "()Ljava/lang/String;", "GetGetApplicationInterchangeProfileHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getApplicationInterchangeProfile.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationInterchangeProfile", "(Ljava/lang/String;)V", "GetSetApplicationInterchangeProfile_Ljava_lang_String_Handler")] set {
				// If the managed string is null, a null Java reference is passed and the Java
				// setter decides what null means.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString ((string)value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setApplicationInterchangeProfile.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Creates the cached delegate for Java reads of ApplicationInterchangeProfile on managed
		/// overrides.
		/// </summary>
		static Delegate GetGetApplicationInterchangeProfileHandler ()
		{
			if (cb_getApplicationInterchangeProfile == null)
				cb_getApplicationInterchangeProfile = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetApplicationInterchangeProfile));
			return cb_getApplicationInterchangeProfile;
		}

		/// <summary>
		/// Java calls this for getApplicationInterchangeProfile when a managed subclass overrides
		/// the property; the result is a new local reference owned by Java.
		/// </summary>
		static IntPtr n_GetApplicationInterchangeProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApplicationInterchangeProfile);
		}

		/// <summary>
		/// Lazily builds the cached callback for setApplicationInterchangeProfile.
		/// </summary>
		static Delegate GetSetApplicationInterchangeProfile_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationInterchangeProfile_Ljava_lang_String_ == null)
				cb_setApplicationInterchangeProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetApplicationInterchangeProfile_Ljava_lang_String_));
			return cb_setApplicationInterchangeProfile_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the incoming Java String handle into a managed string and stores it through the
		/// property.
		/// </summary>
		static void n_SetApplicationInterchangeProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationInterchangeProfile)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? applicationInterchangeProfile = JNIEnv.GetString (native_applicationInterchangeProfile, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplicationInterchangeProfile = applicationInterchangeProfile;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationLabel' and descriptor='()Ljava/lang/String;']"
		public virtual unsafe string ApplicationLabel {
			// Same string getter and setter pattern, applied to the Java getApplicationLabel and
			// setApplicationLabel methods.
			[Register ("getApplicationLabel", "()Ljava/lang/String;", "GetGetApplicationLabelHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getApplicationLabel.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationLabel", "(Ljava/lang/String;)V", "GetSetApplicationLabel_Ljava_lang_String_Handler")] set {
				// Makes a temporary Java String for the single setter argument; the finally block
				// releases it.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString ((string)value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setApplicationLabel.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetApplicationLabel so a single instance stays reachable.
		/// </summary>
		static Delegate GetGetApplicationLabelHandler ()
		{
			if (cb_getApplicationLabel == null)
				cb_getApplicationLabel = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetApplicationLabel));
			return cb_getApplicationLabel;
		}

		/// <summary>
		/// Gives Java a freshly made String local reference holding the managed ApplicationLabel
		/// value.
		/// </summary>
		static IntPtr n_GetApplicationLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApplicationLabel);
		}

		/// <summary>
		/// Lazily creates the callback used when Java calls setApplicationLabel on a managed
		/// subclass.
		/// </summary>
		static Delegate GetSetApplicationLabel_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationLabel_Ljava_lang_String_ == null)
				cb_setApplicationLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetApplicationLabel_Ljava_lang_String_));
			return cb_setApplicationLabel_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the argument without owning it and passes it to the virtual ApplicationLabel
		/// setter.
		/// </summary>
		static void n_SetApplicationLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationLabel)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? applicationLabel = JNIEnv.GetString (native_applicationLabel, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplicationLabel = applicationLabel;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationList' and descriptor='()Ljava/util/ArrayList;']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication> ApplicationList {
			// Unlike the string properties, this getter returns a managed IList whose element type
			// is JSONApplication, wrapped around the java.util.ArrayList that the Java getter
			// returns.
			[Register ("getApplicationList", "()Ljava/util/ArrayList;", "GetGetApplicationListHandler")]
			get {
				// FromJniHandle with TransferLocalRef lets the list wrapper take over the returned
				// local reference, so no separate release is needed here.
				return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getApplicationList.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationList", "(Ljava/util/ArrayList;)V", "GetSetApplicationList_Ljava_util_ArrayList_Handler")] set {
				// Turns the managed list into a local reference to a Java list, which is passed as
				// the single ArrayList argument.
				global::System.IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setApplicationList.(Ljava/util/ArrayList;)V", this, __args);
				} finally {
					// Releases the local list reference whether or not the Java setter succeeds.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until after the JNI call, so any Java
					// object behind it is not collected while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Creates and caches the delegate Java uses to read ApplicationList from a managed
		/// override.
		/// </summary>
		static Delegate GetGetApplicationListHandler ()
		{
			if (cb_getApplicationList == null)
				cb_getApplicationList = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetApplicationList));
			return cb_getApplicationList;
		}

		/// <summary>
		/// Java calls this to get the list from a managed override; the managed IList is turned
		/// into a local Java list reference that the caller owns.
		/// </summary>
		static IntPtr n_GetApplicationList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication>.ToLocalJniHandle (__this.ApplicationList);
		}

		/// <summary>
		/// Lazily builds the cached callback for setApplicationList on managed subclasses.
		/// </summary>
		static Delegate GetSetApplicationList_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setApplicationList_Ljava_util_ArrayList_ == null)
				cb_setApplicationList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetApplicationList_Ljava_util_ArrayList_));
			return cb_setApplicationList_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the incoming Java ArrayList handle in a JavaList without taking ownership and
		/// assigns it through the virtual ApplicationList setter.
		/// </summary>
		static void n_SetApplicationList_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationList)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null list handle yields null here even though the null-forgiving operator is
			// present.
			global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication>? applicationList = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication>.FromJniHandle (native_applicationList, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplicationList = applicationList;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationTransactionCounter' and descriptor='()Ljava/lang/String;']"
		public virtual unsafe string ApplicationTransactionCounter {
			// Same string pattern for the Java getApplicationTransactionCounter and
			// setApplicationTransactionCounter methods. The counter is handled as a string here,
			// so no numeric range or overflow is checked on the managed side.
			[Register ("getApplicationTransactionCounter", "()Ljava/lang/String;", "GetGetApplicationTransactionCounterHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getApplicationTransactionCounter.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationTransactionCounter", "(Ljava/lang/String;)V", "GetSetApplicationTransactionCounter_Ljava_lang_String_Handler")] set {
				// The temporary Java String for the argument is released in the finally block
				// below.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString ((string)value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setApplicationTransactionCounter.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Creates the cached delegate through which Java reads ApplicationTransactionCounter from
		/// managed overrides.
		/// </summary>
		static Delegate GetGetApplicationTransactionCounterHandler ()
		{
			if (cb_getApplicationTransactionCounter == null)
				cb_getApplicationTransactionCounter = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetApplicationTransactionCounter));
			return cb_getApplicationTransactionCounter;
		}

		/// <summary>
		/// Returns a new Java String local reference made from the managed value, or a null
		/// reference when the value is null.
		/// </summary>
		static IntPtr n_GetApplicationTransactionCounter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApplicationTransactionCounter);
		}

		/// <summary>
		/// Lazily creates the callback for Java calls to setApplicationTransactionCounter.
		/// </summary>
		static Delegate GetSetApplicationTransactionCounter_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationTransactionCounter_Ljava_lang_String_ == null)
				cb_setApplicationTransactionCounter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetApplicationTransactionCounter_Ljava_lang_String_));
			return cb_setApplicationTransactionCounter_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java String argument and passes it to the virtual setter, which an override
		/// may replace.
		/// </summary>
		static void n_SetApplicationTransactionCounter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationTransactionCounter)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? applicationTransactionCounter = JNIEnv.GetString (native_applicationTransactionCounter, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplicationTransactionCounter = applicationTransactionCounter;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationUsageControl' and descriptor='()Ljava/lang/String;']"
		public virtual unsafe string ApplicationUsageControl {
			// Same string getter and setter pattern, here for getApplicationUsageControl and
			// setApplicationUsageControl.
			[Register ("getApplicationUsageControl", "()Ljava/lang/String;", "GetGetApplicationUsageControlHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getApplicationUsageControl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationUsageControl", "(Ljava/lang/String;)V", "GetSetApplicationUsageControl_Ljava_lang_String_Handler")] set {
				// A null managed value reaches the Java setter as a null reference.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString ((string)value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setApplicationUsageControl.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetApplicationUsageControl, created on first request.
		/// </summary>
		static Delegate GetGetApplicationUsageControlHandler ()
		{
			if (cb_getApplicationUsageControl == null)
				cb_getApplicationUsageControl = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetApplicationUsageControl));
			return cb_getApplicationUsageControl;
		}

		/// <summary>
		/// Java calls this for getApplicationUsageControl on an overriding managed instance;
		/// ownership of the returned local reference passes to Java.
		/// </summary>
		static IntPtr n_GetApplicationUsageControl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApplicationUsageControl);
		}

		/// <summary>
		/// Lazily creates the callback for setApplicationUsageControl.
		/// </summary>
		static Delegate GetSetApplicationUsageControl_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationUsageControl_Ljava_lang_String_ == null)
				cb_setApplicationUsageControl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetApplicationUsageControl_Ljava_lang_String_));
			return cb_setApplicationUsageControl_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the argument string without taking the JNI reference and stores it through the
		/// property.
		/// </summary>
		static void n_SetApplicationUsageControl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationUsageControl)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? applicationUsageControl = JNIEnv.GetString (native_applicationUsageControl, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplicationUsageControl = applicationUsageControl;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationVersionTerminal' and descriptor='()Ljava/lang/String;']"
		public virtual unsafe string ApplicationVersionTerminal {
			// Same string pattern, applied to getApplicationVersionTerminal and
			// setApplicationVersionTerminal.
			[Register ("getApplicationVersionTerminal", "()Ljava/lang/String;", "GetGetApplicationVersionTerminalHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getApplicationVersionTerminal.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationVersionTerminal", "(Ljava/lang/String;)V", "GetSetApplicationVersionTerminal_Ljava_lang_String_Handler")] set {
				// Makes the temporary Java String argument, which the finally block below
				// releases.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString ((string)value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setApplicationVersionTerminal.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Creates and caches the delegate for Java reads of ApplicationVersionTerminal.
		/// </summary>
		static Delegate GetGetApplicationVersionTerminalHandler ()
		{
			if (cb_getApplicationVersionTerminal == null)
				cb_getApplicationVersionTerminal = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetApplicationVersionTerminal));
			return cb_getApplicationVersionTerminal;
		}

		/// <summary>
		/// Returns the managed override's value as a new Java String local reference.
		/// </summary>
		static IntPtr n_GetApplicationVersionTerminal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApplicationVersionTerminal);
		}

		/// <summary>
		/// Lazily builds the callback for setApplicationVersionTerminal on managed subclasses.
		/// </summary>
		static Delegate GetSetApplicationVersionTerminal_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationVersionTerminal_Ljava_lang_String_ == null)
				cb_setApplicationVersionTerminal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetApplicationVersionTerminal_Ljava_lang_String_));
			return cb_setApplicationVersionTerminal_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument and forwards it to the virtual ApplicationVersionTerminal
		/// setter.
		/// </summary>
		static void n_SetApplicationVersionTerminal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationVersionTerminal)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? applicationVersionTerminal = JNIEnv.GetString (native_applicationVersionTerminal, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplicationVersionTerminal = applicationVersionTerminal;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApproval' and descriptor='()Lcom/jalrania/android/sdk/bean/ApplicationApproval;']"
		public unsafe global::Com.Jalrania.Android.Sdk.Bean.ApplicationApproval Approval {
			// Approval is not virtual and calls Java non-virtually, so it always runs the
			// getApproval and setApproval methods declared on this Java class, even on instances
			// of a Java subclass that overrides them. A managed subclass cannot override it
			// either.
			[Register ("getApproval", "()Lcom/jalrania/android/sdk/bean/ApplicationApproval;", "GetGetApprovalHandler")]
			get {
				// Wraps the returned ApplicationApproval reference as a managed peer and takes
				// over its local reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApplicationApproval>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getApproval.()Lcom/jalrania/android/sdk/bean/ApplicationApproval;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApproval", "(Lcom/jalrania/android/sdk/bean/ApplicationApproval;)V", "GetSetApproval_Lcom_jalrania_android_sdk_bean_ApplicationApproval_Handler")] set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null approval is passed as IntPtr.Zero, a null Java reference. The cast to
				// object keeps the check a reference comparison.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setApproval.(Lcom/jalrania/android/sdk/bean/ApplicationApproval;)V", this, __args);
				// Keeps the approval wrapper alive until the non-virtual JNI call returns, so its
				// handle stays valid throughout the call.
				GC.KeepAlive (value);
			}
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getAuthCode' and descriptor='()Ljava/lang/String;']"
		public virtual unsafe string AuthCode {
			// Same string getter and setter pattern, for the Java getAuthCode and setAuthCode
			// methods.
			[Register ("getAuthCode", "()Ljava/lang/String;", "GetGetAuthCodeHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAuthCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAuthCode", "(Ljava/lang/String;)V", "GetSetAuthCode_Ljava_lang_String_Handler")] set {
				// The Java String made for the argument is a local reference released in the
				// finally block below.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString ((string)value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAuthCode.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Creates and caches the delegate Java uses to read AuthCode from a managed override.
		/// </summary>
		static Delegate GetGetAuthCodeHandler ()
		{
			if (cb_getAuthCode == null)
				cb_getAuthCode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAuthCode));
			return cb_getAuthCode;
		}

		/// <summary>
		/// Gives Java a new String local reference holding the managed AuthCode, or a null
		/// reference when it is null.
		/// </summary>
		static IntPtr n_GetAuthCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AuthCode);
		}

		/// <summary>
		/// Lazily builds the callback for Java calls to setAuthCode on managed subclasses.
		/// </summary>
		static Delegate GetSetAuthCode_Ljava_lang_String_Handler ()
		{
			if (cb_setAuthCode_Ljava_lang_String_ == null)
				cb_setAuthCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAuthCode_Ljava_lang_String_));
			return cb_setAuthCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java String without owning the reference and assigns it through
		/// the virtual AuthCode setter.
		/// </summary>
		static void n_SetAuthCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authCode)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? authCode = JNIEnv.GetString (native_authCode, JniHandleOwnership.DoNotTransfer)!;
			__this.AuthCode = authCode;
		}

		/// <summary>
		/// Creates the delegate for n_GetAuthorisationResponseCode on first request and caches it
		/// in its static field, like the other handler getters, so repeated calls return the same
		/// reachable instance.
		/// </summary>
		static Delegate GetGetAuthorisationResponseCodeHandler ()
		{
			if (cb_getAuthorisationResponseCode == null)
				cb_getAuthorisationResponseCode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAuthorisationResponseCode));
			return cb_getAuthorisationResponseCode;
		}
	}
}
