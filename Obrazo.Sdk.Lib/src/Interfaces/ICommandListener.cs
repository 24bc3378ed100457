/*
 * Declares the managed face of a Java command callback interface. Its Register attributes tie each
 * method to a Java name, a JNI signature and a handler factory on ICommandListenerInvoker in the
 * MR5Binding assembly. Every callback begins with a boolean, except onReaderResponse and
 * onSDKResponse, which begin with an int. Some callbacks add one or more strings. The JNI
 * signatures fix parameter order, so the C# parameters must keep that order.
 */
using System;
using Android.Runtime;
using Android.Views;
using System.Linq.Expressions;

namespace Obrazo.Sdk.Lib.Interfaces
{
    /// <summary>
    /// Register ties this interface to its Java name and to ICommandListenerInvoker, which is used
    /// to wrap Java implementations.
    /// </summary>
    [Register("obrazo/sdk/lib/interfaces/CommandListener", "", "Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker")]
    public interface ICommandListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// Takes a boolean and then one string, the same shape used by the version, serial-number,
        /// status and access callbacks.
        /// </summary>
        [Register("onDetectBattery", "(ZLjava/lang/String;)V", "GetOnDetectBattery_ZLjava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnDetectBattery(bool p0, string p1);

        /// <summary>
        /// Signature Z followed by four Strings: one boolean, then p1 to p4 in Java order.
        /// </summary>
        [Register("onGetCardInfo", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnGetCardInfo_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnGetCardInfo(bool p0, string p1, string p2, string p3, string p4);

        [Register("onGetReaderSN", "(ZLjava/lang/String;)V", "GetOnGetReaderSN_ZLjava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnGetReaderSN(bool p0, string p1);

        [Register("onGetVersion", "(ZLjava/lang/String;)V", "GetOnGetVersion_ZLjava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnGetVersion(bool p0, string p1);

        /// <summary>
        /// onICCAccess and onPICCAccess share the boolean-plus-string signature.
        /// </summary>
        [Register("onICCAccess", "(ZLjava/lang/String;)V", "GetOnICCAccess_ZLjava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnICCAccess(bool p0, string p1);

        /// <summary>
        /// Unlike onICCPowerOn, the power-off callback passes only the boolean (signature Z), with
        /// no string.
        /// </summary>
        [Register("onICCPowerOff", "(Z)V", "GetOnICCPowerOff_ZHandler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnICCPowerOff(bool p0);

        [Register("onICCPowerOn", "(ZLjava/lang/String;)V", "GetOnICCPowerOn_ZLjava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnICCPowerOn(bool p0, string p1);

        [Register("onICCStatus", "(ZLjava/lang/String;)V", "GetOnICCStatus_ZLjava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnICCStatus(bool p0, string p1);

        /// <summary>
        /// The auth, increment, decrement and write-block callbacks carry only a boolean, while
        /// read-block adds a string.
        /// </summary>
        [Register("onMifareAuth", "(Z)V", "GetOnMifareAuth_ZHandler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnMifareAuth(bool p0);

        [Register("onMifareDecrement", "(Z)V", "GetOnMifareDecrement_ZHandler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnMifareDecrement(bool p0);

        [Register("onMifareIncrement", "(Z)V", "GetOnMifareIncrement_ZHandler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnMifareIncrement(bool p0);

        [Register("onMifareReadBlock", "(ZLjava/lang/String;)V", "GetOnMifareReadBlock_ZLjava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnMifareReadBlock(bool p0, string p1);

        [Register("onMifareWriteBlock", "(Z)V", "GetOnMifareWriteBlock_ZHandler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnMifareWriteBlock(bool p0);

        /// <summary>
        /// Every PICC callback passes a boolean and a string except onPICCDeactivate, which passes
        /// only the boolean.
        /// </summary>
        [Register("onPICCAccess", "(ZLjava/lang/String;)V", "GetOnPICCAccess_ZLjava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnPICCAccess(bool p0, string p1);

        [Register("onPICCActivate", "(ZLjava/lang/String;)V", "GetOnPICCActivate_ZLjava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnPICCActivate(bool p0, string p1);

        [Register("onPICCDeactivate", "(Z)V", "GetOnPICCDeactivate_ZHandler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnPICCDeactivate(bool p0);

        [Register("onPICCRate", "(ZLjava/lang/String;)V", "GetOnPICCRate_ZLjava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnPICCRate(bool p0, string p1);

        [Register("onReaderResponse", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnReaderResponse_ILjava_lang_String_Ljava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnReaderResponse(int p0, string p1, string p2);

        /// <summary>
        /// Has the same shape as onReaderResponse: one int and two strings.
        /// </summary>
        [Register("onSDKResponse", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnSDKResponse_ILjava_lang_String_Ljava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnSDKResponse(int p0, string p1, string p2);

        /// <summary>
        /// Every setter callback from here to the end takes a single boolean.
        /// </summary>
        [Register("onSetBluetoothDeviceName", "(Z)V", "GetOnSetBluetoothDeviceName_ZHandler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnSetBluetoothDeviceName(bool p0);

        [Register("onSetICCPort", "(Z)V", "GetOnSetICCPort_ZHandler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnSetICCPort(bool p0);

        [Register("onSetReaderSN", "(Z)V", "GetOnSetReaderSN_ZHandler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnSetReaderSN(bool p0);

        [Register("onSetSleepTimer", "(Z)V", "GetOnSetSleepTimer_ZHandler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnSetSleepTimer(bool p0);

        [Register("onSetUseVersion", "(Z)V", "GetOnSetUseVersion_ZHandler:Obrazo.Sdk.Lib.Interfaces.ICommandListenerInvoker, MR5Binding")]
        void OnSetUseVersion(bool p0);
    }
}
