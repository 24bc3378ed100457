/*
 * Lets managed code call two posting methods on a Java HTTP utility object, and lets Java call
 * back into managed overrides of them. Going to Java, each public method turns strings into JNI
 * local references and objects into their handles. It then invokes the Java method by name and
 * signature, and in a finally block frees the strings and keeps the object arguments alive. Coming
 * from Java, the runtime asks the handler method named in each Register attribute for a delegate.
 * That delegate's n_ method rebuilds managed arguments from the raw handles and calls the virtual
 * method, so a managed subclass override runs. The methods return nothing; the receiver object is
 * handed to Java along with the request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Service {

	/// <summary>
	/// <para>Some utility methods to get JSON from URL</para>
	/// </summary>
	/// <java-name>com/jalrania/android/sdk/service/CLJsonHttpUtil</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/CLJsonHttpUtil", DoNotGenerateAcw=true)]
	public class CLJsonHttpUtil : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil {
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Adopts an existing Java object; used when a Java reference of this class reaches managed
		/// code.
		/// </summary>
		protected CLJsonHttpUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate, shared by all instances and built on the first request from
		/// the handler method below.
		/// </summary>
		static Delegate cb_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of PostAsObjectAsync; the runtime calls it to obtain the
		/// native entry point when a managed subclass overrides that method.
		/// </summary>
		static Delegate GetPostAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_Handler ()
		{
			if (cb_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ == null)
				cb_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_);
			return cb_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
		}

		/// <summary>
		/// Entry point Java calls with the JNI environment, the handle of the Java object and the
		/// five arguments in signature order. Every handle is read with DoNotTransfer, because the
		/// references belong to the Java caller and must not be released here.
		/// </summary>
		static void n_PostAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_url, IntPtr native_name, IntPtr native_keyJCE, IntPtr native_receiver)
		{
			global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpUtil __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string session = global::Android.Runtime.JNIEnv.GetString (native_session, JniHandleOwnership.DoNotTransfer);
			string url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO name = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_name, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE keyJCE = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (native_keyJCE, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver receiver = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver> (native_receiver, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override receives the converted arguments.
			__this.PostAsObjectAsync (session, url, name, keyJCE, receiver);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLJsonHttpUtil']/constructor[@name='CLJsonHttpUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CLJsonHttpUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for GetType(), binds it, then finishes construction; the
			// order of these three calls matters.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>postAsObjectAsync</java-name>
		[Register ("postAsObjectAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/model/CLKeyJCE;Lcom/jalrania/android/sdk/service/ICLJsonHttpReceiver;)V", "GetPostAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T",})]
		public virtual unsafe void PostAsObjectAsync (string session, string url, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO name, global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE keyJCE, global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver receiver)
		{
			// Both strings become JNI local references, which must be deleted in the finally block
			// below.
			IntPtr native_session = JNIEnv.NewString (session);
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// Argument slots follow the Java signature order: session, url, name, keyJCE,
				// receiver; any change to the signature string has to be matched here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_session);
				__args [1] = new JniArgumentValue (native_url);
				// Null object arguments are sent to Java as null references.
				__args [2] = new JniArgumentValue (name == null ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				__args [3] = new JniArgumentValue (keyJCE == null ? IntPtr.Zero : ((global::Java.Lang.Object) keyJCE).Handle);
				__args [4] = new JniArgumentValue (receiver == null ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
				// The method key is the Java name and descriptor joined by a dot.
				// InvokeVirtualVoidMethod dispatches virtually for this exact class and
				// non-virtually for a managed subclass. A subclass override that calls the base
				// method therefore reaches the Java code instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("postAsObjectAsync.(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/model/CLKeyJCE;Lcom/jalrania/android/sdk/service/ICLJsonHttpReceiver;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so the string references are freed on every
				// path.
				JNIEnv.DeleteLocalRef (native_session);
				JNIEnv.DeleteLocalRef (native_url);
				// Stops the wrappers from being collected, and their handles released, while Java
				// is still using them during the call.
				GC.KeepAlive (name);
				GC.KeepAlive (keyJCE);
				GC.KeepAlive (receiver);
			}
		}
		/// <summary>
		/// Cached delegate for the string-posting callback, built once on demand.
		/// </summary>
		static Delegate cb_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
#pragma warning disable 0169
		static Delegate GetPostAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_Handler ()
		{
			if (cb_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ == null)
				cb_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_);
			return cb_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
		}

		/// <summary>
		/// Java calls this with the url, the encrypted string and the receiver as borrowed
		/// references; the strings are copied into managed strings before the virtual call.
		/// </summary>
		static void n_PostAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_encrypted, IntPtr native_receiver)
		{
			global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpUtil __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string encrypted = global::Android.Runtime.JNIEnv.GetString (native_encrypted, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver receiver = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver> (native_receiver, JniHandleOwnership.DoNotTransfer);
			__this.PostAsStringAsync (url, encrypted, receiver);
		}
#pragma warning restore 0169

		/// <java-name>postAsStringAsync</java-name>
		[Register ("postAsStringAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/service/ICLJsonHttpReceiver;)V", "GetPostAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T",})]
		public virtual unsafe void PostAsStringAsync (string url, string encrypted, global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver receiver)
		{
			// Same marshalling as PostAsObjectAsync, with three slots: url, encrypted, receiver.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_encrypted = JNIEnv.NewString (encrypted);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_encrypted);
				__args [2] = new JniArgumentValue (receiver == null ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
				// Virtual or non-virtual dispatch is chosen the same way as for PostAsObjectAsync.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("postAsStringAsync.(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/service/ICLJsonHttpReceiver;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_encrypted);
				GC.KeepAlive (receiver);
			}
		}

		/// <summary>
		/// Binds the member lookups above to the Java class; static initialisation completes before
		/// any member uses it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/service/CLJsonHttpUtil", typeof (CLJsonHttpUtil));
	}
}
