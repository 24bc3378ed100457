using Android.Runtime;
using System;
using Java.Interop;




namespace IO.Intercom.Android.Sdk.Overlay {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='LauncherOpenBehaviour']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/overlay/LauncherOpenBehaviour", DoNotGenerateAcw=true)]
	public class LauncherOpenBehaviour : global::Java.Lang.Object {

		/// <summary>
		/// Cached delegate for Java-to-managed calls of openMessenger, created once on first
		/// request.
		/// </summary>
		static Delegate cb_openMessenger_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOpenMessenger_Landroid_content_Context_Handler ()
		{
			if (cb_openMessenger_Landroid_content_Context_ == null)
				cb_openMessenger_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenMessenger_Landroid_content_Context_);
			return cb_openMessenger_Landroid_content_Context_;
		}

		/// <summary>
		/// Called when Java invokes openMessenger on a managed subclass; both references stay owned
		/// by the Java caller.
		/// </summary>
		static void n_OpenMessenger_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.OpenMessenger (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='LauncherOpenBehaviour']/method[@name='openMessenger' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("openMessenger", "(Landroid/content/Context;)V", "GetOpenMessenger_Landroid_content_Context_Handler")]
		public virtual unsafe void OpenMessenger (global::Android.Content.Context context)
		{
			// A null context is sent to Java as a null reference; the Java method decides how to
			// handle it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("openMessenger.(Landroid/content/Context;)V", this, __args);
			} finally {
				// Stops the context wrapper from being collected while Java still uses its handle.
				GC.KeepAlive (context);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/overlay/LauncherOpenBehaviour", typeof (LauncherOpenBehaviour));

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

		protected LauncherOpenBehaviour (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Managed view of the Java enum nested in LauncherOpenBehaviour; the '$' in the name marks
		/// a nested class in JNI.
		/// </summary>
		[global::Android.Runtime.Register ("io/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType", DoNotGenerateAcw=true)]
		public sealed class LauncherType : global::Java.Lang.Enum {

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType", typeof (LauncherType));

			// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='LauncherOpenBehaviour.LauncherType']/field[@name='CUSTOM']"
			[Register ("CUSTOM")]
			public static global::IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType Custom {
				get {
					// Reads the static field on every access. TransferLocalRef hands the returned
					// local reference to GetObject, so no reference is leaked per call.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType> (_members.StaticFields.GetObjectValue ("CUSTOM.Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='LauncherOpenBehaviour.LauncherType']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public static global::IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType Default {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType> (_members.StaticFields.GetObjectValue ("DEFAULT.Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='LauncherOpenBehaviour.LauncherType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType;", "")]
			public static unsafe global::IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType ValueOf (string name)
			{
				// The managed string is copied into a new Java string through a local reference;
				// the finally below deletes it even if valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// A name that matches no constant makes the Java valueOf throw; the match is
					// by exact constant name, e.g. "CUSTOM" or "DEFAULT".
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType;", __args);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.overlay']/class[@name='LauncherOpenBehaviour.LauncherType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType;", "")]
			public static unsafe global::IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType[] Values ()
			{
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType;", null);
					// The Java array is copied into a managed array and the local reference is
					// released through TransferLocalRef.
					return (global::IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType));
				} finally {
				}
			}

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

			/// <summary>
			/// Internal because instances only ever come from the Java side, through the static
			/// fields, ValueOf and Values.
			/// </summary>
			internal LauncherType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
