/*
 * Exposes static Java device-utility methods to managed code. It has three string properties and
 * four methods: printer and reader type lookup by name, a network check for an activity, and a
 * paired-companion lookup by name prefixes. Every call goes through the shared _members table,
 * which finds each Java method by its name-plus-signature key. Arguments are converted into JNI
 * values, and each returned reference is converted back into a managed value. Any local references
 * the methods create for their arguments are freed in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.util']/class[@name='CLDeviceUtil']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/util/CLDeviceUtil", DoNotGenerateAcw=true)]
	public class CLDeviceUtil : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class itself, read through _members; no instance is needed because
		/// every member here is static.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invokers, this returns the declared class from _members rather than a
		/// per-instance class reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only to wrap an existing Java handle; the class exposes no public constructor.
		/// </summary>
		protected CLDeviceUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe string AndroidVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.util']/class[@name='CLDeviceUtil']/method[@name='getAndroidVersion' and count(parameter)=0]"
			[Register ("getAndroidVersion", "()Ljava/lang/String;", "GetGetAndroidVersionHandler")]
			get {
				// The string key is the Java method name and its JNI signature, so it must match
				// the Java declaration exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAndroidVersion.()Ljava/lang/String;", null);
				// TransferLocalRef lets GetString take over the returned local reference and
				// release it after copying the characters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string FullOs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.util']/class[@name='CLDeviceUtil']/method[@name='getFullOs' and count(parameter)=0]"
			[Register ("getFullOs", "()Ljava/lang/String;", "GetGetFullOsHandler")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFullOs.()Ljava/lang/String;", null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string OS {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.util']/class[@name='CLDeviceUtil']/method[@name='getOS' and count(parameter)=0]"
			[Register ("getOS", "()Ljava/lang/String;", "GetGetOSHandler")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOS.()Ljava/lang/String;", null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.util']/class[@name='CLDeviceUtil']/method[@name='getPrinterTypeEnum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPrinterTypeEnum", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum GetPrinterTypeEnum (string printerName)
		{
			// A local Java string is created from the managed name and freed in the finally block
			// even if the call throws.
			IntPtr native_printerName = JNIEnv.NewString (printerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_printerName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPrinterTypeEnum.(Ljava/lang/String;)Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;", __args);
				// The returned local reference is handed to GetObject, which maps it to the
				// managed CLPrinterTypeEnum wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting here keeps local references from piling up when this is called often on
				// one thread.
				JNIEnv.DeleteLocalRef (native_printerName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.util']/class[@name='CLDeviceUtil']/method[@name='getReaderTypeEnum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getReaderTypeEnum", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum GetReaderTypeEnum (string readerName)
		{
			IntPtr native_readerName = JNIEnv.NewString (readerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_readerName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getReaderTypeEnum.(Ljava/lang/String;)Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;", __args);
				// Same ownership transfer as the printer lookup, returning a CLDeviceTypeEnum
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_readerName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.util']/class[@name='CLDeviceUtil']/method[@name='isNetworkAvailable' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("isNetworkAvailable", "(Landroid/app/Activity;)Z", "")]
		public static unsafe bool IsNetworkAvailable (global::Android.App.Activity activity)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null activity is passed as a null Java reference.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isNetworkAvailable.(Landroid/app/Activity;)Z", __args);
			// Keeps the activity reachable until the Java call has finished, so its handle cannot
			// be collected while Java is using it.
			GC.KeepAlive (activity);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.util']/class[@name='CLDeviceUtil']/method[@name='pairedCompanion' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("pairedCompanion", "([Ljava/lang/String;)[Ljava/lang/String;", "")]
		public static unsafe string[] PairedCompanion (string[] readerNamePrefixes)
		{
			// Copies the managed prefixes into a new Java String array held as a local reference.
			IntPtr native_readerNamePrefixes = JNIEnv.NewArray (readerNamePrefixes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_readerNamePrefixes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("pairedCompanion.([Ljava/lang/String;)[Ljava/lang/String;", __args);
				// Converts the returned Java array into a new managed string array and takes
				// ownership of its local reference.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (readerNamePrefixes != null) {
					// Copies any changes Java made to the argument array back into the caller's
					// array before the local reference is freed. For example, if Java changed
					// element 0, readerNamePrefixes[0] shows that change afterward.
					JNIEnv.CopyArray (native_readerNamePrefixes, readerNamePrefixes);
					JNIEnv.DeleteLocalRef (native_readerNamePrefixes);
				}
				GC.KeepAlive (readerNamePrefixes);
			}
		}

		/// <summary>
		/// XAPeerMembers binds the Java class name to this type. Both the static method calls and
		/// the class handle are resolved through this object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/util/CLDeviceUtil", typeof (CLDeviceUtil));
	}
}
