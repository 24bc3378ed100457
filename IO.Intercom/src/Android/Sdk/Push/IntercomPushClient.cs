using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Push {

	// Peer of the Java class io.intercom.android.sdk.push.IntercomPushClient: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/android/sdk/push/IntercomPushClient", DoNotGenerateAcw=true)]
	public partial class IntercomPushClient : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/push/IntercomPushClient", typeof (IntercomPushClient));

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

		protected IntercomPushClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.push']/class[@name='IntercomPushClient']/constructor[@name='IntercomPushClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IntercomPushClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.push']/class[@name='IntercomPushClient']/method[@name='handlePush' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("handlePush", "(Landroid/app/Application;Ljava/util/Map;)V", "")]
		public unsafe void HandlePush (global::Android.App.Application application, global::System.Collections.Generic.IDictionary<string, string> message)
		{
			const string __id = "handlePush.(Landroid/app/Application;Ljava/util/Map;)V";
			IntPtr native_message = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (application);
				global::System.GC.KeepAlive (message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.push']/class[@name='IntercomPushClient']/method[@name='isIntercomPush' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("isIntercomPush", "(Ljava/util/Map;)Z", "")]
		public unsafe bool IsIntercomPush (global::System.Collections.Generic.IDictionary<string, string> message)
		{
			const string __id = "isIntercomPush.(Ljava/util/Map;)Z";
			IntPtr native_message = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.push']/class[@name='IntercomPushClient']/method[@name='sendTokenToIntercom' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendTokenToIntercom", "(Landroid/app/Application;Ljava/lang/String;)V", "")]
		public unsafe void SendTokenToIntercom (global::Android.App.Application application, string token)
		{
			const string __id = "sendTokenToIntercom.(Landroid/app/Application;Ljava/lang/String;)V";
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue (native_token);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				global::System.GC.KeepAlive (application);
			}
		}
	}
}
