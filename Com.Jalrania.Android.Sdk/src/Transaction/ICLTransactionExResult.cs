using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Transaction {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.transaction']/interface[@name='CLTransactionExResult']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/transaction/CLTransactionExResult", "", "Com.Jalrania.Android.Sdk.Transaction.ICLTransactionExResultInvoker")]
	public partial interface ICLTransactionExResult : global::Android.Runtime.IJavaObject {
	}
}
