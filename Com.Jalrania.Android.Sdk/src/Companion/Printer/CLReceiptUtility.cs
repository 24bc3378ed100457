/*
 * Exposes the static receipt-building methods of the Java class CLReceiptUtility to C#. Each
 * method turns its managed arguments into JNI argument values and invokes the matching static Java
 * method by its signature string through the shared _members table. The Java byte array that comes
 * back is converted into a managed byte[]. Arguments that need a fresh JNI local reference, the
 * string and the list, get one before the call and release it in a finally block. Wrapped object
 * arguments are kept alive until the Java call has returned. There is no public constructor, so
 * callers use the static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Printer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLReceiptUtility']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/CLReceiptUtility", DoNotGenerateAcw=true)]
	public class CLReceiptUtility : global::Java.Lang.Object {
		/// <summary>
		/// Per-class lookup table for the Java class; it resolves each static method from the
		/// name-and-signature key in __id and caches the ID, so the class name here must match the
		/// Register attribute above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/companion/printer/CLReceiptUtility", typeof (CLReceiptUtility));

		/// <summary>
		/// Hides the base class_ref so code asking for the class handle gets CLReceiptUtility's
		/// Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java and managed types to the base
		/// Object; none of the static methods below reads them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor; the runtime uses it to wrap an existing Java reference, and since
		/// every receipt method here is static, no instance is needed to call them.
		/// </summary>
		protected CLReceiptUtility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLReceiptUtility']/method[@name='genReceiptCash' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[global::Android.Runtime.Register ("genReceiptCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)[B", "")]
		public static unsafe byte[] GenReceiptCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
		{
			// Key format is the Java name, a dot, then the JNI signature: one CLPaymentResponse
			// parameter and [B, a Java byte array, as the return type; _members finds the method
			// by this exact text, so it must track any change to the Java method.
			const string __id = "genReceiptCash.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)[B";
		// One slot per parameter in the signature; the array lives on the stack only for this
		// call.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null transaction reaches Java as a null reference instead of failing here.
		__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
		// Static call: no instance handle is passed, only the argument array, and the result comes
		// back as a local reference.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		// GetArray reads the returned Java byte array into a managed byte[], and TransferLocalRef
		// lets it delete the local reference afterwards, so repeated receipt calls do not fill the
		// JNI local reference table.
		var __r = (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		// The argument slot holds only the raw handle, so the wrapper must stay reachable until
		// this point; otherwise the collector could finalize it and release the Java object while
		// Java is still using it.
		GC.KeepAlive (transaction);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLReceiptUtility']/method[@name='genReceiptDimo' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("genReceiptDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public static unsafe byte[] GenReceiptDimo (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			// Signature (L...CLPaymentResponse;Z)[B has two parameters, so two slots are
			// allocated, the second being a Java boolean (Z).
			const string __id = "genReceiptDimo.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
		// A bool needs no reference handling, so only transaction is kept alive below.
		__args [1] = new JniArgumentValue (isVoid);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		var __r = (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		GC.KeepAlive (transaction);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLReceiptUtility']/method[@name='genReceiptFreeText' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.jalrania.android.sdk.model.CLPrintObject>']]"
		[global::Android.Runtime.Register ("genReceiptFreeText", "(Ljava/util/ArrayList;)[B", "")]
		public static unsafe byte[] GenReceiptFreeText (global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText)
		{
			// The Java method declares a java.util.ArrayList parameter, so the signature names
			// ArrayList, while C# callers may pass any IList of CLPrintObject.
			const string __id = "genReceiptFreeText.(Ljava/util/ArrayList;)[B";
		// Builds a Java list local reference from the managed list before the call; unlike the
		// borrowed wrapper handles elsewhere, this reference is owned here and must be deleted by
		// this method.
		IntPtr native_freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (freeText);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_freeText);
			// An exception thrown by the Java method surfaces here as a managed exception, and the
			// finally block below still frees the list reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			GC.KeepAlive (freeText);
			return __r;
		} finally {
				// Runs on every exit path, so the local reference made for the list never outlives
				// the method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freeText);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLReceiptUtility']/method[@name='genReceiptNonCashBNI' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("genReceiptNonCashBNI", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public static unsafe byte[] GenReceiptNonCashBNI (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			// Four parameters, in order Context, String, CLPaymentResponse and Z (boolean); the
			// four slots filled below must follow the same order, or the Java method would receive
			// mismatched arguments.
			const string __id = "genReceiptNonCashBNI.(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B";
		// Converts bLForPrint into a new Java string local reference; as with the list above, this
		// method owns it and releases it in the finally block.
		IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// activity and transaction are passed as borrowed handles of their wrappers, and a
			// null argument becomes a null Java reference.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (native_bLForPrint);
			__args [2] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
			__args [3] = new JniArgumentValue (isVoid);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Only the two wrapper arguments need KeepAlive, because the string reference is held
			// directly in native_bLForPrint until the finally block deletes it.
			GC.KeepAlive (activity);
			GC.KeepAlive (transaction);
			return __r;
		} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bLForPrint);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLReceiptUtility']/method[@name='genReceiptNonCashMandiri' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("genReceiptNonCashMandiri", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public static unsafe byte[] GenReceiptNonCashMandiri (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			// Same argument layout and reference handling as the method above; only the Java
			// method name in __id differs.
			const string __id = "genReceiptNonCashMandiri.(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B";
		// A new Java string reference is created on each call, even for a repeated bLForPrint
		// value, and freed before returning.
		IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (native_bLForPrint);
			__args [2] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
			__args [3] = new JniArgumentValue (isVoid);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			GC.KeepAlive (activity);
			GC.KeepAlive (transaction);
			return __r;
		} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bLForPrint);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLReceiptUtility']/method[@name='genReceiptNonCashMaybank' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("genReceiptNonCashMaybank", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public static unsafe byte[] GenReceiptNonCashMaybank (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			// Same four-slot layout as the methods above, with only the Java method name changed.
			const string __id = "genReceiptNonCashMaybank.(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B";
		IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (native_bLForPrint);
			__args [2] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
			// isVoid goes in the last slot to match the trailing Z in the signature.
			__args [3] = new JniArgumentValue (isVoid);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			GC.KeepAlive (activity);
			GC.KeepAlive (transaction);
			return __r;
		} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bLForPrint);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLReceiptUtility']/method[@name='genReceiptNonCashWithSignBNI' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("genReceiptNonCashWithSignBNI", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public static unsafe byte[] GenReceiptNonCashWithSignBNI (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			// Same layout and cleanup as the four-argument methods above; only the Java method
			// name differs.
			const string __id = "genReceiptNonCashWithSignBNI.(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B";
		IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (native_bLForPrint);
			__args [2] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
			__args [3] = new JniArgumentValue (isVoid);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			GC.KeepAlive (activity);
			GC.KeepAlive (transaction);
			return __r;
		} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bLForPrint);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLReceiptUtility']/method[@name='genReceiptNonCashWithSignMandiri' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("genReceiptNonCashWithSignMandiri", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public static unsafe byte[] GenReceiptNonCashWithSignMandiri (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			// Same four-argument pattern, with only the Java method name in __id differing.
			const string __id = "genReceiptNonCashWithSignMandiri.(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B";
		IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (native_bLForPrint);
			__args [2] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
			__args [3] = new JniArgumentValue (isVoid);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			GC.KeepAlive (activity);
			GC.KeepAlive (transaction);
			return __r;
		} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bLForPrint);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLReceiptUtility']/method[@name='genReceiptNonCashWithSignMaybank' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("genReceiptNonCashWithSignMaybank", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public static unsafe byte[] GenReceiptNonCashWithSignMaybank (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			// Same four-argument pattern as above; the method name is the only difference in the
			// key.
			const string __id = "genReceiptNonCashWithSignMaybank.(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B";
		IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (native_bLForPrint);
			__args [2] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
			__args [3] = new JniArgumentValue (isVoid);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			GC.KeepAlive (activity);
			GC.KeepAlive (transaction);
			return __r;
		} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bLForPrint);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLReceiptUtility']/method[@name='genReceiptOvo' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("genReceiptOvo", "(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B", "")]
		public static unsafe byte[] GenReceiptOvo (global::Android.Content.Context activity, string bLForPrint, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoid)
		{
			// Same four-argument pattern as the methods above, keyed by its own Java method name.
			const string __id = "genReceiptOvo.(Landroid/content/Context;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)[B";
		IntPtr native_bLForPrint = JNIEnv.NewString (bLForPrint);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (native_bLForPrint);
			__args [2] = new JniArgumentValue ((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transaction).Handle);
			__args [3] = new JniArgumentValue (isVoid);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			GC.KeepAlive (activity);
			GC.KeepAlive (transaction);
			return __r;
		} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bLForPrint);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLReceiptUtility']/method[@name='generateBarcode' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("generateBarcode", "(Landroid/graphics/Bitmap;)[B", "")]
		public static unsafe byte[] GenerateBarcode (global::Android.Graphics.Bitmap barcodeValue)
		{
			// Signature (Landroid/graphics/Bitmap;)[B: the Bitmap wrapper's handle is passed, not
			// its pixel data, so the Java method reads the image from the Java object itself.
			const string __id = "generateBarcode.(Landroid/graphics/Bitmap;)[B";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((barcodeValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeValue).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		var __r = (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		// Keeps the Bitmap wrapper alive through the call, by the same rule as the
		// payment-response arguments above.
		GC.KeepAlive (barcodeValue);
			return __r;
		}
	}
}
