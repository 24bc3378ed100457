/*
 * Wraps a Java result object that carries a content value and an HTTP status code, and reads and
 * writes both through virtual Java getter and setter calls. The Java class is generic in T, so
 * Content is typed as Java.Lang.Object and callers cast it. Calls run in two directions: managed
 * code reaches Java through the _members table, and Java reaches managed overrides through the
 * static n_ callbacks, whose delegates come from the Get…Handler connectors named in the Register
 * attributes. The public constructor gives a managed instance its Java peer.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Service;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Service {
	/// <summary>
	/// <para>A result of HTTP operations.</para>
	/// </summary>
	/// <java-name>com/jalrania/android/sdk/service/CLJsonHttpResult</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/CLJsonHttpResult", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	public class CLJsonHttpResult : global::Java.Lang.Object {

		/// <summary>
		/// <para>The result content.</para>
		/// </summary>
		/// <java-name>content</java-name>
		public virtual unsafe global::Java.Lang.Object? Content {
			[Register ("getContent", "()Ljava/lang/Object;", "GetGetContentHandler")]
			get {
				// The virtual call dispatches to the Java getter, including any Java override. A
				// null Java value comes back as a null handle, and GetObject then returns null.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContent.()Ljava/lang/Object;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContent", "(Ljava/lang/Object;)V", "GetSetContent_Ljava_lang_Object_Handler")]
			set {
				const string __id = "setContent.(Ljava/lang/Object;)V";
				// ToLocalJniHandle makes a local reference for the value, or a null handle when
				// value is null so that Java receives null. The finally block deletes that
				// reference after the call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// KeepAlive keeps the managed wrapper, and through it the Java object,
					// reachable until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// <para>The HTTP status code of the response.</para>
		/// </summary>
		/// <java-name>httpStatusCode</java-name>
		public virtual unsafe int HttpStatusCode {
			[Register ("getHttpStatusCode", "()I", "GetGetHttpStatusCodeHandler")]
			get {
				// Ints cross JNI by value, so neither status-code accessor has a reference to
				// create or delete.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getHttpStatusCode.()I", this, null);
				return __ret;
			}
			[Register ("setHttpStatusCode", "(I)V", "GetSetHttpStatusCode_IHandler")]
			set {
				const string __id = "setHttpStatusCode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/service/CLJsonHttpResult", typeof (CLJsonHttpResult));
		internal static IntPtr class_ref {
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


#pragma warning disable 0649
		static Delegate cb_getContent;
		static Delegate cb_setContent_Ljava_lang_Object_;
		static Delegate cb_getHttpStatusCode;
		static Delegate cb_setHttpStatusCode_I;
#pragma warning restore 0649

		protected CLJsonHttpResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe CLJsonHttpResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java constructs a managed subclass, the handle is already set before this body
			// runs, and creating a second Java object must then be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance uses the runtime type, so a managed subclass gets an
				// instance of its own Java class rather than the base one.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The peer handle is attached before FinishCreateInstance runs the Java
				// constructor, so callbacks made during construction find this object.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Builds the native-callable delegate on the first request and caches it in cb_getContent.
		// The other three connectors follow the same pattern with their own fields.
		static Delegate GetGetContentHandler ()
		{
			if (cb_getContent == null)
				cb_getContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContent);
			return cb_getContent;
		}

		static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java owns the references passed into a native
			// callback, so the wrapper must not delete them.
			global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed, possibly overridden, Content and returns a new local reference
			// that Java takes over. A null content becomes a null handle.
			return JNIEnv.ToLocalJniHandle ( __this.Content! );
		}

		static Delegate GetSetContent_Ljava_lang_Object_Handler ()
		{
			if (cb_setContent_Ljava_lang_Object_ == null)
				cb_setContent_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContent_Ljava_lang_Object_);
			return cb_setContent_Ljava_lang_Object_;
		}

		static void n_SetContent_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_content gives null, and the Content setter then passes that back to
			// Java as null.
			global::Java.Lang.Object? content = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_content, JniHandleOwnership.DoNotTransfer);
			__this.Content = content;
		}

		static Delegate GetGetHttpStatusCodeHandler ()
		{
			if (cb_getHttpStatusCode == null)
				cb_getHttpStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHttpStatusCode);
			return cb_getHttpStatusCode;
		}

		static int n_GetHttpStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java dispatched here because a managed subclass overrides the property, so this runs
			// that override and returns its int directly.
			return __this.HttpStatusCode;
		}

		static Delegate GetSetHttpStatusCode_IHandler ()
		{
			if (cb_setHttpStatusCode_I == null)
				cb_setHttpStatusCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHttpStatusCode_I);
			return cb_setHttpStatusCode_I;
		}

		static void n_SetHttpStatusCode_I (IntPtr jnienv, IntPtr native__this, int httpStatusCode)
		{
			global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HttpStatusCode = httpStatusCode;
		}

	}
}
