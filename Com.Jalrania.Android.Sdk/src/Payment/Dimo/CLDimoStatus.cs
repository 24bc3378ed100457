/*
 * Exposes a Java enum to .NET: each of the four static properties reads one constant from a static
 * field of the Java class and wraps the returned reference as a managed CLDimoStatus. Description
 * calls the Java getDescription getter on an instance, while ValueOf and Values call the enum's
 * static lookup methods. Every JNI access, and the class handle and type the base Java.Lang.Object
 * needs, comes from the one shared _members table, which is keyed by the Java class name.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Jalrania.Android.Sdk.Payment.Dimo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoStatus']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/dimo/CLDimoStatus", DoNotGenerateAcw=true)]
	public sealed class CLDimoStatus : global::Java.Lang.Enum {


		/// <summary>
		/// Register maps the property to the Java constant named EXE, and the properties below map
		/// the same way, for example NotAccepted to NOT_ACCEPTED.
		/// </summary>
		[global::Android.Runtime.Register ("EXE")]
		public static Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus Exe {
			get {
				// The lookup key is the field name, a dot, then the field's JNI type descriptor,
				// and the descriptor must match the Java field's type for the field to be found.
				const string __id = "EXE.Lcom/jalrania/android/sdk/payment/dimo/CLDimoStatus;";
				// TransferLocalRef hands the local reference from the field read over to the
				// managed wrapper, which then releases it, so repeated reads do not pile up local
				// references.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus> (_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EXPIRED")]
		public static Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus Expired {
			get {
				const string __id = "EXPIRED.Lcom/jalrania/android/sdk/payment/dimo/CLDimoStatus;";
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus> (_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NEW")]
		public static Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus New {
			get {
				const string __id = "NEW.Lcom/jalrania/android/sdk/payment/dimo/CLDimoStatus;";
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus> (_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NOT_ACCEPTED")]
		public static Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus NotAccepted {
			get {
				const string __id = "NOT_ACCEPTED.Lcom/jalrania/android/sdk/payment/dimo/CLDimoStatus;";
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus> (_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base member so that code in this assembly gets this class's JNI class handle
		/// from _members.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Used when an existing Java reference is wrapped, and transfer decides whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		internal CLDimoStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/payment/dimo/CLDimoStatus", typeof (CLDimoStatus));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoStatus']/method[@name='getDescription' and count(parameter)=0]"
		public unsafe  string Description {
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				try {
					// Calls getDescription through a virtual JNI call on this object, then
					// GetString copies the Java string into a .NET string and frees the local
					// reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/payment/dimo/CLDimoStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus ValueOf (string name)
		{
			// Matching is by the Java constant name, so ValueOf("NOT_ACCEPTED") returns the
			// NotAccepted instance, while "NotAccepted" matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/payment/dimo/CLDimoStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Sits in finally so the Java string created above is released even when the
				// valueOf call throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoStatus']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/jalrania/android/sdk/payment/dimo/CLDimoStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus[] Values ()
		{
			const string __id = "values.()[Lcom/jalrania/android/sdk/payment/dimo/CLDimoStatus;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray converts the returned Java array into a managed array of wrappers, one
				// per constant in declaration order, and releases the array's local reference.
				return (Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoStatus));
			} finally {
			}
		}

	}
}
