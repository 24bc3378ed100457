/*
 * Declares a Java callback interface with three no-argument methods for Bluetooth connect success,
 * connect failure and disconnect. Each Register attribute links the Java name and ()V signature to
 * a handler on IConnectStateListenerInvoker.
 */
using System;
using Android.Runtime;
using Android.Views;
using System.Linq.Expressions;

namespace Obrazo.Sdk.Lib.Interfaces
{
    [Register("obrazo/sdk/lib/interfaces/ConnectStateListener", "", "Obrazo.Sdk.Lib.Interfaces.IConnectStateListenerInvoker")]
    public interface IConnectStateListener : IJavaObject, IDisposable
    {
        [Register("onBluetoothConnectFailed", "()V", "GetOnBluetoothConnectFailedHandler:Obrazo.Sdk.Lib.Interfaces.IConnectStateListenerInvoker, MR5Binding")]
        void OnBluetoothConnectFailed();

        [Register("onBluetoothConnectSuccess", "()V", "GetOnBluetoothConnectSuccessHandler:Obrazo.Sdk.Lib.Interfaces.IConnectStateListenerInvoker, MR5Binding")]
        void OnBluetoothConnectSuccess();

        [Register("onBluetoothDisconnected", "()V", "GetOnBluetoothDisconnectedHandler:Obrazo.Sdk.Lib.Interfaces.IConnectStateListenerInvoker, MR5Binding")]
        void OnBluetoothDisconnected();
    }
}
