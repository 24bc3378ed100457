using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk {

	// Peer of the Java class io.intercom.android.sdk.Intercom: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/android/sdk/Intercom", DoNotGenerateAcw=true)]
	public partial class Intercom : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/Intercom", typeof (Intercom));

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

		protected Intercom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Intercom']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Initialize (global::Android.App.Application application, string apiKey, string appId)
		{
			const string __id = "initialize.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_appId = JNIEnv.NewString (appId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue (native_apiKey);
				__args [2] = new JniArgumentValue (native_appId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_appId);
				global::System.GC.KeepAlive (application);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Intercom']/method[@name='client' and count(parameter)=0]"
		[Register ("client", "()Lio/intercom/android/sdk/Intercom;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Intercom Client ()
		{
			const string __id = "client.()Lio/intercom/android/sdk/Intercom;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Intercom']/method[@name='displayMessenger' and count(parameter)=0]"
		[Register ("displayMessenger", "()V", "")]
		public unsafe void DisplayMessenger ()
		{
			const string __id = "displayMessenger.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Intercom']/method[@name='handlePushMessage' and count(parameter)=0]"
		[Register ("handlePushMessage", "()V", "")]
		public unsafe void HandlePushMessage ()
		{
			const string __id = "handlePushMessage.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Intercom']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()V", "")]
		public unsafe void Logout ()
		{
			const string __id = "logout.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Intercom']/method[@name='registerIdentifiedUser' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.identity.Registration']]"
		[Register ("registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V", "")]
		public unsafe void RegisterIdentifiedUser (global::IO.Intercom.Android.Sdk.Identity.Registration userRegistration)
		{
			const string __id = "registerIdentifiedUser.(Lio/intercom/android/sdk/identity/Registration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((userRegistration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userRegistration).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (userRegistration);
			}
		}

		[global::Android.Runtime.Register ("io/intercom/android/sdk/Intercom$Visibility", DoNotGenerateAcw=true)]
		public sealed partial class Visibility : global::Java.Lang.Enum {
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/Intercom$Visibility", typeof (Visibility));

			internal static new IntPtr class_ref {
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

			internal Visibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
