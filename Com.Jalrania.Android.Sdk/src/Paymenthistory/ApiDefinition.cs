using System;

using Android.Runtime;
using Android.Views;
using Java.Interop;
using System.Collections.Generic;
using Android.Graphics;
using Android.Hardware.Usb;
using Com.Jalrania.Android.Sdk.Payment;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Printing;
using Com.Jalrania.Android.Sdk.Imagehandler;
using Com.Jalrania.Android.Sdk.Sendreceipt;
using Com.Jalrania.Android.Sdk.Model;
using Com.Jalrania.Android.Sdk.Service;
using Com.Jalrania.Android.Sdk.Bean;
using Com.Jalrania.Android.Sdk.Settlement;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Paymenthistory;
using Com.Jalrania.Android.Sdk.Paymenthistorydetail;
using Com.Jalrania.Android.Sdk.Signaturepad.Views;
using Com.Hoho.Android.Usbserial.Driver;
using Java.Net;

namespace Com.Jalrania.Android.Sdk.Paymenthistory
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='CLPaymentHistoryHandlerCallback']"
    [Register("com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryHandlerCallback", "", "Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallbackInvoker")]
    public interface ICLPaymentHistoryHandlerCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// Each Register attribute gives three things: the Java method name, its JNI signature, and
        /// a connector of the form "handler:invoker type, assembly". The connector's assembly part
        /// is VallaBex. Renaming the assembly or the Invoker type without updating these strings
        /// stops Java callbacks from reaching managed code.
        /// </summary>
        [Register("onTransHistoryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallbackInvoker, VallaBex")]
        void OnTransHistoryError(CLErrorResponse p0);

        /// <summary>
        /// The handler name in the connector encodes the JNI signature. If the Java parameter type
        /// changes, the signature string and the handler name must change together.
        /// </summary>
        [Register("onTransHistorySuccess", "(Lcom/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse;)V", "GetOnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallbackInvoker, VallaBex")]
        void OnTransHistorySuccess(CLPaymentHistoryResponse p0);

    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='CLPaymentHistoryService']"
    [Register("com/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryService", "", "Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryServiceInvoker")]
    public interface ICLPaymentHistoryService : IJavaObject, IDisposable
    {
        [Register("onSalesHistoryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryServiceInvoker, VallaBex")]
        void OnSalesHistoryError(CLErrorResponse p0);

        [Register("onSalesHistorySuccess", "(Lcom/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse;)V", "GetOnSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryServiceInvoker, VallaBex")]
        void OnSalesHistorySuccess(CLPaymentHistoryResponse p0);

    }
}

namespace Com.Jalrania.Android.Sdk.Paymenthistorydetail
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/interface[@name='CLPaymentHistoryDetailHandler']"
    [Register("com/jalrania/android/sdk/paymenthistorydetail/ICLPaymentHistoryDetailHandler", "", "Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerInvoker")]
    public interface ICLPaymentHistoryDetailHandler : IJavaObject, IDisposable
    {
        /// <summary>
        /// This takes a single Java string and returns void. Any result is delivered through the
        /// callback interfaces rather than a return value.
        /// </summary>
        [Register("doGetSalesHistoryDetail", "(Ljava/lang/String;)V", "GetDoGetSalesHistoryDetail_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerInvoker, VallaBex")]
        void DoGetSalesHistoryDetail(string p0);

    }

#if false // repeat of ICLPaymentHistoryDetailHandlerCallback in Paymenthistorydetail/CLPaymentHistoryDetailResponse.cs, which also holds its invoker
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/interface[@name='CLPaymentHistoryDetailHandlerCallback']"
    [Register("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailHandlerCallback", "", "Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallbackInvoker")]
    public interface ICLPaymentHistoryDetailHandlerCallback : IJavaObject, IDisposable
    {
        [Register("onTransHistoryDetailError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallbackInvoker, VallaBex")]
        void OnTransHistoryDetailError(CLErrorResponse p0);

        /// <summary>
        /// Success delivers two values, a string and a CLPaymentHistoryDetailResponse, in that
        /// order as given in the signature. The parameter order must stay aligned with the Java
        /// method.
        /// </summary>
        [Register("onTransHistoryDetailSuccess", "(Ljava/lang/String;Lcom/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse;)V", "GetOnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallbackInvoker, VallaBex")]
        void OnTransHistoryDetailSuccess(string p0, CLPaymentHistoryDetailResponse p1);

    }
