/*
 * Binds the Java class com/jalrania/android/sdk/bean/JSONServiceError to managed code, exposing an
 * error code, a message, a host response code, a host error message and a response container
 * string. Each constructor turns its strings into JNI local references, creates and runs the
 * matching Java constructor, adopts the new object's handle, then frees those references. Property
 * getters and the one setter call the Java methods through the shared _members table, keyed by
 * name and signature strings. HostErrorMessage, HostResponseCode and ResponseContainer are virtual
 * and paired with n_ callbacks, so Java calls can reach managed overrides; Code and Message are
 * not.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean
{
	/// <summary>
	/// <para>JSON Service Error object</para>
	/// </summary>
	/// <java-name>
	/// com/jalrania/android/sdk/bean/JSONServiceError
	/// </java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/JSONServiceError", DoNotGenerateAcw=true)]
	public class JSONServiceError : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for the Java class, read from the shared _members table on every
		/// access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Interop runtime at this class's member table, so lookups by name and
		/// signature resolve against the Java JSONServiceError class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding as the boundary between the Java
		/// class and managed subclasses; the runtime compares an instance's type with them when
		/// choosing how to dispatch virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected JSONServiceError (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache for the Java-to-managed getHostErrorMessage callback, null until the
		/// handler below first builds it.
		/// </summary>
		static Delegate cb_getHostErrorMessage;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the HostErrorMessage getter, this is how the runtime
		/// obtains the native callback when a managed subclass overrides that property.
		/// </summary>
		static Delegate GetGetHostErrorMessageHandler ()
		{
			if (cb_getHostErrorMessage == null)
				cb_getHostErrorMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostErrorMessage);
			return cb_getHostErrorMessage;
		}

		/// <summary>
		/// Java calls this when getHostErrorMessage runs on a managed subclass; it finds the
		/// managed peer for native__this without taking ownership of that reference, reads the
		/// possibly overridden property, and hands back a new Java string local reference.
		/// </summary>
		static IntPtr n_GetHostErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceError __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.HostErrorMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy delegate cache pattern as above, for getHostResponseCode.
		/// </summary>
		static Delegate cb_getHostResponseCode;
#pragma warning disable 0169
		static Delegate GetGetHostResponseCodeHandler ()
		{
			if (cb_getHostResponseCode == null)
				cb_getHostResponseCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostResponseCode);
			return cb_getHostResponseCode;
		}

		/// <summary>
		/// Mirrors n_GetHostErrorMessage, returning the HostResponseCode property as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetHostResponseCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceError __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.HostResponseCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the getResponseContainer callback.
		/// </summary>
		static Delegate cb_getResponseContainer;
#pragma warning disable 0169
		static Delegate GetGetResponseContainerHandler ()
		{
			if (cb_getResponseContainer == null)
				cb_getResponseContainer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseContainer);
			return cb_getResponseContainer;
		}

		/// <summary>
		/// Returns the managed ResponseContainer value to Java, so an overriding getter in a
		/// managed subclass is what Java sees.
		/// </summary>
		static IntPtr n_GetResponseContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceError __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.ResponseContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the setResponseContainer callback; the Action type reflects the
		/// void Java return.
		/// </summary>
		static Delegate cb_setResponseContainer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetResponseContainer_Ljava_lang_String_Handler ()
		{
			if (cb_setResponseContainer_Ljava_lang_String_ == null)
				cb_setResponseContainer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponseContainer_Ljava_lang_String_);
			return cb_setResponseContainer_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for setResponseContainer on a managed subclass: the Java string argument
		/// is copied into a managed string with DoNotTransfer, because the caller still owns that
		/// reference, and then the virtual setter runs.
		/// </summary>
		static void n_SetResponseContainer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceError __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string responseContainer = global::Android.Runtime.JNIEnv.GetString (native_responseContainer, JniHandleOwnership.DoNotTransfer);
			__this.ResponseContainer = responseContainer;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceError']/constructor[@name='JSONServiceError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe JSONServiceError (int errorCode, string message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so the
			// constructor returns without creating another; after the IntPtr.Zero base call the
			// normal path falls through to create the object.
			if (Handle != IntPtr.Zero)
				return;

			// Converted to a Java local reference before the try block and released in finally
			// whether or not construction throws.
			global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// Arguments sit on the stack in the order of the JNI signature
				// (ILjava/lang/String;)V: the int code first, then the message handle.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (errorCode);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_message);
				// StartCreateInstance allocates the Java object for this.GetType(), SetHandle
				// adopts the returned local reference, and only then FinishCreateInstance runs the
				// Java constructor, so the peer already holds its handle while that constructor
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				// The Java call has consumed the message by now, so its local reference is dropped
				// rather than left to pile up in the JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceError']/constructor[@name='JSONServiceError' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe JSONServiceError (int errorCode, string message, string hostResponseCode, string hostErrorMessage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the two-argument constructor; this form adds the host response code
			// and host error message.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			global::System.IntPtr native_hostResponseCode = global::Android.Runtime.JNIEnv.NewString (hostResponseCode);
			global::System.IntPtr native_hostErrorMessage = global::Android.Runtime.JNIEnv.NewString (hostErrorMessage);
			try {
				// Slot order follows (ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V:
				// code, message, host response code, host error message.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (errorCode);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_message);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_hostResponseCode);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_hostErrorMessage);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Each of the three string references created above is freed, including when
				// construction fails.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hostResponseCode);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hostErrorMessage);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceError']/constructor[@name='JSONServiceError' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe JSONServiceError (int errorCode, string message, string hostResponseCode, string hostErrorMessage, string responseContainer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The five-argument form adds responseContainer as the last Java argument and
			// otherwise follows the same guard, create, adopt and release steps.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			global::System.IntPtr native_hostResponseCode = global::Android.Runtime.JNIEnv.NewString (hostResponseCode);
			global::System.IntPtr native_hostErrorMessage = global::Android.Runtime.JNIEnv.NewString (hostErrorMessage);
			global::System.IntPtr native_responseContainer = global::Android.Runtime.JNIEnv.NewString (responseContainer);
			try {
				// Slot 4 holds responseContainer, matching the final String in the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (errorCode);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_message);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_hostResponseCode);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_hostErrorMessage);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_responseContainer);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// All four string references are released whether or not construction succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hostResponseCode);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hostErrorMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_responseContainer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceError']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// Nonvirtual call: it always runs JSONServiceError's own getCode, so an override
				// in a Java subclass is not used; the int comes back directly with no reference to
				// free.
				int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCode.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceError']/method[@name='getHostErrorMessage' and count(parameter)=0]"
		public virtual unsafe string HostErrorMessage {
			[global::Android.Runtime.Register ("getHostErrorMessage", "()Ljava/lang/String;", "GetGetHostErrorMessageHandler")]
			get {
				// InvokeVirtualObjectMethod dispatches through Java, reaching subclass overrides;
				// GetString copies the result and, through TransferLocalRef, frees the returned
				// local reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHostErrorMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceError']/method[@name='getHostResponseCode' and count(parameter)=0]"
		public virtual unsafe string HostResponseCode {
			[global::Android.Runtime.Register ("getHostResponseCode", "()Ljava/lang/String;", "GetGetHostResponseCodeHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHostResponseCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceError']/method[@name='getMessage' and count(parameter)=0]"
		public unsafe string Message {
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				// Nonvirtual like Code, so Java subclasses cannot change what this returns; the
				// returned string reference is consumed by GetString.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceError']/method[@name='getResponseContainer' and count(parameter)=0]"
		public virtual unsafe string ResponseContainer {
			[global::Android.Runtime.Register ("getResponseContainer", "()Ljava/lang/String;", "GetGetResponseContainerHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResponseContainer.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setResponseContainer", "(Ljava/lang/String;)V", "GetSetResponseContainer_Ljava_lang_String_Handler")]
			set {
				// The new value becomes a Java string local reference that lives only for this
				// call and is deleted in finally.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Virtual dispatch, so a Java or managed override of setResponseContainer
					// receives the value.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setResponseContainer.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared by every member of this class; it caches the Java method and constructor IDs
		/// looked up by the name and signature strings used above.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/bean/JSONServiceError", typeof (JSONServiceError));
	}
}
