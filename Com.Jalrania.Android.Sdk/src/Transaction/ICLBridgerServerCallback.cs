using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Transaction {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.transaction']/interface[@name='CLBridgerServerCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/transaction/CLBridgerServerCallback", "", "Com.Jalrania.Android.Sdk.Transaction.ICLBridgerServerCallbackInvoker")]
	public partial interface ICLBridgerServerCallback : global::Android.Runtime.IJavaObject {
	}
}
