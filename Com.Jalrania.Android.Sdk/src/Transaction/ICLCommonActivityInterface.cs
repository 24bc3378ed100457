using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Transaction {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.transaction']/interface[@name='CLCommonActivityInterface']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/transaction/CLCommonActivityInterface", "", "Com.Jalrania.Android.Sdk.Transaction.ICLCommonActivityInterfaceInvoker")]
	public partial interface ICLCommonActivityInterface : global::Android.Runtime.IJavaObject {
	}
}
