/*
 * Declares the managed face of a Java callback interface for Bluetooth scan, bond and connect
 * progress. Java code holding an implementation calls these methods. The connector string in each
 * Register attribute names a handler factory on IBluetoothListenerInvoker in the MR5Binding
 * assembly, which links the Java method to the managed implementation. Implementations must also
 * be Java objects, as the IJavaObject base requires.
 */
using System;
using Android.Runtime;
using Android.Views;
using System.Linq.Expressions;
using Obrazo.Sdk.Lib.Model;

namespace Obrazo.Sdk.Lib.Interfaces
{
    /// <summary>
    /// The third Register argument names the invoker type used when a Java-side implementation has
    /// to be wrapped for C#.
    /// </summary>
    [Register("obrazo/sdk/lib/interfaces/BluetoothListener", "", "Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker")]
    public interface IBluetoothListener : IJavaObject, IDisposable
    {
        [Register("onBluetoothDeviceBoundFailed", "()V", "GetOnBluetoothDeviceBoundFailedHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding")]
        void OnBluetoothDeviceBoundFailed();

        [Register("onBluetoothDeviceBoundSuccess", "()V", "GetOnBluetoothDeviceBoundSuccessHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding")]
        void OnBluetoothDeviceBoundSuccess();

        [Register("onBluetoothDeviceBounding", "()V", "GetOnBluetoothDeviceBoundingHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding")]
        void OnBluetoothDeviceBounding();

        [Register("onBluetoothDeviceConnectFailed", "()V", "GetOnBluetoothDeviceConnectFailedHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding")]
        void OnBluetoothDeviceConnectFailed();

        [Register("onBluetoothDeviceConnected", "()V", "GetOnBluetoothDeviceConnectedHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding")]
        void OnBluetoothDeviceConnected();

        [Register("onBluetoothDeviceConnecting", "()V", "GetOnBluetoothDeviceConnectingHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding")]
        void OnBluetoothDeviceConnecting();

        [Register("onBluetoothDeviceDisconnected", "()V", "GetOnBluetoothDeviceDisconnectedHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding")]
        void OnBluetoothDeviceDisconnected();

        /// <summary>
        /// This is the only callback here with an object argument; the Java item arrives as a
        /// DevItem wrapper.
        /// </summary>
        [Register("onBluetoothDeviceFound", "(Lmr5/sdk/lib/model/DevItem;)V", "GetOnBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_Handler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding")]
        void OnBluetoothDeviceFound(DevItem p0);

        [Register("onBluetoothDeviceScanOver", "()V", "GetOnBluetoothDeviceScanOverHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding")]
        void OnBluetoothDeviceScanOver();

        [Register("onBluetoothDeviceScaning", "()V", "GetOnBluetoothDeviceScaningHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding")]
        void OnBluetoothDeviceScaning();

        /// <summary>
        /// Receives one boolean (signature Z). Every other callback in this interface except
        /// OnBluetoothDeviceFound takes no arguments.
        /// </summary>
        [Register("onBluetoothState", "(Z)V", "GetOnBluetoothState_ZHandler:Obrazo.Sdk.Lib.Interfaces.IBluetoothListenerInvoker, MR5Binding")]
        void OnBluetoothState(bool p0);
    }
}
