/*
 * Exposes a Java payment class to C# as an abstract peer that keeps no state of its own: every
 * constructor, property accessor and method turns its arguments into JNI values, calls the
 * matching Java member by name and JNI signature through the shared _members table, and then frees
 * the local references it created. Managed collections cross the boundary as java.util.Set or
 * java.util.Collection handles that are built on each call. Each overridable member also has a
 * static n_ callback and a lazily built delegate, so that Java calls on an instance of a managed
 * subclass reach the C# override. CLRegularPayInvoker is the concrete type the runtime can create
 * when it must wrap a Java instance of this abstract class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Jalrania.Android.Sdk.Bean;

namespace Com.Jalrania.Android.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLRegularPay']"
	[global::Android.Runtime.Register("com/jalrania/android/sdk/CLRegularPay", DoNotGenerateAcw=true)]
	public abstract class CLRegularPay : global::Com.Jalrania.Android.Sdk.CLBasePayment {
		/// <summary>
		/// One lookup table for the Java class, shared by every call in this class; it caches the
		/// class reference and the constructor and method IDs, keyed by the "name.signature"
		/// strings below, so each JNI ID is resolved once and then reused.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/CLRegularPay", typeof (CLRegularPay));

		/// <summary>
		/// Raw JNI class handle, read from the peer table that owns it; callers get a borrowed
		/// handle and must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base-class helpers resolve members against this Java class rather than the
		/// CLBasePayment one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the class and managed type at which
		/// this binding sits, so it can tell an instance of this exact type from one of a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object when Java hands one to managed code; transfer says whether
		/// this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected CLRegularPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLRegularPay']/constructor[@name='CLRegularPay' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.TransactionType']]"
		[Register (".ctor", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V", "")]
		public unsafe CLRegularPay (global::Com.Jalrania.Android.Sdk.Bean.TransactionType transactionType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means the runtime is building this peer for a Java
			// object that already exists and has attached its handle, so no second Java object may
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: one TransactionType argument, void return; it
			// must match exactly or the constructor lookup fails.
			const string __id = "(Lcom/jalrania/android/sdk/bean/TransactionType;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null transactionType reaches Java as a null reference (IntPtr.Zero) instead of
			// being dereferenced here.
			__args [0] = new JniArgumentValue (transactionType == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
			// GetType() is passed so that, for a managed subclass, the object is created from that
			// subclass's Java peer class and not from the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The peer takes over the local reference returned above; from here on Handle is
			// non-zero, which Java code calling back during construction relies on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction for the subclass case, where the previous step only allocated
			// the object; it runs after SetHandle so that callbacks made from the Java constructor
			// find this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLRegularPay']/constructor[@name='CLRegularPay' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.TransactionType'] and parameter[2][@type='java.util.Set&lt;com.jalrania.android.sdk.CLCardScheme&gt;']]"
		[Register (".ctor", "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;)V", "")]
		public unsafe CLRegularPay (global::Com.Jalrania.Android.Sdk.Bean.TransactionType transactionType, global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.CLCardScheme> validCardSchemes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor when a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;)V";
			// The Set is built before the try, so the finally below has a valid reference to
			// delete whatever happens inside.
			IntPtr native_validCardSchemes = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLCardScheme>.ToLocalJniHandle (validCardSchemes);
			try {
				// Argument order must follow the signature: TransactionType first, then the
				// card-scheme Set.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (transactionType == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
				__args [1] = new JniArgumentValue (native_validCardSchemes);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws, so the temporary Set reference never outlives
				// this call.
				JNIEnv.DeleteLocalRef (native_validCardSchemes);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLRegularPay']/constructor[@name='CLRegularPay' and count(parameter)=3 and parameter[1][@type='com.jalrania.android.sdk.bean.TransactionType'] and parameter[2][@type='java.util.Set&lt;com.jalrania.android.sdk.CLCardScheme&gt;'] and parameter[3][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register (".ctor", "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;Ljava/util/Set;)V", "")]
		public unsafe CLRegularPay (global::Com.Jalrania.Android.Sdk.Bean.TransactionType transactionType, global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.CLCardScheme> validCardSchemes, global::System.Collections.Generic.ICollection<string> privateLabels)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;Ljava/util/Set;)V";
			IntPtr native_validCardSchemes = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLCardScheme>.ToLocalJniHandle (validCardSchemes);
			// privateLabels crosses as a Set of Java strings, matching the third parameter of the
			// signature.
			IntPtr native_privateLabels = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (privateLabels);
			try {
				// Three slots on the stack, in signature order: type, card schemes, labels.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (transactionType == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
				__args [1] = new JniArgumentValue (native_validCardSchemes);
				__args [2] = new JniArgumentValue (native_privateLabels);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both temporary Set references are released here, after the Java constructor has
				// returned or thrown.
				JNIEnv.DeleteLocalRef (native_validCardSchemes);
				JNIEnv.DeleteLocalRef (native_privateLabels);
			}
		}

		/// <summary>
		/// Cached delegate that Java uses to call getPrivateLabels on a managed subclass; it is
		/// created on first request.
		/// </summary>
		static Delegate cb_getPrivateLabels;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the PrivateLabels getter, so the runtime finds it by
		/// that string when it registers native methods, not through a direct C# call.
		/// </summary>
		static Delegate GetGetPrivateLabelsHandler ()
		{
			// Lazy setup without a lock: two threads may each build a delegate, but either one
			// works the same, so the race only costs extra work.
			if (cb_getPrivateLabels == null)
				cb_getPrivateLabels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrivateLabels);
			return cb_getPrivateLabels;
		}

		/// <summary>
		/// Java-to-managed entry for getPrivateLabels: finds the managed peer for the Java this
		/// without taking its reference, reads PrivateLabels (possibly a C# override), and returns
		/// the result to Java as a new Set local reference.
		/// </summary>
		static IntPtr n_GetPrivateLabels (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLRegularPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.PrivateLabels);
		}
#pragma warning restore 0169

		static Delegate cb_setPrivateLabels_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetPrivateLabels_Ljava_util_Set_Handler ()
		{
			if (cb_setPrivateLabels_Ljava_util_Set_ == null)
				cb_setPrivateLabels_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrivateLabels_Ljava_util_Set_);
			return cb_setPrivateLabels_Ljava_util_Set_;
		}

		/// <summary>
		/// Reverse of n_GetPrivateLabels: wraps the incoming Set without taking ownership, because
		/// the reference belongs to the Java caller, and assigns it through the managed setter.
		/// </summary>
		static void n_SetPrivateLabels_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_privateLabels)
		{
			global::Com.Jalrania.Android.Sdk.CLRegularPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> privateLabels = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_privateLabels, JniHandleOwnership.DoNotTransfer);
			__this.PrivateLabels = privateLabels;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nothing is cached on the managed side; every read calls the Java getter and wraps the
		/// Set it returns, and every write builds a fresh Java Set from value and passes it to the
		/// Java setter.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> PrivateLabels {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLRegularPay']/method[@name='getPrivateLabels' and count(parameter)=0]"
			[Register ("getPrivateLabels", "()Ljava/util/Set;", "GetGetPrivateLabelsHandler")]
			get {
				const string __id = "getPrivateLabels.()Ljava/util/Set;";
				try {
					// TransferLocalRef lets the wrapper take over the local reference Java
					// returns, which is why this path has no DeleteLocalRef.
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPrivateLabels", "(Ljava/util/Set;)V", "GetSetPrivateLabels_Ljava_util_Set_Handler")]
			set {
				const string __id = "setPrivateLabels.(Ljava/util/Set;)V";
				// Temporary Set built from value; it is released in the finally below after the
				// Java call returns or throws.
				IntPtr native_value = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// For a managed subclass this call goes non-virtually to this class's Java
					// method, so a C# override that calls base reaches the Java implementation
					// instead of re-entering itself.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy delegate scheme as cb_getPrivateLabels, for getValidCardSchemes.
		/// </summary>
		static Delegate cb_getValidCardSchemes;
#pragma warning disable 0169
		static Delegate GetGetValidCardSchemesHandler ()
		{
			if (cb_getValidCardSchemes == null)
				cb_getValidCardSchemes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValidCardSchemes);
			return cb_getValidCardSchemes;
		}

		/// <summary>
		/// Java-to-managed entry for getValidCardSchemes; the elements are bound CLCardScheme
		/// objects rather than strings, so each one crosses by its Java handle.
		/// </summary>
		static IntPtr n_GetValidCardSchemes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLRegularPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLCardScheme>.ToLocalJniHandle (__this.ValidCardSchemes);
		}
#pragma warning restore 0169

		static Delegate cb_setValidCardSchemes_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetValidCardSchemes_Ljava_util_Set_Handler ()
		{
			if (cb_setValidCardSchemes_Ljava_util_Set_ == null)
				cb_setValidCardSchemes_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValidCardSchemes_Ljava_util_Set_);
			return cb_setValidCardSchemes_Ljava_util_Set_;
		}

		/// <summary>
		/// The incoming Set stays owned by the Java caller (DoNotTransfer); the managed setter then
		/// sends it back to Java as a new Set.
		/// </summary>
		static void n_SetValidCardSchemes_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validCardSchemes)
		{
			global::Com.Jalrania.Android.Sdk.CLRegularPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.CLCardScheme> validCardSchemes = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLCardScheme>.FromJniHandle (native_validCardSchemes, JniHandleOwnership.DoNotTransfer);
			__this.ValidCardSchemes = validCardSchemes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same round trip as PrivateLabels, for card schemes: each read and write is one JNI call,
		/// and a new Java Set is built per write.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.CLCardScheme> ValidCardSchemes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLRegularPay']/method[@name='getValidCardSchemes' and count(parameter)=0]"
			[Register ("getValidCardSchemes", "()Ljava/util/Set;", "GetGetValidCardSchemesHandler")]
			get {
				const string __id = "getValidCardSchemes.()Ljava/util/Set;";
				try {
					// The wrapper takes ownership of the returned local reference, as in the
					// PrivateLabels getter.
					return global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLCardScheme>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setValidCardSchemes", "(Ljava/util/Set;)V", "GetSetValidCardSchemes_Ljava_util_Set_Handler")]
			set {
				const string __id = "setValidCardSchemes.(Ljava/util/Set;)V";
				// The temporary Set built from value is deleted in the finally after the Java
				// setter has run.
				IntPtr native_value = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLCardScheme>.ToLocalJniHandle (value);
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
		/// Delegate cache for getVerificationModes, following the same pattern as the other two set
		/// properties.
		/// </summary>
		static Delegate cb_getVerificationModes;
#pragma warning disable 0169
		static Delegate GetGetVerificationModesHandler ()
		{
			if (cb_getVerificationModes == null)
				cb_getVerificationModes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVerificationModes);
			return cb_getVerificationModes;
		}

		/// <summary>
		/// Element type here comes from the Payment namespace; apart from that, this matches the
		/// other two getter callbacks.
		/// </summary>
		static IntPtr n_GetVerificationModes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLRegularPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode>.ToLocalJniHandle (__this.VerificationModes);
		}
#pragma warning restore 0169

		static Delegate cb_setVerificationModes_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetVerificationModes_Ljava_util_Set_Handler ()
		{
			if (cb_setVerificationModes_Ljava_util_Set_ == null)
				cb_setVerificationModes_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerificationModes_Ljava_util_Set_);
			return cb_setVerificationModes_Ljava_util_Set_;
		}

		static void n_SetVerificationModes_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verificationModes)
		{
			global::Com.Jalrania.Android.Sdk.CLRegularPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode> verificationModes = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode>.FromJniHandle (native_verificationModes, JniHandleOwnership.DoNotTransfer);
			__this.VerificationModes = verificationModes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Set of verification modes stored on the Java object; reads and writes go straight to its
		/// getter and setter with no managed cache.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode> VerificationModes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLRegularPay']/method[@name='getVerificationModes' and count(parameter)=0]"
			[Register ("getVerificationModes", "()Ljava/util/Set;", "GetGetVerificationModesHandler")]
			get {
				const string __id = "getVerificationModes.()Ljava/util/Set;";
				try {
					// The returned Set reference is adopted by the wrapper (TransferLocalRef), so
					// no explicit delete is needed here.
					return global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVerificationModes", "(Ljava/util/Set;)V", "GetSetVerificationModes_Ljava_util_Set_Handler")]
			set {
				const string __id = "setVerificationModes.(Ljava/util/Set;)V";
				// Converted to a Java Set before the try, so the finally can always delete it.
				IntPtr native_value = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode>.ToLocalJniHandle (value);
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
		/// Delegate for the single-scheme addCardScheme overload; the suffix in its name encodes
		/// the Java parameter type so the two overloads stay apart.
		/// </summary>
		static Delegate cb_addCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_;
#pragma warning disable 0169
		static Delegate GetAddCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_Handler ()
		{
			if (cb_addCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_ == null)
				cb_addCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_);
			return cb_addCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_;
		}

		/// <summary>
		/// Both the peer and the card scheme are looked up by handle without taking ownership; the
		/// Java caller keeps its references.
		/// </summary>
		static void n_AddCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardScheme)
		{
			global::Com.Jalrania.Android.Sdk.CLRegularPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLCardScheme cardScheme = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (native_cardScheme, JniHandleOwnership.DoNotTransfer);
			__this.AddCardScheme (cardScheme);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the collection overload of addCardScheme; Java chooses between the two
		/// overloads by signature, (CLCardScheme) or (Collection).
		/// </summary>
		static Delegate cb_addCardScheme_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddCardScheme_Ljava_util_Collection_Handler ()
		{
			if (cb_addCardScheme_Ljava_util_Collection_ == null)
				cb_addCardScheme_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCardScheme_Ljava_util_Collection_);
			return cb_addCardScheme_Ljava_util_Collection_;
		}

		static void n_AddCardScheme_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardSchemes)
		{
			global::Com.Jalrania.Android.Sdk.CLRegularPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped as a general Java Collection rather than a Set, because this overload's Java
			// parameter type is java.util.Collection.
			global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.CLCardScheme> cardSchemes = global::Android.Runtime.JavaCollection<global::Com.Jalrania.Android.Sdk.CLCardScheme>.FromJniHandle (native_cardSchemes, JniHandleOwnership.DoNotTransfer);
			__this.AddCardScheme (cardSchemes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLRegularPay']/method[@name='addCardScheme' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLCardScheme']]"
		[Register ("addCardScheme", "(Lcom/jalrania/android/sdk/CLCardScheme;)V", "GetAddCardScheme_Lcom_jalrania_android_sdk_CLCardScheme_Handler")]
		public virtual unsafe void AddCardScheme (global::Com.Jalrania.Android.Sdk.CLCardScheme cardScheme)
		{
			// JNI ID of the single-scheme overload; the signature is what tells it apart from the
			// collection overload of the same name.
			const string __id = "addCardScheme.(Lcom/jalrania/android/sdk/CLCardScheme;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null cardScheme is sent to Java as a null reference; how that is handled is up to
			// the Java method.
			__args [0] = new JniArgumentValue (cardScheme == null ? IntPtr.Zero : ((global::Java.Lang.Object) cardScheme).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLRegularPay']/method[@name='addCardScheme' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.jalrania.android.sdk.CLCardScheme&gt;']]"
		[Register ("addCardScheme", "(Ljava/util/Collection;)V", "GetAddCardScheme_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddCardScheme (global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.CLCardScheme> cardSchemes)
		{
			const string __id = "addCardScheme.(Ljava/util/Collection;)V";
			// JavaCollection rather than JavaSet, matching java.util.Collection in the signature;
			// the reference is freed in the finally below.
			IntPtr native_cardSchemes = global::Android.Runtime.JavaCollection<global::Com.Jalrania.Android.Sdk.CLCardScheme>.ToLocalJniHandle (cardSchemes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cardSchemes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cardSchemes);
			}
		}

		/// <summary>
		/// Delegate for the single-string addPrivateLabel overload.
		/// </summary>
		static Delegate cb_addPrivateLabel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddPrivateLabel_Ljava_lang_String_Handler ()
		{
			if (cb_addPrivateLabel_Ljava_lang_String_ == null)
				cb_addPrivateLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPrivateLabel_Ljava_lang_String_);
			return cb_addPrivateLabel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for addPrivateLabel(String): turns the Java string into a managed
		/// string without taking its reference, then calls the possibly overridden C# method.
		/// </summary>
		static void n_AddPrivateLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankCode)
		{
			global::Com.Jalrania.Android.Sdk.CLRegularPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string bankCode = JNIEnv.GetString (native_bankCode, JniHandleOwnership.DoNotTransfer);
			__this.AddPrivateLabel (bankCode);
		}
#pragma warning restore 0169

		static Delegate cb_addPrivateLabel_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddPrivateLabel_Ljava_util_Collection_Handler ()
		{
			if (cb_addPrivateLabel_Ljava_util_Collection_ == null)
				cb_addPrivateLabel_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPrivateLabel_Ljava_util_Collection_);
			return cb_addPrivateLabel_Ljava_util_Collection_;
		}

		/// <summary>
		/// Collection overload counterpart: the Java Collection of strings is wrapped in place,
		/// owned by the caller, and passed to AddPrivateLabel.
		/// </summary>
		static void n_AddPrivateLabel_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankCodes)
		{
			global::Com.Jalrania.Android.Sdk.CLRegularPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLRegularPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> bankCodes = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_bankCodes, JniHandleOwnership.DoNotTransfer);
			__this.AddPrivateLabel (bankCodes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLRegularPay']/method[@name='addPrivateLabel' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("addPrivateLabel", "(Ljava/util/Collection;)V", "GetAddPrivateLabel_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddPrivateLabel (global::System.Collections.Generic.ICollection<string> bankCodes)
		{
			// Accepts any collection of codes; it crosses as a java.util.Collection, not a Set, so
			// this overload is told apart from the single-string one by signature.
			const string __id = "addPrivateLabel.(Ljava/util/Collection;)V";
			IntPtr native_bankCodes = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (bankCodes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bankCodes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_bankCodes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLRegularPay']/method[@name='addPrivateLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addPrivateLabel", "(Ljava/lang/String;)V", "GetAddPrivateLabel_Ljava_lang_String_Handler")]
		public virtual unsafe void AddPrivateLabel (string bankCode)
		{
			const string __id = "addPrivateLabel.(Ljava/lang/String;)V";
			// NewString creates a Java string local reference from bankCode; the finally below
			// deletes it once the call returns or throws.
			IntPtr native_bankCode = JNIEnv.NewString (bankCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bankCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_bankCode);
			}
		}
	}

	/// <summary>
	/// Concrete subclass the runtime can instantiate when a Java CLRegularPay arrives with no more
	/// specific managed type, since the abstract class itself cannot be created.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLRegularPay", DoNotGenerateAcw=true)]
	internal class CLRegularPayInvoker : global::Com.Jalrania.Android.Sdk.CLRegularPay {

		/// <summary>
		/// Only a wrapping constructor exists: invokers are built around Java objects that already
		/// exist and never create new ones.
		/// </summary>
		public CLRegularPayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Hides the base table with one whose managed peer type is the invoker, so JniPeerMembers
		/// and ThresholdType below describe the invoker and not CLRegularPay.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/CLRegularPay", typeof (CLRegularPayInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the threshold type, matching the table declared above.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
