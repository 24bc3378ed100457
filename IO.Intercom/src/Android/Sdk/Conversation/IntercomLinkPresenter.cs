/*
 * Wraps the Java IntercomLinkPresenter class and its nested IntercomLinkHost interface, so managed
 * code can call them and Java can call back into managed overrides. SetSolution and Setup forward
 * to Java by resolving the method through the shared _members table by name and JNI signature. The
 * n_ methods run the reverse path: they turn JNI handles back into managed objects and call the
 * virtual managed method. IIntercomLinkHostInvoker implements the host interface over a Java
 * object that has no managed implementation, caching its class reference and method IDs on first
 * use and releasing the class reference in Dispose.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Conversation {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.conversation']/class[@name='IntercomLinkPresenter']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/conversation/IntercomLinkPresenter", DoNotGenerateAcw=true)]
	public partial class IntercomLinkPresenter : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI-callable delegate for setSolution; the Register attribute on SetSolution
		/// names GetSetSolution_Ljava_lang_String_Handler as the way to obtain it.
		/// </summary>
		static Delegate cb_setSolution_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSolution_Ljava_lang_String_Handler ()
		{
			if (cb_setSolution_Ljava_lang_String_ == null)
				cb_setSolution_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSolution_Ljava_lang_String_);
			return cb_setSolution_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to setSolution: the receiver handle is mapped to its managed
		/// peer, so a managed override of SetSolution runs.
		/// </summary>
		static void n_SetSolution_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_solution)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Conversation.IntercomLinkPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference alone.
			var solution = JNIEnv.GetString (native_solution, JniHandleOwnership.DoNotTransfer);
			__this.SetSolution (solution);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy-delegate pattern as setSolution, for the setup method taking an
		/// IntercomLinkHost.
		/// </summary>
		static Delegate cb_setup_Lio_intercom_android_sdk_conversation_IntercomLinkPresenter_IntercomLinkHost_;
#pragma warning disable 0169
		static Delegate GetSetup_Lio_intercom_android_sdk_conversation_IntercomLinkPresenter_IntercomLinkHost_Handler ()
		{
			if (cb_setup_Lio_intercom_android_sdk_conversation_IntercomLinkPresenter_IntercomLinkHost_ == null)
				cb_setup_Lio_intercom_android_sdk_conversation_IntercomLinkPresenter_IntercomLinkHost_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Setup_Lio_intercom_android_sdk_conversation_IntercomLinkPresenter_IntercomLinkHost_);
			return cb_setup_Lio_intercom_android_sdk_conversation_IntercomLinkPresenter_IntercomLinkHost_;
		}

		static void n_Setup_Lio_intercom_android_sdk_conversation_IntercomLinkPresenter_IntercomLinkHost_ (IntPtr jnienv, IntPtr native__this, IntPtr native_host)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Conversation.IntercomLinkPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The host is wrapped as the interface type; if no managed object exists for it, the
			// registered IIntercomLinkHostInvoker is used.
			var host = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Conversation.IntercomLinkPresenter.IIntercomLinkHost> (native_host, JniHandleOwnership.DoNotTransfer)!;
			__this.Setup (host);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the base member of the same name and returns this class's own JNI class handle
		/// from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invokers, this class reports its registered Java class, not the class of each
		/// instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the handle.
		/// </summary>
		protected IntercomLinkPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.conversation']/class[@name='IntercomLinkPresenter']/method[@name='setSolution' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSolution", "(Ljava/lang/String;)V", "GetSetSolution_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSolution (string? solution)
		{
			// Key for _members: method name, a dot, then the JNI signature (String in, void out).
			const string __id = "setSolution.(Ljava/lang/String;)V";
			// Creates a local Java string that this method owns, so the finally block deletes it
			// even when the Java call throws.
			var native_solution = JNIEnv.NewString (solution);
			try {
				 Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_solution);
				// Resolves setSolution on this object's Java peer and calls it with the single
				// string argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_solution);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.conversation']/class[@name='IntercomLinkPresenter']/method[@name='setup' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.conversation.IntercomLinkPresenter.IntercomLinkHost']]"
		[global::Android.Runtime.Register ("setup", "(Lio/intercom/android/sdk/conversation/IntercomLinkPresenter$IntercomLinkHost;)V", "GetSetup_Lio_intercom_android_sdk_conversation_IntercomLinkPresenter_IntercomLinkHost_Handler")]
		public virtual unsafe void Setup (global::IO.Intercom.Android.Sdk.Conversation.IntercomLinkPresenter.IIntercomLinkHost? host)
		{
			// Key for setup: one IntercomLinkHost argument, void result.
			const string __id = "setup.(Lio/intercom/android/sdk/conversation/IntercomLinkPresenter$IntercomLinkHost;)V";
			try {
				 Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// A null host becomes a zero handle, which Java sees as null.
				__args [0] = new Java.Interop.JniArgumentValue ((host == null) ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the host wrapper reachable until the Java call returns, so its handle is
				// not released while Java still uses it.
				GC.KeepAlive (host);
			}
		}

		/// <summary>
		/// Declared last but initialized with the other static fields before first use; class_ref,
		/// ThresholdClass and both Invoke paths read it.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/conversation/IntercomLinkPresenter", typeof (IntercomLinkPresenter));
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.conversation']/class[@name='IntercomLinkPresenter']/interface[@name='IntercomLinkPresenter.IntercomLinkHost']"
		[Register ("io/intercom/android/sdk/conversation/IntercomLinkPresenter$IntercomLinkHost", "", "IO.Intercom.Android.Sdk.Conversation.IntercomLinkPresenter/IIntercomLinkHostInvoker")]
		public partial interface IIntercomLinkHost : IJavaObject, IDisposable {
		
			/// <summary>
			/// Read-only flag read from the Java host; the Register attribute points Java callbacks
			/// at the invoker's GetIsAtBottomHandler.
			/// </summary>
			bool IsAtBottom {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.conversation']/class[@name='IntercomLinkPresenter']/interface[@name='IntercomLinkPresenter.IntercomLinkHost']/method[@name='isAtBottom' and count(parameter)=0]"
				[Register ("isAtBottom", "()Z", "GetIsAtBottomHandler:IO.Intercom.Android.Sdk.Conversation.IntercomLinkPresenter/IIntercomLinkHostInvoker, IntercomSdkBase51AarBinding")]
				get;
			}
			

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.conversation']/class[@name='IntercomLinkPresenter']/interface[@name='IntercomLinkPresenter.IntercomLinkHost']/method[@name='addBottomPadding' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("addBottomPadding", "(I)V", "GetAddBottomPadding_IHandler:IO.Intercom.Android.Sdk.Conversation.IntercomLinkPresenter/IIntercomLinkHostInvoker, IntercomSdkBase51AarBinding")]
			void AddBottomPadding (int p0);
			
		}
			
		[global::Android.Runtime.Register ("io/intercom/android/sdk/conversation/IntercomLinkPresenter$IntercomLinkHost", DoNotGenerateAcw=true)]
		internal class IIntercomLinkHostInvoker : global::Java.Lang.Object, IIntercomLinkHost {
			
			/// <summary>
			/// Keyed to the nested interface's Java name, in which a $ separates the outer and
			/// inner class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/android/sdk/conversation/IntercomLinkPresenter$IntercomLinkHost", typeof (IIntercomLinkHostInvoker));
		
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
		
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
		
			/// <summary>
			/// Returns the instance's own class, which is also the class the method IDs below are
			/// looked up in.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference created in the constructor and freed in Dispose; GetMethodID calls
			/// below need it to be non-zero.
			/// </summary>
			IntPtr class_ref;
		
			public static IIntercomLinkHost? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IIntercomLinkHost> (handle, transfer);
			}
		
			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose object does not implement IntercomLinkHost before the
				// base constructor stores it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.conversation.IntercomLinkPresenter.IntercomLinkHost"));
				return handle;
			}
		
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Reset after freeing, so a repeated Dispose does not delete the reference again.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IIntercomLinkHostInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one and freed right away,
				// since a local reference would not outlive this call.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_isAtBottom;
#pragma warning disable 0169
			static Delegate GetIsAtBottomHandler ()
			{
				// Returns a bool to Java, so the delegate type is Func rather than Action.
				if (cb_isAtBottom == null)
					cb_isAtBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAtBottom);
				return cb_isAtBottom;
			}

			static bool n_IsAtBottom (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Conversation.IntercomLinkPresenter.IIntercomLinkHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Java's call is answered by the managed implementation's IsAtBottom getter.
				return __this.IsAtBottom;
			}
#pragma warning restore 0169

			IntPtr id_isAtBottom;
			public unsafe bool IsAtBottom {
				get {
					// The method ID is fetched once per invoker with signature ()Z (no arguments,
					// boolean result) and reused by later reads.
					if (id_isAtBottom == IntPtr.Zero)
						id_isAtBottom = JNIEnv.GetMethodID (class_ref, "isAtBottom", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_isAtBottom);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to addBottomPadding, created on first request.
			/// </summary>
			static Delegate cb_addBottomPadding_I;
#pragma warning disable 0169
			static Delegate GetAddBottomPadding_IHandler ()
			{
				if (cb_addBottomPadding_I == null)
					cb_addBottomPadding_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddBottomPadding_I);
				return cb_addBottomPadding_I;
			}

			static void n_AddBottomPadding_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Conversation.IntercomLinkPresenter.IIntercomLinkHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Forwards the int unchanged to the managed implementation.
				__this.AddBottomPadding (p0);
			}
#pragma warning restore 0169

			IntPtr id_addBottomPadding_I;
			public unsafe void AddBottomPadding (int p0)
			{
				// Looked up lazily with signature (I)V: one int argument, void result.
				if (id_addBottomPadding_I == IntPtr.Zero)
					id_addBottomPadding_I = JNIEnv.GetMethodID (class_ref, "addBottomPadding", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// The int is passed by value in a one-slot stack array, so nothing needs releasing
				// afterwards.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_addBottomPadding_I, __args);
			}

		}
	}
}
