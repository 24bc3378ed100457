/*
 * Declares a Java callback interface whose single method, onDataReceived, takes no arguments, so
 * no data travels with the call itself.
 */
using System;
using Android.Runtime;
using Android.Views;
using System.Linq.Expressions;

namespace Obrazo.Sdk.Lib.Interfaces
{
    [Register("obrazo/sdk/lib/interfaces/DataListener", "", "Obrazo.Sdk.Lib.Interfaces.IDataListenerInvoker")]
    public interface IDataListener : IJavaObject, IDisposable
    {
        [Register("onDataReceived", "()V", "GetOnDataReceivedHandler:Obrazo.Sdk.Lib.Interfaces.IDataListenerInvoker, MR5Binding")]
        void OnDataReceived();
    }
}
