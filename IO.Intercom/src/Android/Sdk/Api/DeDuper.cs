/*
 * Wraps the Java class io/intercom/android/sdk/api/DeDuper so managed code can create it and call
 * its methods through JNI. Each public method packs its arguments into JNI values and calls the
 * Java method of the same name by its signature, using the shared _members table. Calls also go
 * the other way: when Java calls a registered method on an object whose managed type overrides it,
 * the Register attribute names a Get...Handler. That handler builds a delegate to an n_ method,
 * which looks up the managed peer and runs the virtual method. The dictionaries passed to
 * ShouldUpdateUser and Update become Java map local references for the call and are freed
 * afterwards.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='DeDuper']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/api/DeDuper", DoNotGenerateAcw=true)]
	public partial class DeDuper : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table shared by every member: it holds the Java class reference that class_ref and
		/// ThresholdClass return, and it resolves each call from the name.signature strings used
		/// below.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("io/intercom/android/sdk/api/DeDuper", typeof (DeDuper));

		/// <summary>
		/// Used when Java hands an existing object to managed code; it wraps that reference, and
		/// transfer says whether this wrapper takes ownership of it.
		/// </summary>
		protected DeDuper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='DeDuper']/constructor[@name='DeDuper' and count(parameter)=2 and parameter[1][@type='IProvider'] and parameter[2][@type='android.content.SharedPreferences']]"
		[Register (".ctor", "(Lio/intercom/android/sdk/Provider;Landroid/content/SharedPreferences;)V", "")]
		public unsafe DeDuper (global::IO.Intercom.Android.Sdk.IProvider appConfigProvider, global::Android.Content.ISharedPreferences sharedPreferences)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance, so a second
			// Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument reaches Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue (appConfigProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) appConfigProvider).Handle);
				__args [1] = new JniArgumentValue ((sharedPreferences == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedPreferences).Handle);
				// StartCreateInstance returns a local reference to the new Java object, SetHandle
				// binds it to this wrapper and takes over that reference, and FinishCreateInstance
				// then completes construction with the same signature and arguments. Binding
				// before finishing lets Java calls made during construction find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/intercom/android/sdk/Provider;Landroid/content/SharedPreferences;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/intercom/android/sdk/Provider;Landroid/content/SharedPreferences;)V", this, __args);
			} finally {
				// Keeps the managed arguments from being collected while the JNI call still uses
				// their raw handles.
				GC.KeepAlive (appConfigProvider);
				GC.KeepAlive (sharedPreferences);
			}
		}

		static Delegate cb_readPersistedCachedAttributes;
#pragma warning disable 0169
		static Delegate GetReadPersistedCachedAttributesHandler ()
		{
			// Builds the delegate on the first request and reuses it afterwards; Java method
			// registration finds it by the handler name given in the Register attribute.
			if (cb_readPersistedCachedAttributes == null)
				cb_readPersistedCachedAttributes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReadPersistedCachedAttributes);
			return cb_readPersistedCachedAttributes;
		}

		static void n_ReadPersistedCachedAttributes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the Java caller, so the managed peer is
			// looked up without taking ownership of it.
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Api.DeDuper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadPersistedCachedAttributes ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='DeDuper']/method[@name='readPersistedCachedAttributes' and count(parameter)=0]"
		[Register ("readPersistedCachedAttributes", "()V", "GetReadPersistedCachedAttributesHandler")]
		public virtual unsafe void ReadPersistedCachedAttributes ()
		{
			try {
				// Calls Java's readPersistedCachedAttributes with no arguments and no result; the
				// try/finally has nothing to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readPersistedCachedAttributes.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Api.DeDuper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='DeDuper']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			try {
				// Same pattern as ReadPersistedCachedAttributes, calling Java's reset with no
				// arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_shouldUpdateUser_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetShouldUpdateUser_Ljava_util_Map_Handler ()
		{
			if (cb_shouldUpdateUser_Ljava_util_Map_ == null)
				cb_shouldUpdateUser_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldUpdateUser_Ljava_util_Map_);
			return cb_shouldUpdateUser_Ljava_util_Map_;
		}

		static bool n_ShouldUpdateUser_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newAttributes)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Api.DeDuper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java map as a dictionary without taking ownership, because the
			// caller still owns that reference.
			var newAttributes = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_newAttributes, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldUpdateUser (newAttributes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='DeDuper']/method[@name='shouldUpdateUser' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("shouldUpdateUser", "(Ljava/util/Map;)Z", "GetShouldUpdateUser_Ljava_util_Map_Handler")]
		public virtual unsafe bool ShouldUpdateUser (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> newAttributes)
		{
			// Turns the dictionary into a Java map local reference for the call. The finally block
			// frees it even if the call throws, so repeated calls do not pile up local references.
			IntPtr native_newAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (newAttributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newAttributes);
				// Returns the Java method's boolean result unchanged.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldUpdateUser.(Ljava/util/Map;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newAttributes);
				GC.KeepAlive (newAttributes);
			}
		}

		static Delegate cb_update_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetUpdate_Ljava_util_Map_Handler ()
		{
			if (cb_update_Ljava_util_Map_ == null)
				cb_update_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Ljava_util_Map_);
			return cb_update_Ljava_util_Map_;
		}

		static void n_Update_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newAttributes)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Api.DeDuper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Values are wrapped as object here, not Java.Lang.Object, to match the
			// IDictionary<string, object> parameter that Update takes.
			var newAttributes = global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (native_newAttributes, JniHandleOwnership.DoNotTransfer);
			__this.Update (newAttributes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='DeDuper']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("update", "(Ljava/util/Map;)V", "GetUpdate_Ljava_util_Map_Handler")]
		public virtual unsafe void Update (global::System.Collections.Generic.IDictionary<string, object> newAttributes)
		{
			// Same conversion and cleanup as in ShouldUpdateUser, but the Java update call returns
			// nothing.
			IntPtr native_newAttributes = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (newAttributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newAttributes);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("update.(Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newAttributes);
				GC.KeepAlive (newAttributes);
			}
		}

	}
}
