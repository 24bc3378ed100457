using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Identity {

	// Peer of the Java class io.intercom.android.sdk.identity.Registration: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/android/sdk/identity/Registration", DoNotGenerateAcw=true)]
	public partial class Registration : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/identity/Registration", typeof (Registration));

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

		protected Registration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='Registration']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lio/intercom/android/sdk/identity/Registration;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Identity.Registration Create ()
		{
			const string __id = "create.()Lio/intercom/android/sdk/identity/Registration;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.Registration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='Registration']/method[@name='withEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withEmail", "(Ljava/lang/String;)Lio/intercom/android/sdk/identity/Registration;", "")]
		public unsafe global::IO.Intercom.Android.Sdk.Identity.Registration WithEmail (string email)
		{
			const string __id = "withEmail.(Ljava/lang/String;)Lio/intercom/android/sdk/identity/Registration;";
			IntPtr native_email = JNIEnv.NewString (email);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_email);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.Registration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_email);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='Registration']/method[@name='withUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withUserId", "(Ljava/lang/String;)Lio/intercom/android/sdk/identity/Registration;", "")]
		public unsafe global::IO.Intercom.Android.Sdk.Identity.Registration WithUserId (string userId)
		{
			const string __id = "withUserId.(Ljava/lang/String;)Lio/intercom/android/sdk/identity/Registration;";
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.Registration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}
	}
}
