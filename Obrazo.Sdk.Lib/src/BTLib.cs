using System;
using Android.Runtime;
using Java.Interop;

namespace Obrazo.Sdk.Lib {

	// Metadata.xml XPath class reference: path="/api/package[@name='obrazo.sdk.lib']/class[@name='BTLib']"
	[global::Android.Runtime.Register ("obrazo/sdk/lib/BTLib", DoNotGenerateAcw=true)]
	public class BTLib : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("obrazo/sdk/lib/BTLib", typeof (BTLib));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BTLib (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obrazo.sdk.lib']/class[@name='BTLib']/constructor[@name='BTLib' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Z)V", "")]
		public unsafe BTLib (global::Android.Content.Context p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Z)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("btStart", "()V", "")]
		public unsafe void BtStart ()
		{
			const string __id = "btStart.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("btStop", "()V", "")]
		public unsafe void BtStop ()
		{
			const string __id = "btStop.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("cmdMifareAuth", "(Ljava/lang/String;ILjava/lang/String;I)V", "")]
		public unsafe void CmdMifareAuth (string p0, int p1, string p2, int p3)
		{
			const string __id = "cmdMifareAuth.(Ljava/lang/String;ILjava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		[Register ("cmdMifareReadBlock", "(II)V", "")]
		public unsafe void CmdMifareReadBlock (int p0, int p1)
		{
			const string __id = "cmdMifareReadBlock.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[Register ("cmdMifareWriteBlock", "(ILjava/lang/String;I)V", "")]
		public unsafe void CmdMifareWriteBlock (int p0, string p1, int p2)
		{
			const string __id = "cmdMifareWriteBlock.(ILjava/lang/String;I)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("cmdPICCActivate", "(I)V", "")]
		public unsafe void CmdPICCActivate (int p0)
		{
			const string __id = "cmdPICCActivate.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[Register ("connectBTDeviceByAddress", "(Ljava/lang/String;)V", "")]
		public unsafe void ConnectBTDeviceByAddress (string p0)
		{
			const string __id = "connectBTDeviceByAddress.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("disconnectBTDevice", "()V", "")]
		public unsafe void DisconnectBTDevice ()
		{
			const string __id = "disconnectBTDevice.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("setBTListener", "(Lobrazo/sdk/lib/interfaces/BluetoothListener;)V", "")]
		public unsafe void SetBTListener (global::Obrazo.Sdk.Lib.Interfaces.IBluetoothListener p0)
		{
			const string __id = "setBTListener.(Lobrazo/sdk/lib/interfaces/BluetoothListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("setCommandListener", "(Lobrazo/sdk/lib/interfaces/CommandListener;)V", "")]
		public unsafe void SetCommandListener (global::Obrazo.Sdk.Lib.Interfaces.ICommandListener p0)
		{
			const string __id = "setCommandListener.(Lobrazo/sdk/lib/interfaces/CommandListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("setCommandTimeoutListener", "(Lobrazo/sdk/lib/interfaces/TimeoutListener;)V", "")]
		public unsafe void SetCommandTimeoutListener (global::Obrazo.Sdk.Lib.Interfaces.ITimeoutListener p0)
		{
			const string __id = "setCommandTimeoutListener.(Lobrazo/sdk/lib/interfaces/TimeoutListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
