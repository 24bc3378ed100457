/*
 * Declares the managed form of a Java interface, registered under its JNI name, with eight void
 * methods that take nothing, a CLDimoResponse, a CLPayment or a Bitmap, so managed and Java code
 * can call each other's implementations.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Dimo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='ICLDimoHandler']"
	[global::Android.Runtime.Register("com/jalrania/android/sdk/payment/dimo/ICLDimoHandler", DoNotGenerateAcw=true)]
	public partial interface ICLDimoHandler : global::Android.Runtime.IJavaObject
	{
		void DoStopDimoHandler();
		
		void DoStartDimoHandler();
		
		void DoResumeDimoHandler();
		
		void DoCancelDimo(CLDimoResponse p0);
		
		void DoCheckDimoStatus(CLDimoResponse p0);
		
		void DoPrintQR(global::Android.Graphics.Bitmap p0);
		
		void DoPrintDimo(CLDimoResponse p0);
		
		void DoProceedDimoPayment(CLPayment p0);
		
	}
}
