/*
 * Exposes a Java object's bean-style getters and setters as C# properties and lets Java calls
 * reach managed overrides of them through JNI. In the managed-to-Java direction, each property
 * accessor packs its argument into a JNI argument array. It then calls the Java method through
 * _members by a name-and-signature key and turns the returned local reference into a C# value
 * while taking ownership of it. In the Java-to-managed direction, each Get...Handler lazily builds
 * a delegate over an n_ callback and caches it in a static cb_ field. That callback resolves the
 * managed peer from the raw handle and forwards to the virtual property. The Java method name, JNI
 * signature and handler name in each Register attribute must stay in step with the matching __id
 * key and n_ method whenever a property is renamed or retyped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean {

	public partial class JSONServiceDTO
	{
#pragma warning disable 0169
		/// <summary>
		/// Callback Java uses to reach a managed setPANSeqNo override. Both handles belong to the
		/// JNI caller, so DoNotTransfer lets the peer lookup and the string conversion read them
		/// without freeing them. The assignment goes through the virtual PANSeqNo property, so a
		/// managed subclass's setter is what runs.
		/// </summary>
		static void n_SetPANSeqNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pANSeqNo)
		{
			// GetObject maps the raw object handle back to the managed JSONServiceDTO peer bound
			// to that Java instance, which is what lets the call land on managed state.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string pANSeqNo = global::Android.Runtime.JNIEnv.GetString (native_pANSeqNo, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PANSeqNo = pANSeqNo;
		}
#pragma warning restore 0169

                /// <summary>
                /// Unlike the virtual properties below, Protocol cannot be overridden and uses
                /// non-virtual Java dispatch. The Java class's own getProtocol and setProtocol run
                /// even when the object is an instance of a subclass that overrides them.
                /// </summary>
                public unsafe string Protocol {
                        [global::Android.Runtime.Register ("getProtocol", "()Ljava/lang/String;", "GetGetProtocolHandler")]
                        get {
                                // The key is the Java method name, a dot, then its JNI signature.
                                // For example, getProtocol.()Ljava/lang/String; means no
                                // parameters and a java.lang.String result, and _members uses the
                                // key to find the method to call.
                                const string __id = "getProtocol.()Ljava/lang/String;";
                                // A getter takes no arguments, so the argument pointer is null;
                                // the call returns a JNI local reference to the Java string.
                                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                                // TransferLocalRef makes GetString the owner of the returned local
                                // reference, releasing it after reading. Repeated reads therefore
                                // do not fill the JNI local reference table.
                                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                        [global::Android.Runtime.Register ("setProtocol", "(Ljava/lang/String;)V", "GetSetProtocol_Ljava_lang_String_Handler")]
                        set {
                                const string __id = "setProtocol.(Ljava/lang/String;)V";
                                // NewString creates a fresh Java string local reference that this
                                // setter owns and must delete itself.
                                IntPtr native_value = JNIEnv.NewString (value);
                                // The finally runs even when the Java setter throws, which
                                // surfaces here as a managed exception, so the local reference is
                                // never leaked.
                                try {
                                        // One slot matches the single parameter in
                                        // (Ljava/lang/String;)V, where V means the method returns
                                        // void. Stack memory avoids a heap allocation, and the
                                        // pointer is valid only until this accessor returns.
                                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                                        __args [0] = new JniArgumentValue (native_value);
                                        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                                } finally {
                                        JNIEnv.DeleteLocalRef (native_value);
                                }
                        }
                }

                /// <summary>
                /// Virtual, so a managed subclass may override it; n_SetPANSeqNo routes Java's
                /// setPANSeqNo calls back here, so Java and managed callers see the same setter.
                /// </summary>
                public virtual unsafe string PANSeqNo {
                        [global::Android.Runtime.Register ("getPANSeqNo", "()Ljava/lang/String;", "GetGetPANSeqNoHandler")]
                        get {
                                const string __id = "getPANSeqNo.()Ljava/lang/String;";
                                // InvokeVirtualObjectMethod picks virtual or non-virtual JNI
                                // dispatch from the runtime type of this. A managed override that
                                // calls base therefore reaches the Java implementation instead of
                                // looping back into the override.
                                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                        [global::Android.Runtime.Register ("setPANSeqNo", "(Ljava/lang/String;)V", "GetSetPANSeqNo_Ljava_lang_String_Handler")]
                        set {
                                const string __id = "setPANSeqNo.(Ljava/lang/String;)V";
                                IntPtr native_value = JNIEnv.NewString (value);
                                try {
                                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                                        __args [0] = new JniArgumentValue (native_value);
                                        // Same dispatch rule as the getter: a managed subclass
                                        // override calling base.PANSeqNo = x reaches Java's
                                        // setPANSeqNo instead of re-entering itself.
                                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                                } finally {
                                        JNIEnv.DeleteLocalRef (native_value);
                                }
                        }
                }


#pragma warning disable 0169
		/// <summary>
		/// Its name appears in the Register attribute of the PIN getter, and the runtime asks for
		/// it when a managed subclass is bound so that Java getPIN calls reach n_GetPIN. The
		/// delegate is built once and then returned from cb_getPIN. Holding it in a static field
		/// keeps it reachable, so the native entry point it backs stays valid.
		/// </summary>
		static Delegate GetGetPINHandler ()
		{
			if (cb_getPIN == null)
				cb_getPIN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPIN);
			return cb_getPIN;
		}

		/// <summary>
		/// Runs when Java calls getPIN on an object whose managed type overrides PIN. It reads the
		/// managed property, so the override supplies the value.
		/// </summary>
		static IntPtr n_GetPIN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that becomes the JNI return value, so ownership
			// passes to the Java caller and it is not deleted here.
			return global::Android.Runtime.JNIEnv.NewString (__this.PIN);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Action rather than Func because setPIN returns void. The three IntPtr values are the JNI
		/// environment, the object handle and the string argument.
		/// </summary>
		static Delegate GetSetPIN_Ljava_lang_String_Handler ()
		{
			if (cb_setPIN_Ljava_lang_String_ == null)
				cb_setPIN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPIN_Ljava_lang_String_);
			return cb_setPIN_Ljava_lang_String_;
		}

		static void n_SetPIN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pIN)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The string handle is borrowed from the Java caller; converting it with DoNotTransfer
			// leaves the caller's reference intact.
			string pIN = global::Android.Runtime.JNIEnv.GetString (native_pIN, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PIN = pIN;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as PANSeqNo: reads and writes go to Java's getPIN and setPIN, and Java-side
		/// calls come back through n_GetPIN and n_SetPIN_Ljava_lang_String_.
		/// </summary>
		public virtual unsafe string PIN {
			[global::Android.Runtime.Register ("getPIN", "()Ljava/lang/String;", "GetGetPINHandler")]
			get {
				const string __id = "getPIN.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java result becomes a C# string, and the local reference is released by
				// GetString because of TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPIN", "(Ljava/lang/String;)V", "GetSetPIN_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPIN.(Ljava/lang/String;)V";
				// The string local reference created here is released in the finally below,
				// whether setPIN returns or throws.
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

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate behind Java getPagingNo calls into managed code.
		/// The first request builds cb_getPagingNo and later requests return the same object.
		/// </summary>
		static Delegate GetGetPagingNoHandler ()
		{
			if (cb_getPagingNo == null)
				cb_getPagingNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPagingNo);
			return cb_getPagingNo;
		}

		static IntPtr n_GetPagingNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the Integer's Java object,
			// which the JNI caller then owns as getPagingNo's return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PagingNo);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPagingNo_Ljava_lang_Integer_Handler ()
		{
			if (cb_setPagingNo_Ljava_lang_Integer_ == null)
				cb_setPagingNo_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPagingNo_Ljava_lang_Integer_);
			return cb_setPagingNo_Ljava_lang_Integer_;
		}

		static void n_SetPagingNo_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pagingNo)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The value travels as a boxed java.lang.Integer rather than an int, matching the
			// Ljava/lang/Integer; signature, and it is wrapped without taking the caller's
			// reference.
			global::Java.Lang.Integer pagingNo = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_pagingNo, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PagingNo = pagingNo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as Java.Lang.Integer rather than int because the Java accessors use the object
		/// type Integer. Callers must box a number into Java.Lang.Integer to set it.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer PagingNo {
			[global::Android.Runtime.Register ("getPagingNo", "()Ljava/lang/Integer;", "GetGetPagingNoHandler")]
			get {
				const string __id = "getPagingNo.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned handle as a Java.Lang.Integer peer and takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPagingNo", "(Ljava/lang/Integer;)V", "GetSetPagingNo_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setPagingNo.(Ljava/lang/Integer;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The existing peer handle is passed directly, so no new reference is made and no
				// try/finally is needed; a null value becomes IntPtr.Zero, which Java sees as
				// null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// KeepAlive keeps value reachable until the Java call has returned. Without it the
				// peer could be collected mid-call and its handle released while Java still reads
				// it.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Provides the cached delegate Java uses to reach a managed ParameterList getter override
		/// through n_GetParameterList.
		/// </summary>
		static Delegate GetGetParameterListHandler ()
		{
			if (cb_getParameterList == null)
				cb_getParameterList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParameterList);
			return cb_getParameterList;
		}

		static IntPtr n_GetParameterList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed IList<JSONParameter> is turned into a local reference to a Java list
			// that is returned to the Java caller as getParameterList's result.
			return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter>.ToLocalJniHandle (__this.ParameterList);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetParameterList_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setParameterList_Ljava_util_ArrayList_ == null)
				cb_setParameterList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParameterList_Ljava_util_ArrayList_);
			return cb_setParameterList_Ljava_util_ArrayList_;
		}

		static void n_SetParameterList_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameterList)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the incoming Java ArrayList as IList<JSONParameter>;
			// DoNotTransfer leaves the caller's reference unowned here.
			System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter> parameterList = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter>.FromJniHandle (native_parameterList, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ParameterList = parameterList;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java accessors are declared with java.util.ArrayList, per the Ljava/util/ArrayList;
		/// signature. JavaList&lt;T&gt; is backed by that class, so it converts values in both
		/// directions.
		/// </summary>
		public virtual unsafe System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter> ParameterList {
			[global::Android.Runtime.Register ("getParameterList", "()Ljava/util/ArrayList;", "GetGetParameterListHandler")]
			get {
				const string __id = "getParameterList.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned ArrayList handle becomes an IList<JSONParameter> that owns the
				// local reference, because of TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setParameterList", "(Ljava/util/ArrayList;)V", "GetSetParameterList_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setParameterList.(Ljava/util/ArrayList;)V";
				// Unlike the Integer setter, a list needs conversion to a JNI handle first, so
				// this setter owns a local reference it must release.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releasing the local reference and calling KeepAlive both sit in finally, so
					// they happen after setParameterList returns or throws, never before.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java reach a managed PaymentCapability getter override;
		/// cb_getPaymentCapability is filled on first use and reused afterwards.
		/// </summary>
		static Delegate GetGetPaymentCapabilityHandler ()
		{
			if (cb_getPaymentCapability == null)
				cb_getPaymentCapability = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentCapability);
			return cb_getPaymentCapability;
		}

		static IntPtr n_GetPaymentCapability (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the CLPaymentCapability peer's Java object; the JNI
			// caller takes ownership of it as the return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PaymentCapability);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_Handler ()
		{
			if (cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ == null)
				cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_);
			return cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
		}

		static void n_SetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentCapability)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The incoming handle is wrapped as a CLPaymentCapability peer without taking over the
			// caller's reference, then stored through the virtual property.
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability paymentCapability = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (native_paymentCapability, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PaymentCapability = paymentCapability;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLPaymentCapability PaymentCapability {
			[global::Android.Runtime.Register ("getPaymentCapability", "()Lcom/jalrania/android/sdk/CLPaymentCapability;", "GetGetPaymentCapabilityHandler")]
			get {
				const string __id = "getPaymentCapability.()Lcom/jalrania/android/sdk/CLPaymentCapability;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the result as a CLPaymentCapability and takes ownership of the
				// local reference returned by the call.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPaymentCapability", "(Lcom/jalrania/android/sdk/CLPaymentCapability;)V", "GetSetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_Handler")]
			set {
				const string __id = "setPaymentCapability.(Lcom/jalrania/android/sdk/CLPaymentCapability;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The peer's own handle is passed, with null mapped to IntPtr.Zero, so no
				// reference has to be created or deleted here.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the CLPaymentCapability peer reachable until setPaymentCapability has
				// returned, so its handle stays valid during the call.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java getPaymentUrl calls into managed code; cb_getPaymentUrl is
		/// built on the first request and returned unchanged after that.
		/// </summary>
		static Delegate GetGetPaymentUrlHandler ()
		{
			if (cb_getPaymentUrl == null)
				cb_getPaymentUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentUrl);
			return cb_getPaymentUrl;
		}

		static IntPtr n_GetPaymentUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string whose local reference is
			// returned to the Java caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.PaymentUrl);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPaymentUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setPaymentUrl_Ljava_lang_String_ == null)
				cb_setPaymentUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaymentUrl_Ljava_lang_String_);
			return cb_setPaymentUrl_Ljava_lang_String_;
		}

		static void n_SetPaymentUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentUrl)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The borrowed Java string is read into a C# string, and the assignment below goes
			// through the virtual PaymentUrl property.
			string paymentUrl = global::Android.Runtime.JNIEnv.GetString (native_paymentUrl, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PaymentUrl = paymentUrl;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain string bean property with virtual dispatch, following the same get/set reference
		/// rules as PIN.
		/// </summary>
		public virtual unsafe string PaymentUrl {
			[global::Android.Runtime.Register ("getPaymentUrl", "()Ljava/lang/String;", "GetGetPaymentUrlHandler")]
			get {
				const string __id = "getPaymentUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPaymentUrl", "(Ljava/lang/String;)V", "GetSetPaymentUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPaymentUrl.(Ljava/lang/String;)V";
				// The local reference from NewString lives only for this setter and is deleted in
				// the finally below.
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

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java getPkXML calls into a managed override, reusing cb_getPkXML
		/// after the first request.
		/// </summary>
		static Delegate GetGetPkXMLHandler ()
		{
			if (cb_getPkXML == null)
				cb_getPkXML = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPkXML);
			return cb_getPkXML;
		}

		static IntPtr n_GetPkXML (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Reads PkXML through the managed property and returns a new Java string local
			// reference owned by the caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.PkXML);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPkXML_Ljava_lang_String_Handler ()
		{
			if (cb_setPkXML_Ljava_lang_String_ == null)
				cb_setPkXML_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPkXML_Ljava_lang_String_);
			return cb_setPkXML_Ljava_lang_String_;
		}

		static void n_SetPkXML_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pkXML)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The caller's string handle is read without taking ownership, and the result is then
			// stored through the virtual PkXML property.
			string pkXML = global::Android.Runtime.JNIEnv.GetString (native_pkXML, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PkXML = pkXML;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property mapped to getPkXML and setPkXML. Its Register attributes, __id keys and
		/// handler names must agree for both directions of call to work.
		/// </summary>
		public virtual unsafe string PkXML {
			[global::Android.Runtime.Register ("getPkXML", "()Ljava/lang/String;", "GetGetPkXMLHandler")]
			get {
				const string __id = "getPkXML.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPkXML", "(Ljava/lang/String;)V", "GetSetPkXML_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPkXML.(Ljava/lang/String;)V";
				// Creates the Java string argument; the finally below releases it whether setPkXML
				// succeeds or throws.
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

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java getPlatform calls into managed code; cb_getPlatform is
		/// built on first request.
		/// </summary>
		static Delegate GetGetPlatformHandler ()
		{
			if (cb_getPlatform == null)
				cb_getPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatform);
			return cb_getPlatform;
		}

		static IntPtr n_GetPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the managed Platform value as a new Java string local reference for the JNI
			// caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.Platform);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPlatform_Ljava_lang_String_Handler ()
		{
			if (cb_setPlatform_Ljava_lang_String_ == null)
				cb_setPlatform_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlatform_Ljava_lang_String_);
			return cb_setPlatform_Ljava_lang_String_;
		}

		static void n_SetPlatform_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_platform)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Reads the borrowed string handle into a C# string without releasing the caller's
			// reference.
			string platform = global::Android.Runtime.JNIEnv.GetString (native_platform, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Platform = platform;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property tied to getPlatform and setPlatform; the separate PlatformTypeEnum
		/// property below carries a typed value rather than a string.
		/// </summary>
		public virtual unsafe string Platform {
			[global::Android.Runtime.Register ("getPlatform", "()Ljava/lang/String;", "GetGetPlatformHandler")]
			get {
				const string __id = "getPlatform.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPlatform", "(Ljava/lang/String;)V", "GetSetPlatform_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPlatform.(Ljava/lang/String;)V";
				// A new local reference owned by this setter is created here and released in the
				// finally below.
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

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java getPlatformTypeEnum calls into managed code;
		/// cb_getPlatformTypeEnum is built once.
		/// </summary>
		static Delegate GetGetPlatformTypeEnumHandler ()
		{
			if (cb_getPlatformTypeEnum == null)
				cb_getPlatformTypeEnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatformTypeEnum);
			return cb_getPlatformTypeEnum;
		}

		static IntPtr n_GetPlatformTypeEnum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the PlatformTypeEnum peer's Java object as the
			// result of getPlatformTypeEnum.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PlatformTypeEnum);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_Handler ()
		{
			if (cb_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_ == null)
				cb_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_);
			return cb_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_;
		}

		static void n_SetPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_platformTypeEnum)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The incoming handle is wrapped as a PlatformTypeEnum peer without taking ownership,
			// then assigned through the virtual property.
			global::Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum platformTypeEnum = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum> (native_platformTypeEnum, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PlatformTypeEnum = platformTypeEnum;
		}
#pragma warning restore 0169

		/// <summary>
		/// Object-typed property: its value is a Java peer, so the getter wraps a handle and the
		/// setter passes the peer's existing handle rather than creating a new one.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum PlatformTypeEnum {
			[global::Android.Runtime.Register ("getPlatformTypeEnum", "()Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;", "GetGetPlatformTypeEnumHandler")]
			get {
				const string __id = "getPlatformTypeEnum.()Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPlatformTypeEnum", "(Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;)V", "GetSetPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_Handler")]
			set {
				const string __id = "setPlatformTypeEnum.(Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the Handle of the peer; a null value
				// becomes IntPtr.Zero and Java receives null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the PlatformTypeEnum peer alive until the Java call completes, so its
				// handle cannot be released mid-call.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java getQrCodeContent calls into managed code;
		/// cb_getQrCodeContent is filled on the first request.
		/// </summary>
		static Delegate GetGetQrCodeContentHandler ()
		{
			if (cb_getQrCodeContent == null)
				cb_getQrCodeContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQrCodeContent);
			return cb_getQrCodeContent;
		}

		static IntPtr n_GetQrCodeContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns QrCodeContent as a new Java string local reference that the caller owns.
			return global::Android.Runtime.JNIEnv.NewString (__this.QrCodeContent);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetQrCodeContent_Ljava_lang_String_Handler ()
		{
			if (cb_setQrCodeContent_Ljava_lang_String_ == null)
				cb_setQrCodeContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQrCodeContent_Ljava_lang_String_);
			return cb_setQrCodeContent_Ljava_lang_String_;
		}

		static void n_SetQrCodeContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrCodeContent)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Reads the borrowed string handle into a C# string; the caller's reference is left
			// untouched.
			string qrCodeContent = global::Android.Runtime.JNIEnv.GetString (native_qrCodeContent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.QrCodeContent = qrCodeContent;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property tied to getQrCodeContent and setQrCodeContent, with virtual dispatch
		/// like the other string properties here.
		/// </summary>
		public virtual unsafe string QrCodeContent {
			[global::Android.Runtime.Register ("getQrCodeContent", "()Ljava/lang/String;", "GetGetQrCodeContentHandler")]
			get {
				const string __id = "getQrCodeContent.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setQrCodeContent", "(Ljava/lang/String;)V", "GetSetQrCodeContent_Ljava_lang_String_Handler")]
			set {
				const string __id = "setQrCodeContent.(Ljava/lang/String;)V";
				// Creates the Java string argument owned by this setter; the finally below deletes
				// it even if setQrCodeContent throws.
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

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java getReaderSerialNo calls into managed code;
		/// cb_getReaderSerialNo is built once and reused.
		/// </summary>
		static Delegate GetGetReaderSerialNoHandler ()
		{
			if (cb_getReaderSerialNo == null)
				cb_getReaderSerialNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReaderSerialNo);
			return cb_getReaderSerialNo;
		}

		static IntPtr n_GetReaderSerialNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Reads ReaderSerialNo through the managed property and returns it as a new Java
			// string local reference owned by the caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.ReaderSerialNo);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetReaderSerialNo_Ljava_lang_String_Handler ()
		{
			if (cb_setReaderSerialNo_Ljava_lang_String_ == null)
				cb_setReaderSerialNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReaderSerialNo_Ljava_lang_String_);
			return cb_setReaderSerialNo_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java setReaderSerialNo calls: it resolves the managed peer, reads the
		/// borrowed string handle with DoNotTransfer, and assigns through the managed property so
		/// an override runs.
		/// </summary>
		static void n_SetReaderSerialNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerSerialNo)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string readerSerialNo = global::Android.Runtime.JNIEnv.GetString (native_readerSerialNo, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ReaderSerialNo = readerSerialNo;
		}
#pragma warning restore 0169
	}
}
