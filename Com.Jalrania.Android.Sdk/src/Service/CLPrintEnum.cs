/*
 * Mirrors the Java enum of print element kinds, seven constants from BARCODE to TITLE, as a sealed
 * managed class. The constant properties fetch Java static fields, and ValueOf and Values wrap the
 * enum's static Java methods. DisplayValue and Value forward to Java instance getters through the
 * shared _members table. Each managed property maps to an upper snake case Java name, and only the
 * Java names are valid input to ValueOf.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Service {

	/// <summary>
	/// <para>Available printer enum type</para>
	/// </summary>
	/// <java-name>com/jalrania/android/sdk/service/CLPrintEnum</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/CLPrintEnum", DoNotGenerateAcw=true)]
	public sealed class CLPrintEnum : global::Java.Lang.Enum {
		/// <java-name>BARCODE</java-name>
		[Register ("BARCODE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum Barcode {
			// Fetched from Java on every get; the local reference from the static field read is
			// owned by the returned wrapper.
			get { return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (_members.StaticFields.GetObjectValue ("BARCODE.Lcom/jalrania/android/sdk/service/CLPrintEnum;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>BOLD</java-name>
		[Register ("BOLD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum Bold {
			get { return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (_members.StaticFields.GetObjectValue ("BOLD.Lcom/jalrania/android/sdk/service/CLPrintEnum;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>NORMAL</java-name>
		[Register ("NORMAL")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum Normal {
			get { return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (_members.StaticFields.GetObjectValue ("NORMAL.Lcom/jalrania/android/sdk/service/CLPrintEnum;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>NORMAL_BIG</java-name>
		[Register ("NORMAL_BIG")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum NormalBig {
			// The managed name NormalBig maps to the Java constant NORMAL_BIG; ValueOf needs the
			// Java spelling.
			get { return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (_members.StaticFields.GetObjectValue ("NORMAL_BIG.Lcom/jalrania/android/sdk/service/CLPrintEnum;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>QR_CODE</java-name>
		[Register ("QR_CODE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum QrCode {
			// QrCode reads QR_CODE; the descriptor after the dot must name this enum class or the
			// field lookup fails.
			get { return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (_members.StaticFields.GetObjectValue ("QR_CODE.Lcom/jalrania/android/sdk/service/CLPrintEnum;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>SMALL_LOGO</java-name>
		[Register ("SMALL_LOGO")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum SmallLogo {
			get { return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (_members.StaticFields.GetObjectValue ("SMALL_LOGO.Lcom/jalrania/android/sdk/service/CLPrintEnum;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>TITLE</java-name>
		[Register ("TITLE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum Title {
			get { return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (_members.StaticFields.GetObjectValue ("TITLE.Lcom/jalrania/android/sdk/service/CLPrintEnum;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Internal, so outside this assembly instances only come from Java references being
		/// wrapped.
		/// </summary>
		internal CLPrintEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Returns the display representation of the printer enum</para>
		/// </summary>
		/// <java-name>getDisplayValue</java-name>
		public unsafe string DisplayValue {
			// Returns the Java getter's string; the local reference is released once it is copied
			// into a managed string.
			[global::Android.Runtime.Register ("getDisplayValue", "()Ljava/lang/String;", "GetGetDisplayValueHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDisplayValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// <para>Returns the value of the printer enum.</para>
		/// </summary>
		/// <java-name>getValue</java-name>
		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// One JNI call per read; the int is not cached, so repeated reads cross into Java
				// again.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/service/CLPrintEnum;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum ValueOf (string name)
		{
			// Converted to a JNI local reference for the call; for example "SMALL_LOGO" yields
			// SmallLogo, while "SmallLogo" is not a Java constant name and Java's valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call keyed by Java name and descriptor; the returned local reference is
				// handed to the wrapper below.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/service/CLPrintEnum;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released on every path, including when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/jalrania/android/sdk/service/CLPrintEnum;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum[] Values ()
		{
			// Each call builds a new managed array from the Java array, with constants in Java
			// declaration order, which need not match the order of the properties above.
			return (global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/jalrania/android/sdk/service/CLPrintEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum));
		}

		/// <summary>
		/// Lookup table for this Java class, shared by every static and instance member above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/service/CLPrintEnum", typeof (CLPrintEnum));
	}
}