#endif

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/interface[@name='CLPaymentHistoryDetailService']"
    [Register("com/jalrania/android/sdk/paymenthistorydetail/ICLPaymentHistoryDetailService", "", "Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailServiceInvoker")]
    public interface ICLPaymentHistoryDetailService : IJavaObject, IDisposable
    {
        [Register("onSalesHistoryDetailError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailServiceInvoker, VallaBex")]
        void OnSalesHistoryDetailError(CLErrorResponse p0);

        [Register("onSalesHistoryDetailSuccess", "(Lcom/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse;)V", "GetOnSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailServiceInvoker, VallaBex")]
        void OnSalesHistoryDetailSuccess(CLPaymentHistoryDetailResponse p0);

        [Register("onSalesHistoryImageError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailServiceInvoker, VallaBex")]
        void OnSalesHistoryImageError(CLErrorResponse p0);

        /// <summary>
        /// The image result uses CLDownloadImageResponse from the imagehandler package.
        /// </summary>
        [Register("onSalesHistoryImageSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailServiceInvoker, VallaBex")]
        void OnSalesHistoryImageSuccess(CLDownloadImageResponse p0);

    }
}

namespace Com.Jalrania.Android.Sdk.Printing
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrinterService']"
    [Register("com/jalrania/android/sdk/printing/ICLPrinterService", "", "Com.Jalrania.Android.Sdk.Printing.ICLPrinterServiceInvoker")]
    public interface ICLPrinterService : IJavaObject, IDisposable
    {
        [Register("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Printing.ICLPrinterServiceInvoker, VallaBex")]
        void OnPrintingError(CLErrorResponse p0);

        /// <summary>
        /// Success carries a CLPrinterCompanion from the companion.printer package, not a
        /// printing-package type.
        /// </summary>
        [Register("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Printing.ICLPrinterServiceInvoker, VallaBex")]
        void OnPrintingSuccess(CLPrinterCompanion p0);

    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrintingHandler']"
    [Register("com/jalrania/android/sdk/printing/ICLPrintingHandler", "", "Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker")]
    public interface ICLPrintingHandler : IJavaObject, IDisposable
    {
        [Register("doCheckPrinterCompanion", "()V", "GetDoCheckPrinterCompanionHandler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
        void DoCheckPrinterCompanion();

        [Register("doClosePrinterConnection", "()V", "GetDoClosePrinterConnectionHandler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
        void DoClosePrinterConnection();

        /// <summary>
        /// The ICLPrinterService passed here is the object on which OnPrintingError and
        /// OnPrintingSuccess are invoked.
        /// </summary>
        [Register("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/printing/ICLPrinterService;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_Handler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
        void DoInitPrinterConnection(ICLPrinterService p0);

        /// <summary>
        /// The CLPaymentResponse here is the same Java type that DoSendReceipt takes.
        /// </summary>
        [Register("doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
        void DoPrint(CLPaymentResponse p0);

        /// <summary>
        /// The Java method takes a java.util.ArrayList, as the "(Ljava/util/ArrayList;)V" signature
        /// shows, but the managed side receives an IList of CLPrintObject. The list is marshalled
        /// across the JNI boundary. Keep the signature string naming ArrayList even if the managed
        /// parameter type changes, or the method lookup will fail.
        /// </summary>
        [Register("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
        void DoPrintFreeText(IList<CLPrintObject> p0);

        /// <summary>
        /// The bitmap is passed as android.graphics.Bitmap. The fully qualified global:: name
        /// avoids a clash with the Com.Jalrania.Android namespace.
        /// </summary>
        [Register("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
        void DoPrintQR(global::Android.Graphics.Bitmap p0);

        [Register("doUnregisterPrinterReceiver", "()V", "GetDoUnregisterPrinterReceiverHandler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
        void DoUnregisterPrinterReceiver();

    }
}

namespace Com.Jalrania.Android.Sdk.Sendreceipt
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptHandler']"
    [Register("com/jalrania/android/sdk/sendreceipt/ICLSendReceiptHandler", "", "Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerInvoker")]
    public interface ICLSendReceiptHandler : IJavaObject, IDisposable
    {
        /// <summary>
        /// DoSendReceipt takes the same CLPaymentResponse type as DoPrint.
        /// </summary>
        [Register("doSendReceipt", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerInvoker, VallaBex")]
        void DoSendReceipt(CLPaymentResponse p0);

    }

#if false // repeat of ICLSendReceiptHandlerCallback in Sendreceipt/ICLSendReceiptHandlerCallback.cs, which also holds its invoker
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptHandlerCallback']"
    [Register("com/jalrania/android/sdk/sendreceipt/CLSendReceiptHandlerCallback", "", "Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallbackInvoker")]
    public interface ICLSendReceiptHandlerCallback : IJavaObject, IDisposable
    {
        [Register("onSendReceiptError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallbackInvoker, VallaBex")]
        void OnSendReceiptError(CLErrorResponse p0);

        [Register("onSendReceiptSuccess", "(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V", "GetOnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_Handler:Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallbackInvoker, VallaBex")]
        void OnSendReceiptSuccess(CLSendReceiptResponse p0);

    }
#endif

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptService']"
    [Register("com/jalrania/android/sdk/sendreceipt/ICLSendReceiptService", "", "Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptServiceInvoker")]
    public interface ICLSendReceiptService : IJavaObject, IDisposable
    {
        [Register("onSendReceiptError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptServiceInvoker, VallaBex")]
        void OnSendReceiptError(CLErrorResponse p0);

        [Register("onSendReceiptSuccess", "(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V", "GetOnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_Handler:Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptServiceInvoker, VallaBex")]
        void OnSendReceiptSuccess(CLSendReceiptResponse p0);

    }
}

namespace Com.Jalrania.Android.Sdk.Service
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.service']/interface[@name='CLJsonHttpReceiver']"
    [Register("com/jalrania/android/sdk/service/ICLJsonHttpReceiver", "", "Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiverInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] {"T"})]
    public interface ICLJsonHttpReceiver : IJavaObject, IDisposable
    {
        // The Java interface is generic in T, but the bound method is not generic on the managed
        // side. It receives CLJsonHttpResult as the erased Java type.
        [Register("onJsonHttpResult", "(Lcom/jalrania/android/sdk/service/CLJsonHttpResult;)V", "GetOnJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_Handler:Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiverInvoker, VallaBex")]
        void OnJsonHttpResult(CLJsonHttpResult p0);

    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.service']/interface[@name='CLJsonHttpUtil']"
    [Register("com/jalrania/android/sdk/service/ICLJsonHttpUtil", "", "Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtilInvoker")]
    public interface ICLJsonHttpUtil : IJavaObject, IDisposable
    {
        /// <summary>
        /// JavaTypeParameters records the Java type parameter T, which Java erases. The signature
        /// therefore names only raw types: two strings, a JSONServiceDTO, a CLKeyJCE and an
        /// ICLJsonHttpReceiver. The receiver passed in is the object that gets OnJsonHttpResult.
        /// </summary>
        [Register("postAsObjectAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/model/CLKeyJCE;Lcom/jalrania/android/sdk/service/ICLJsonHttpReceiver;)V", "GetPostAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_Handler:Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtilInvoker, VallaBex")]
        [global::Java.Interop.JavaTypeParameters(new string[] {"T"})]
        void PostAsObjectAsync(string p0, string p1, JSONServiceDTO p2, CLKeyJCE p3, ICLJsonHttpReceiver p4);

        /// <summary>
        /// This is the two-string form. Like PostAsObjectAsync, it reports through the
        /// ICLJsonHttpReceiver argument, so that receiver must stay reachable until the call
        /// returns its result.
        /// </summary>
        [Register("postAsStringAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/service/ICLJsonHttpReceiver;)V", "GetPostAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_Handler:Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtilInvoker, VallaBex")]
        [global::Java.Interop.JavaTypeParameters(new string[] {"T"})]
        void PostAsStringAsync(string p0, string p1, ICLJsonHttpReceiver p2);

    }
}


namespace Com.Jalrania.Android.Sdk.Settlement
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='CLSettlementHandler']"
    [Register("com/jalrania/android/sdk/settlement/ICLSettlementHandler", "", "Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandlerInvoker")]
    public interface ICLSettlementHandler : IJavaObject, IDisposable
    {
        /// <summary>
        /// Both arguments are Java strings, matching the "(Ljava/lang/String;Ljava/lang/String;)V"
        /// signature.
        /// </summary>
        [Register("doSettlement", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDoSettlement_Ljava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandlerInvoker, VallaBex")]
        void DoSettlement(string p0, string p1);

    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='CLSettlementHandlerCallback']"
    [Register("com/jalrania/android/sdk/settlement/CLSettlementHandlerCallback", "", "Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandlerCallbackInvoker")]
    public interface ICLSettlementHandlerCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// The settlement callback reports through a single method taking the base CLResponse type.
        /// There is no separate error method here.
        /// </summary>
        [Register("onGetSettlementResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandlerCallbackInvoker, VallaBex")]
        void OnGetSettlementResponse(CLResponse p0);

    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='CLSettlementService']"
    [Register("com/jalrania/android/sdk/settlement/ICLSettlementService", "", "Com.Jalrania.Android.Sdk.Settlement.ICLSettlementServiceInvoker")]
    public interface ICLSettlementService : IJavaObject, IDisposable
    {
        [Register("onGetSettlementError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Settlement.ICLSettlementServiceInvoker, VallaBex")]
        void OnGetSettlementError(CLErrorResponse p0);

        /// <summary>
        /// The success result is also typed as the base CLResponse.
        /// </summary>
        [Register("onGetSettlementSuccess", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.Settlement.ICLSettlementServiceInvoker, VallaBex")]
        void OnGetSettlementSuccess(CLResponse p0);

    }
}


namespace Com.Jalrania.Android.Sdk.Signaturepad.Views
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/interface[@name='OnSignedListener']"
    [Register("com/jalrania/android/sdk/signaturepad/views/OnSignedListener", "", "Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerInvoker")]
    public interface IOnSignedListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// All three listener methods take no arguments and return void, as the "()V" signatures
        /// show.
        /// </summary>
        [Register("onClear", "()V", "GetOnClearHandler:Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerInvoker, VallaBex")]
        void OnClear();

        [Register("onSigned", "()V", "GetOnSignedHandler:Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerInvoker, VallaBex")]
        void OnSigned();

        [Register("onStartSigning", "()V", "GetOnStartSigningHandler:Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerInvoker, VallaBex")]
        void OnStartSigning();

    }
}

namespace Com.Hoho.Android.Usbserial.Driver
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.hoho.android.usbserial.driver']/interface[@name='UsbSerialDriver']"
    [Register("com/hoho/android/usbserial/driver/UsbSerialDriver", "", "Com.Hoho.Android.Usbserial.Driver.IUsbSerialDriverInvoker")]
    public interface IUsbSerialDriver : IJavaObject, IDisposable
    {
        UsbDevice Device
        {
            // The Register attribute sits on the getter because the Java method getDevice is
            // surfaced as the managed property Device. Moving the attribute off the get accessor
            // loses the binding.
            [Register("getDevice", "()Landroid/hardware/usb/UsbDevice;", "GetGetDeviceHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialDriverInvoker, VallaBex")]
            get;
        }

        IList<IUsbSerialPort> Ports
        {
            // The Java getPorts returns java.util.List, as the "()Ljava/util/List;" signature
            // shows, and it is exposed as an IList of IUsbSerialPort. Each element is bound
            // through the IUsbSerialPort interface.
            [Register("getPorts", "()Ljava/util/List;", "GetGetPortsHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialDriverInvoker, VallaBex")]
            get;
        }

    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.hoho.android.usbserial.driver']/interface[@name='UsbSerialPort']"
    [Register("com/hoho/android/usbserial/driver/UsbSerialPort", "", "Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker")]
    public interface IUsbSerialPort : IJavaObject, IDisposable
    {
        /// <summary>
        /// Close has the signature "()V", so it takes no arguments and returns nothing.
        /// </summary>
        [Register("close", "()V", "GetCloseHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker, VallaBex")]
        void Close();

        IUsbSerialDriver Driver
        {
            // This is the getter for the Java getDriver. It returns the UsbSerialDriver interface,
            // so a port and its driver can each reach the other.
            [Register("getDriver", "()Lcom/hoho/android/usbserial/driver/UsbSerialDriver;", "GetGetDriverHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker, VallaBex")]
            get;
        }

        /// <summary>
        /// Open takes the Android UsbDeviceConnection as its only argument, matching the
        /// "(Landroid/hardware/usb/UsbDeviceConnection;)V" signature.
        /// </summary>
        [Register("open", "(Landroid/hardware/usb/UsbDeviceConnection;)V", "GetOpen_Landroid_hardware_usb_UsbDeviceConnection_Handler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker, VallaBex")]
        void Open(UsbDeviceConnection p0);

        /// <summary>
        /// The signature "(ZZ)Z" maps two Java booleans to a boolean result, so both managed
        /// parameters and the return value must stay bool.
        /// </summary>
        [Register("purgeHwBuffers", "(ZZ)Z", "GetPurgeHwBuffers_ZZHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker, VallaBex")]
        bool PurgeHwBuffers(bool p0, bool p1);

        /// <summary>
        /// The signature "([BI)I" is a Java byte array plus an int, returning an int. The managed
        /// byte[] is marshalled to a Java array for the call. The returned int is passed back
        /// unchanged from the Java implementation.
        /// </summary>
        [Register("read", "([BI)I", "GetRead_arrayBIHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker, VallaBex")]
        int Read(byte[] p0, int p1);

        /// <summary>
        /// This has the same "([BI)I" shape as Read, with a byte[] buffer and an int in and an int
        /// out. Changing either parameter type breaks the match with the Java method.
        /// </summary>
        [Register("write", "([BI)I", "GetWrite_arrayBIHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker, VallaBex")]
        int Write(byte[] p0, int p1);
    }
}
