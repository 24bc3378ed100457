/*
 * Exposes a Java enum to managed code. Each static property reads one constant from the Java
 * class's static fields and wraps it, while ValueOf and Values call the enum's static valueOf and
 * values methods. All Java access goes through the shared _members table, which resolves and
 * caches members by name-plus-signature keys such as "PIN.L…;". Managed code never creates
 * instances; the internal constructor only wraps handles that Java already holds.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Payment;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment {
	/// <summary>
	/// <para>Verification modes, i.e. how the account holder verify a purchase transaction.</para>
	/// </summary>
	/// <java-name>com/jalrania/android/sdk/payment/CLVerificationMode</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/CLVerificationMode", DoNotGenerateAcw=true)]
	public sealed class CLVerificationMode : global::Java.Lang.Enum {

		/// <summary>
		/// <para>Verification by using no-pin mechanism.</para>
		/// </summary>
		/// <java-name>NO_PIN</java-name>
		[global::Android.Runtime.Register ("NO_PIN")]
		public static global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode NoPin {
			get {
				// Each read does a JNI static field lookup and hands the returned local reference
				// to GetObject with TransferLocalRef, so the wrapper takes ownership and no local
				// reference is left behind.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode> (_members.StaticFields.GetObjectValue ("NO_PIN.Lcom/jalrania/android/sdk/payment/CLVerificationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Verification by using pin mechanism. The transaction will require a pin.</para>
		/// </summary>
		/// <java-name>PIN</java-name>
		[global::Android.Runtime.Register ("PIN")]
		public static global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode Pin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode> (_members.StaticFields.GetObjectValue ("PIN.Lcom/jalrania/android/sdk/payment/CLVerificationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/payment/CLVerificationMode;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode ValueOf (string name)
		{
			// NewString creates a Java string local reference for the name. The finally block
			// deletes it whether valueOf returns or throws, so repeated calls do not fill the JNI
			// local reference table.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches exact constant names, so "PIN" yields Pin. A name
				// such as "pin" or an unknown name makes the Java method throw
				// IllegalArgumentException rather than return null.
				global::Java.Interop.JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/payment/CLVerificationMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// <para>Verification by using signature mechanism. The transaction will require a signature.</para>
		/// </summary>
		/// <java-name>SIGNATURE</java-name>
		[global::Android.Runtime.Register ("SIGNATURE")]
		public static global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode Signature {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode> (_members.StaticFields.GetObjectValue ("SIGNATURE.Lcom/jalrania/android/sdk/payment/CLVerificationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/jalrania/android/sdk/payment/CLVerificationMode;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode[] Values ()
		{
			// Java's values() returns a fresh array on each call. GetArray copies it into a new
			// managed array of wrappers and takes over the local reference, so changing the result
			// does not affect later calls.
			return (CLVerificationMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/jalrania/android/sdk/payment/CLVerificationMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (CLVerificationMode));
		}
		
		/// <summary>
		/// Keyed by the Java class name; every field and method access in this class passes through
		/// this one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/payment/CLVerificationMode", typeof (CLVerificationMode));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// The base class compares these with the object's actual type to choose between virtual
		/// and non-virtual Java calls. Both resolve through _members to the Java enum class and to
		/// this managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// GetObject uses this to wrap a Java handle; transfer says whether the wrapper takes over
		/// the reference or only borrows it.
		/// </summary>
		internal CLVerificationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
	}
}
