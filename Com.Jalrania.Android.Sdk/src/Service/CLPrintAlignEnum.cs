/*
 * Exposes the Java enum for print alignment, with its three constants CENTER, LEFT and RIGHT, as a
 * sealed managed class. Each constant property reads the matching Java static field and wraps it.
 * ValueOf and Values call the enum's static Java methods, while DisplayValue and Value call its
 * instance getters. No value is cached on the managed side, so every access crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Service {

	/// <summary>
	/// <para>Available printer align type</para>
	/// </summary>
	/// <java-name>com/jalrania/android/sdk/service/CLPrintAlignEnum</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/CLPrintAlignEnum", DoNotGenerateAcw=true)]
	public sealed class CLPrintAlignEnum : global::Java.Lang.Enum {
		/// <java-name>CENTER</java-name>
		[Register ("CENTER")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLPrintAlignEnum Center {
			// The field key is the Java field name and type descriptor joined by a dot; the
			// returned local reference is handed over to the wrapper.
			get { return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLPrintAlignEnum> (_members.StaticFields.GetObjectValue ("CENTER.Lcom/jalrania/android/sdk/service/CLPrintAlignEnum;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>LEFT</java-name>
		[Register ("LEFT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLPrintAlignEnum Left {
			get { return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLPrintAlignEnum> (_members.StaticFields.GetObjectValue ("LEFT.Lcom/jalrania/android/sdk/service/CLPrintAlignEnum;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>RIGHT</java-name>
		[Register ("RIGHT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLPrintAlignEnum Right {
			get { return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLPrintAlignEnum> (_members.StaticFields.GetObjectValue ("RIGHT.Lcom/jalrania/android/sdk/service/CLPrintAlignEnum;").Handle, JniHandleOwnership.TransferLocalRef); }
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
		/// The only constructor is internal, so code outside this assembly cannot construct
		/// instances; they arrive wrapped from Java.
		/// </summary>
		internal CLPrintAlignEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Returns the display representation of the printer align enum </para>
		/// </summary>
		/// <java-name>getDisplayValue</java-name>
		public unsafe string DisplayValue {
			// InvokeAbstractObjectMethod calls the getter virtually on the Java object; GetString
			// copies the result and releases its local reference.
			[global::Android.Runtime.Register ("getDisplayValue", "()Ljava/lang/String;", "GetGetDisplayValueHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDisplayValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// <para>Returns the value of the printer align enum.</para>
		/// </summary>
		/// <java-name>getValue</java-name>
		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// The int from the Java getter is returned unchanged.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintAlignEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/service/CLPrintAlignEnum;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Service.CLPrintAlignEnum ValueOf (string name)
		{
			// The name must match a Java constant name exactly, such as "LEFT", not the
			// DisplayValue text; Java's valueOf throws for any other name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/service/CLPrintAlignEnum;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLPrintAlignEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name's local reference whether valueOf returns or throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintAlignEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/jalrania/android/sdk/service/CLPrintAlignEnum;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Service.CLPrintAlignEnum[] Values ()
		{
			// Java returns all constants in declaration order, and they are copied into a new
			// managed array on each call.
			return (global::Com.Jalrania.Android.Sdk.Service.CLPrintAlignEnum[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/jalrania/android/sdk/service/CLPrintAlignEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Service.CLPrintAlignEnum));
		}

		/// <summary>
		/// Ties the field and method keys above to this Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/service/CLPrintAlignEnum", typeof (CLPrintAlignEnum));
	}
}
