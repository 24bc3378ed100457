/*
 * Wraps a Java object that holds a set of access credentials, so managed code can read and write
 * them through the Java Native Interface (JNI). Each property getter and setter calls the matching
 * Java getter or setter on the wrapped instance, and no value is stored on the managed side.
 * Strings and key objects cross the boundary as JNI references, which each accessor releases or
 * keeps alive as needed. The static `n_` callbacks and their cached delegates handle the reverse
 * direction, when Java calls one of these methods on an instance whose managed subclass overrides
 * the property. All of them share the single `_members` table for lookups.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLKeyJCE']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/model/CLKeyJCE", DoNotGenerateAcw = true)]
	public class CLKeyJCE : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every accessor, constructor and callback below: it resolves the Java class by
		/// its JNI name once and caches method IDs keyed by "name.signature" strings, so each later
		/// call skips the lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/model/CLKeyJCE", typeof (CLKeyJCE));

		/// <summary>
		/// `new` hides the inherited member of the same name. It exposes the Java class handle
		/// taken from the shared members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own members table, so virtual invocations resolve methods
		/// against the Java class named above rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class against which the runtime compares an instance's type. When the instance
		/// is a managed subclass, invocations go non-virtually to this class's implementation, so
		/// an override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of the threshold class. Instances whose runtime type equals this
		/// type get ordinary virtual dispatch on the Java side.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. `transfer` tells the base
		/// class whether it must take over, copy or leave the incoming reference.
		/// </summary>
		protected CLKeyJCE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLKeyJCE']/constructor[@name='CLKeyJCE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CLKeyJCE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so the handle is normally still zero here. If it
			// has already been set, a Java peer exists and creating another one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument constructor that returns void. It is used both to
			// allocate the object and to run its constructor.
			const string __id = "()V";
			// Passing `GetType()` rather than this class means that a managed subclass gets an
			// instance of its own Java peer class, not of the base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The creation call returns a local reference. `TransferLocalRef` makes the wrapper
			// take ownership of it, so the reference is not leaked or released twice.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is attached, so a callback into
			// managed code during construction can find this wrapper.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of the getter. It stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate? cb_getAccessKey;
#pragma warning disable 0169
		/// <summary>
		/// The name of this method appears in the `Register` attribute on the getter below, which
		/// is how the runtime finds it when it binds a managed override. The delegate is built
		/// lazily and reused on each later request.
		/// </summary>
		static Delegate GetGetAccessKeyHandler ()
		{
			if (cb_getAccessKey == null)
				cb_getAccessKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessKey);
			return cb_getAccessKey;
		}

		/// <summary>
		/// Entry point used when Java invokes `getAccessKey` on an instance backed by a managed
		/// object. It forwards to the managed property, so a subclass override of `AccessKey` is
		/// what Java sees.
		/// </summary>
		static IntPtr n_GetAccessKey (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` because the reference belongs to the calling Java frame. The
			// null-forgiving operator assumes the runtime always resolves a live wrapper for
			// `this`.
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local string reference, which the JNI frame frees when the call
			// returns.
			return JNIEnv.NewString (__this.AccessKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls of the setter. It follows the same lazy pattern as the
		/// getter cache above.
		/// </summary>
		static Delegate? cb_setAccessKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAccessKey_Ljava_lang_String_Handler ()
		{
			if (cb_setAccessKey_Ljava_lang_String_ == null)
				cb_setAccessKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessKey_Ljava_lang_String_);
			return cb_setAccessKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives a Java string reference from the caller and stores it through the managed
		/// setter, so an override in a subclass sees the value first.
		/// </summary>
		static void n_SetAccessKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accessKey)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is only read here. The reference stays owned by the Java caller, hence
			// `DoNotTransfer`.
			string? accessKey = JNIEnv.GetString (native_accessKey, JniHandleOwnership.DoNotTransfer);
			__this.AccessKey = accessKey;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLKeyJCE']/method[@name='getAccessKey' and count(parameter)=0]"
		public virtual unsafe string? AccessKey {
			[Register ("getAccessKey", "()Ljava/lang/String;", "GetGetAccessKeyHandler")]
			get {
				// Method key in the form "name.JNI signature". `_members` caches the method ID it
				// resolves under this key.
				const string __id = "getAccessKey.()Ljava/lang/String;";
				// Without the threshold rule this would be a plain virtual call. For a managed
				// subclass it calls the Java implementation non-virtually, so this getter does not
				// recurse into an override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned local reference to a managed string and releases that
				// reference. A Java null becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAccessKey", "(Ljava/lang/String;)V", "GetSetAccessKey_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string that this setter owns. It has to be freed below whether or
				// not the call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The setter takes one argument, so a single JNI argument slot is allocated on
					// the stack for the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls the Java setter with the new string. A Java exception raised here
					// propagates after the finally block has run.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAccessKey.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting the local reference in `finally` keeps repeated sets, including
					// failed ones, from filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of `getAggregatorId`. It works like the access key pair,
		/// with a different Java method name.
		/// </summary>
		static Delegate? cb_getAggregatorId;
#pragma warning disable 0169
		static Delegate GetGetAggregatorIdHandler ()
		{
			if (cb_getAggregatorId == null)
				cb_getAggregatorId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAggregatorId);
			return cb_getAggregatorId;
		}

		/// <summary>
		/// Same forwarding as the access key getter callback: Java gets a fresh local string built
		/// from the managed property.
		/// </summary>
		static IntPtr n_GetAggregatorId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AggregatorId);
		}
#pragma warning restore 0169

		static Delegate? cb_setAggregatorId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAggregatorId_Ljava_lang_String_Handler ()
		{
			if (cb_setAggregatorId_Ljava_lang_String_ == null)
				cb_setAggregatorId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAggregatorId_Ljava_lang_String_);
			return cb_setAggregatorId_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the incoming Java string without taking ownership and assigns it through the
		/// managed `AggregatorId` setter.
		/// </summary>
		static void n_SetAggregatorId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aggregatorId)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? aggregatorId = JNIEnv.GetString (native_aggregatorId, JniHandleOwnership.DoNotTransfer);
			__this.AggregatorId = aggregatorId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLKeyJCE']/method[@name='getAggregatorId' and count(parameter)=0]"
		public virtual unsafe string? AggregatorId {
			[Register ("getAggregatorId", "()Ljava/lang/String;", "GetGetAggregatorIdHandler")]
			get {
				const string __id = "getAggregatorId.()Ljava/lang/String;";
				// Calls `getAggregatorId` on the wrapped Java object, applying the same threshold
				// rule for subclasses as the other getters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAggregatorId", "(Ljava/lang/String;)V", "GetSetAggregatorId_Ljava_lang_String_Handler")]
			set {
				// The new string reference is released in the matching `finally` after the Java
				// setter returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAggregatorId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of `getClientId`. Like the caches above, it is filled on
		/// first request and kept for the life of the process.
		/// </summary>
		static Delegate? cb_getClientId;
#pragma warning disable 0169
		static Delegate GetGetClientIdHandler ()
		{
			if (cb_getClientId == null)
				cb_getClientId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientId);
			return cb_getClientId;
		}

		static IntPtr n_GetClientId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ClientId);
		}
#pragma warning restore 0169

		static Delegate? cb_setClientId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClientId_Ljava_lang_String_Handler ()
		{
			if (cb_setClientId_Ljava_lang_String_ == null)
				cb_setClientId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClientId_Ljava_lang_String_);
			return cb_setClientId_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores a client ID passed from Java through the managed property, so overrides see it.
		/// </summary>
		static void n_SetClientId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientId)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? clientId = JNIEnv.GetString (native_clientId, JniHandleOwnership.DoNotTransfer);
			__this.ClientId = clientId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLKeyJCE']/method[@name='getClientId' and count(parameter)=0]"
		public virtual unsafe string? ClientId {
			[Register ("getClientId", "()Ljava/lang/String;", "GetGetClientIdHandler")]
			get {
				const string __id = "getClientId.()Ljava/lang/String;";
				// Calls `getClientId`. The returned local reference is converted and freed on the
				// next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setClientId", "(Ljava/lang/String;)V", "GetSetClientId_Ljava_lang_String_Handler")]
			set {
				// Same ownership rule as the other string setters: created here, deleted in
				// `finally`.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setClientId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of `getClientPrivateKey`, which returns an object
		/// reference rather than a string.
		/// </summary>
		static Delegate? cb_getClientPrivateKey;
#pragma warning disable 0169
		static Delegate GetGetClientPrivateKeyHandler ()
		{
			if (cb_getClientPrivateKey == null)
				cb_getClientPrivateKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientPrivateKey);
			return cb_getClientPrivateKey;
		}

		/// <summary>
		/// Forwards a Java `getClientPrivateKey` call to the managed property and returns its key
		/// object to Java.
		/// </summary>
		static IntPtr n_GetClientPrivateKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the wrapped key's Java peer for the Java caller, or
			// zero when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.ClientPrivateKey);
		}
#pragma warning restore 0169

		static Delegate? cb_setClientPrivateKey_Ljava_security_interfaces_RSAPrivateKey_;
#pragma warning disable 0169
		static Delegate GetSetClientPrivateKey_Ljava_security_interfaces_RSAPrivateKey_Handler ()
		{
			if (cb_setClientPrivateKey_Ljava_security_interfaces_RSAPrivateKey_ == null)
				cb_setClientPrivateKey_Ljava_security_interfaces_RSAPrivateKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClientPrivateKey_Ljava_security_interfaces_RSAPrivateKey_);
			return cb_setClientPrivateKey_Ljava_security_interfaces_RSAPrivateKey_;
		}

		static void n_SetClientPrivateKey_Ljava_security_interfaces_RSAPrivateKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientPrivateKey)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up or creates a managed wrapper for the incoming key reference. The reference
			// remains the caller's, hence `DoNotTransfer`.
			global::Java.Security.Interfaces.IRSAPrivateKey? clientPrivateKey = global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IRSAPrivateKey> (native_clientPrivateKey, JniHandleOwnership.DoNotTransfer);
			__this.ClientPrivateKey = clientPrivateKey;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLKeyJCE']/method[@name='getClientPrivateKey' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.Interfaces.IRSAPrivateKey? ClientPrivateKey {
			[Register ("getClientPrivateKey", "()Ljava/security/interfaces/RSAPrivateKey;", "GetGetClientPrivateKeyHandler")]
			get {
				const string __id = "getClientPrivateKey.()Ljava/security/interfaces/RSAPrivateKey;";
				// Calls `getClientPrivateKey` and receives a local reference to a Java
				// `RSAPrivateKey`, or null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result as the managed key interface and takes over the local
				// reference. A null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IRSAPrivateKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setClientPrivateKey", "(Ljava/security/interfaces/RSAPrivateKey;)V", "GetSetClientPrivateKey_Ljava_security_interfaces_RSAPrivateKey_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No local reference is created for the key object. The wrapper's existing handle
				// is passed directly, and a null value becomes a zero handle, which Java sees as
				// null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setClientPrivateKey.(Ljava/security/interfaces/RSAPrivateKey;)V", this, __args);
				// Keeps the managed key wrapper, and so its handle, alive until the Java call has
				// returned, because only the raw handle is in the argument slot.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of `getKeyPair`, built on first request.
		/// </summary>
		static Delegate? cb_getKeyPair;
#pragma warning disable 0169
		static Delegate GetGetKeyPairHandler ()
		{
			if (cb_getKeyPair == null)
				cb_getKeyPair = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyPair);
			return cb_getKeyPair;
		}

		static IntPtr n_GetKeyPair (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the key pair's peer, or zero when no pair is
			// set.
			return JNIEnv.ToLocalJniHandle (__this.KeyPair);
		}
#pragma warning restore 0169

		static Delegate? cb_setKeyPair_Ljava_security_KeyPair_;
#pragma warning disable 0169
		static Delegate GetSetKeyPair_Ljava_security_KeyPair_Handler ()
		{
			if (cb_setKeyPair_Ljava_security_KeyPair_ == null)
				cb_setKeyPair_Ljava_security_KeyPair_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyPair_Ljava_security_KeyPair_);
			return cb_setKeyPair_Ljava_security_KeyPair_;
		}

		static void n_SetKeyPair_Ljava_security_KeyPair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyPair)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java `KeyPair` reference without taking ownership, then stores it
			// through the managed setter.
			global::Java.Security.KeyPair? keyPair = global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (native_keyPair, JniHandleOwnership.DoNotTransfer);
			__this.KeyPair = keyPair;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLKeyJCE']/method[@name='getKeyPair' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.KeyPair? KeyPair {
			[Register ("getKeyPair", "()Ljava/security/KeyPair;", "GetGetKeyPairHandler")]
			get {
				const string __id = "getKeyPair.()Ljava/security/KeyPair;";
				// Calls `getKeyPair` on the Java instance, non-virtually for managed subclasses.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and produces the matching managed
				// `KeyPair` wrapper, or null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setKeyPair", "(Ljava/security/KeyPair;)V", "GetSetKeyPair_Ljava_security_KeyPair_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The existing handle of the `KeyPair` wrapper is passed as is, with no extra
				// reference to free, and zero is passed for null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setKeyPair.(Ljava/security/KeyPair;)V", this, __args);
				// Without this, the wrapper could be collected and its handle released while the
				// Java setter is still using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of `getMobileUserId`.
		/// </summary>
		static Delegate? cb_getMobileUserId;
#pragma warning disable 0169
		static Delegate GetGetMobileUserIdHandler ()
		{
			if (cb_getMobileUserId == null)
				cb_getMobileUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMobileUserId);
			return cb_getMobileUserId;
		}

		static IntPtr n_GetMobileUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MobileUserId);
		}
#pragma warning restore 0169

		static Delegate? cb_setMobileUserId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMobileUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setMobileUserId_Ljava_lang_String_ == null)
				cb_setMobileUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMobileUserId_Ljava_lang_String_);
			return cb_setMobileUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores a mobile user ID passed from Java through the managed property, leaving the
		/// incoming reference with the caller.
		/// </summary>
		static void n_SetMobileUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileUserId)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? mobileUserId = JNIEnv.GetString (native_mobileUserId, JniHandleOwnership.DoNotTransfer);
			__this.MobileUserId = mobileUserId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLKeyJCE']/method[@name='getMobileUserId' and count(parameter)=0]"
		public virtual unsafe string? MobileUserId {
			[Register ("getMobileUserId", "()Ljava/lang/String;", "GetGetMobileUserIdHandler")]
			get {
				const string __id = "getMobileUserId.()Ljava/lang/String;";
				// Calls `getMobileUserId`, with the same dispatch and cleanup as the other string
				// getters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMobileUserId", "(Ljava/lang/String;)V", "GetSetMobileUserId_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string owned by this setter. It is deleted in `finally` after the
				// call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMobileUserId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of `getRsaPublicKey`, which returns an object reference.
		/// </summary>
		static Delegate? cb_getRsaPublicKey;
#pragma warning disable 0169
		static Delegate GetGetRsaPublicKeyHandler ()
		{
			if (cb_getRsaPublicKey == null)
				cb_getRsaPublicKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRsaPublicKey);
			return cb_getRsaPublicKey;
		}

		static IntPtr n_GetRsaPublicKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference to the public key's peer, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.RsaPublicKey);
		}
#pragma warning restore 0169

		static Delegate? cb_setRsaPublicKey_Ljava_security_interfaces_RSAPublicKey_;
#pragma warning disable 0169
		static Delegate GetSetRsaPublicKey_Ljava_security_interfaces_RSAPublicKey_Handler ()
		{
			if (cb_setRsaPublicKey_Ljava_security_interfaces_RSAPublicKey_ == null)
				cb_setRsaPublicKey_Ljava_security_interfaces_RSAPublicKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRsaPublicKey_Ljava_security_interfaces_RSAPublicKey_);
			return cb_setRsaPublicKey_Ljava_security_interfaces_RSAPublicKey_;
		}

		static void n_SetRsaPublicKey_Ljava_security_interfaces_RSAPublicKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rsaPublicKey)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming public key reference without taking ownership, then assigns it
			// through the managed property.
			global::Java.Security.Interfaces.IRSAPublicKey? rsaPublicKey = global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IRSAPublicKey> (native_rsaPublicKey, JniHandleOwnership.DoNotTransfer);
			__this.RsaPublicKey = rsaPublicKey;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLKeyJCE']/method[@name='getRsaPublicKey' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.Interfaces.IRSAPublicKey? RsaPublicKey {
			[Register ("getRsaPublicKey", "()Ljava/security/interfaces/RSAPublicKey;", "GetGetRsaPublicKeyHandler")]
			get {
				const string __id = "getRsaPublicKey.()Ljava/security/interfaces/RSAPublicKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference as a managed `IRSAPublicKey` wrapper, or
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IRSAPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRsaPublicKey", "(Ljava/security/interfaces/RSAPublicKey;)V", "GetSetRsaPublicKey_Ljava_security_interfaces_RSAPublicKey_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the wrapper's own handle, or zero for null, so nothing needs to be
				// deleted afterwards.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRsaPublicKey.(Ljava/security/interfaces/RSAPublicKey;)V", this, __args);
				// Keeps the key wrapper reachable until the Java setter returns.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of `getSecretKey`. Unlike the key objects above, this
		/// value crosses as a string.
		/// </summary>
		static Delegate? cb_getSecretKey;
#pragma warning disable 0169
		static Delegate GetGetSecretKeyHandler ()
		{
			if (cb_getSecretKey == null)
				cb_getSecretKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSecretKey);
			return cb_getSecretKey;
		}

		static IntPtr n_GetSecretKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SecretKey);
		}
#pragma warning restore 0169

		static Delegate? cb_setSecretKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSecretKey_Ljava_lang_String_Handler ()
		{
			if (cb_setSecretKey_Ljava_lang_String_ == null)
				cb_setSecretKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSecretKey_Ljava_lang_String_);
			return cb_setSecretKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the secret key string from Java without taking ownership and assigns it through
		/// the managed setter.
		/// </summary>
		static void n_SetSecretKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_secretKey)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? secretKey = JNIEnv.GetString (native_secretKey, JniHandleOwnership.DoNotTransfer);
			__this.SecretKey = secretKey;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLKeyJCE']/method[@name='getSecretKey' and count(parameter)=0]"
		public virtual unsafe string? SecretKey {
			[Register ("getSecretKey", "()Ljava/lang/String;", "GetGetSecretKeyHandler")]
			get {
				const string __id = "getSecretKey.()Ljava/lang/String;";
				// Calls `getSecretKey`. The result is a Java string reference, converted and freed
				// on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSecretKey", "(Ljava/lang/String;)V", "GetSetSecretKey_Ljava_lang_String_Handler")]
			set {
				// Same ownership rule as the other string setters: created here, deleted in
				// `finally` even if the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSecretKey.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of `getSessionToken`, which is the last accessor pair in
		/// this class.
		/// </summary>
		static Delegate? cb_getSessionToken;
#pragma warning disable 0169
		static Delegate GetGetSessionTokenHandler ()
		{
			if (cb_getSessionToken == null)
				cb_getSessionToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionToken);
			return cb_getSessionToken;
		}

		static IntPtr n_GetSessionToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SessionToken);
		}
#pragma warning restore 0169

		static Delegate? cb_setSessionToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSessionToken_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionToken_Ljava_lang_String_ == null)
				cb_setSessionToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionToken_Ljava_lang_String_);
			return cb_setSessionToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores a session token passed from Java through the managed property. The caller keeps
		/// ownership of the reference.
		/// </summary>
		static void n_SetSessionToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionToken)
		{
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? sessionToken = JNIEnv.GetString (native_sessionToken, JniHandleOwnership.DoNotTransfer);
			__this.SessionToken = sessionToken;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLKeyJCE']/method[@name='getSessionToken' and count(parameter)=0]"
		public virtual unsafe string? SessionToken {
			[Register ("getSessionToken", "()Ljava/lang/String;", "GetGetSessionTokenHandler")]
			get {
				const string __id = "getSessionToken.()Ljava/lang/String;";
				// Calls `getSessionToken` on the wrapped object, non-virtually when the instance
				// is a managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSessionToken", "(Ljava/lang/String;)V", "GetSetSessionToken_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string argument. The matching `finally` deletes it so the local
				// reference is never left behind.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSessionToken.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
