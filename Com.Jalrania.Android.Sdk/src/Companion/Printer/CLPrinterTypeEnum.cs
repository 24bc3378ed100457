/*
 * Mirrors a Java enum of printer kinds as a sealed managed class whose instances only come from
 * the Java side, since the lone constructor is internal and just wraps an existing reference. Each
 * static property reads one Java enum constant through the shared _members table. ValueOf and
 * Values call the enum's standard static methods, and PrinterType asks a constant for its integer
 * code. Every member crosses JNI on each call, and the properties keep no copy of the constants.
 */
using System;

using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Printer
{
	[Register ("com/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum", DoNotGenerateAcw=true)]
	public sealed class CLPrinterTypeEnum : Java.Lang.Enum {
		/// <summary>
		/// Exposes the Java class handle held by _members to other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference, so managed code cannot create new enum constants.
		/// </summary>
		internal CLPrinterTypeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int PrinterType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterTypeEnum']/method[@name='getPrinterType' and count(parameter)=0]"
			[Register ("getPrinterType", "()I", "GetGetPrinterTypeHandler")]
			get {
				const string __id = "getPrinterType.()I";
				// Dispatches virtually on the Java object, so the result is whatever the
				// constant's own Java class returns.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;", "")]
		public static new unsafe global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum ValueOf (string name)
		{
			// Creates a Java string as a local reference; the finally block frees it whether the
			// lookup returns or throws.
			var native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf matches constant names exactly, so "NONE" finds a constant
				// while "none" makes the Java call throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Hands the returned local reference to the wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum[] Values ()
		{
			const string __id = "values.()[Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;";
			try {
				// Java's values() returns a new array in declaration order; GetArray turns it into
				// a managed array of wrappers and takes ownership of the array's local reference.
				return (Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum));
			} finally {
			}
		}

		/// <summary>
		/// The Register attribute, not the managed property name, decides which Java field is read,
		/// and here the two names differ.
		/// </summary>
		public static global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum BbcyreDex {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterTypeEnum']/field[@name='BBPOS_PRINTER']"
			[Register ("BBPOS_PRINTER")]
			get {
				// Each static getter fetches the field by name and type descriptor through
				// _members and wraps the local reference it gets back, so reading a constant twice
				// crosses JNI twice.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum> (_members.StaticFields.GetObjectValue ("BBPOS_PRINTER.Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public static global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum BbposSimplyPrinter {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterTypeEnum']/field[@name='BBPOS_SIMPLY_PRINTER']"
			[Register ("BBPOS_SIMPLY_PRINTER")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum> (_members.StaticFields.GetObjectValue ("BBPOS_SIMPLY_PRINTER.Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public static global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum Datec250Printer {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterTypeEnum']/field[@name='DATEC_250_PRINTER']"
			[Register ("DATEC_250_PRINTER")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum> (_members.StaticFields.GetObjectValue ("DATEC_250_PRINTER.Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public static global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum Datec350Printer {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterTypeEnum']/field[@name='DATEC_350_PRINTER']"
			[Register ("DATEC_350_PRINTER")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum> (_members.StaticFields.GetObjectValue ("DATEC_350_PRINTER.Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public static global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum FujitsuPrinter {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterTypeEnum']/field[@name='FUJITSU_PRINTER']"
			[Register ("FUJITSU_PRINTER")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum> (_members.StaticFields.GetObjectValue ("FUJITSU_PRINTER.Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Registered as the Java constant NONE; it is an ordinary enum instance, not a managed
		/// null.
		/// </summary>
		public static global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum None {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterTypeEnum']/field[@name='NONE']"
			[Register ("NONE")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum> (_members.StaticFields.GetObjectValue ("NONE.Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public static global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum ZonerichPrinter {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterTypeEnum']/field[@name='ZONERICH_PRINTER']"
			[Register ("ZONERICH_PRINTER")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum> (_members.StaticFields.GetObjectValue ("ZONERICH_PRINTER.Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds this managed type to the Java class name; every lookup in the class depends on
		/// this string matching the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum", typeof (CLPrinterTypeEnum));
	}
}
