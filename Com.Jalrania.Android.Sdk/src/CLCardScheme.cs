/*
 * Makes a Java enum of card schemes usable from .NET through JNI. Each static property reads one
 * Java static field by name plus type descriptor and turns the returned local reference into a
 * managed peer with GetObject. The instance properties call Java string getters on the current
 * constant. The static lookups turn a managed string into a Java local reference, call a static
 * Java method, and free that reference in a finally block. Every call goes through the single
 * _members table, which looks up fields and methods by name joined to their JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLCardScheme", DoNotGenerateAcw=true)]
	public sealed class CLCardScheme : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/field[@name='AMEX']"
		[Register ("AMEX")]
		public static global::Com.Jalrania.Android.Sdk.CLCardScheme Amex {
			get {
				// The key is the Java field name, a dot, then the field's JNI type descriptor.
				// TransferLocalRef hands the local reference from the field read to GetObject,
				// which releases it, so repeated reads do not pile up references.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (_members.StaticFields.GetObjectValue ("AMEX.Lcom/jalrania/android/sdk/CLCardScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/field[@name='CUP']"
		[Register ("CUP")]
		public static global::Com.Jalrania.Android.Sdk.CLCardScheme Cup {
			get {
				// Nothing is cached in this class, so each get repeats the JNI static field read.
				// The same holds for every constant below.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (_members.StaticFields.GetObjectValue ("CUP.Lcom/jalrania/android/sdk/CLCardScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/field[@name='DINERS']"
		[Register ("DINERS")]
		public static global::Com.Jalrania.Android.Sdk.CLCardScheme Diners {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (_members.StaticFields.GetObjectValue ("DINERS.Lcom/jalrania/android/sdk/CLCardScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/field[@name='GPN']"
		[Register ("GPN")]
		public static global::Com.Jalrania.Android.Sdk.CLCardScheme Gpn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (_members.StaticFields.GetObjectValue ("GPN.Lcom/jalrania/android/sdk/CLCardScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/field[@name='JCB']"
		[Register ("JCB")]
		public static global::Com.Jalrania.Android.Sdk.CLCardScheme Jcb {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (_members.StaticFields.GetObjectValue ("JCB.Lcom/jalrania/android/sdk/CLCardScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/field[@name='MAESTRO']"
		[Register ("MAESTRO")]
		public static global::Com.Jalrania.Android.Sdk.CLCardScheme Maestro {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (_members.StaticFields.GetObjectValue ("MAESTRO.Lcom/jalrania/android/sdk/CLCardScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/field[@name='MASTERCARD']"
		[Register ("MASTERCARD")]
		public static global::Com.Jalrania.Android.Sdk.CLCardScheme Mastercard {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (_members.StaticFields.GetObjectValue ("MASTERCARD.Lcom/jalrania/android/sdk/CLCardScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/field[@name='PRIVATE']"
		[Register ("PRIVATE")]
		public static global::Com.Jalrania.Android.Sdk.CLCardScheme Private {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (_members.StaticFields.GetObjectValue ("PRIVATE.Lcom/jalrania/android/sdk/CLCardScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/field[@name='VISA']"
		[Register ("VISA")]
		public static global::Com.Jalrania.Android.Sdk.CLCardScheme Visa {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (_members.StaticFields.GetObjectValue ("VISA.Lcom/jalrania/android/sdk/CLCardScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Returns the JNI handle of the Java class held by _members. The new modifier hides the
		/// inherited class_ref so code in this type resolves to CLCardScheme rather than
		/// Java.Lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members. They report CLCardScheme's own
		/// Java class and managed type to the base Java.Lang.Object machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// This is the only constructor, and it is internal, so callers cannot create constants.
		/// Instances come only from Java: the static fields, ValueOf, Values and
		/// GetCardSchemeByString. transfer tells the base whether it takes ownership of
		/// javaReference.
		/// </summary>
		internal CLCardScheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/method[@name='getAdditionalInfo' and count(parameter)=0]"
		public unsafe string AdditionalInfo {
			[Register ("getAdditionalInfo", "()Ljava/lang/String;", "GetGetAdditionalInfoHandler")]
			get {
				// InvokeAbstractObjectMethod dispatches virtually on this instance, so a constant
				// whose Java body overrides getAdditionalInfo returns its own value. The returned
				// local reference is turned into a managed string and released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAdditionalInfo.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/method[@name='getAppIdentifier' and count(parameter)=0]"
		public unsafe string AppIdentifier {
			[Register ("getAppIdentifier", "()Ljava/lang/String;", "GetGetAppIdentifierHandler")]
			get {
				// Uses the same virtual dispatch and string conversion as AdditionalInfo, here for
				// getAppIdentifier.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAppIdentifier.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/method[@name='getDescriptionalName' and count(parameter)=0]"
		public unsafe string DescriptionalName {
			[Register ("getDescriptionalName", "()Ljava/lang/String;", "GetGetDescriptionalNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDescriptionalName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/method[@name='getCardSchemeByString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCardSchemeByString", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/CLCardScheme;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.CLCardScheme GetCardSchemeByString (string schemeString)
		{
			// NewString creates a JNI local reference that this method owns. It must be deleted in
			// the finally block even when the Java call throws, or the reference leaks.
			IntPtr native_schemeString = JNIEnv.NewString (schemeString);
			try {
				// Holds the single JNI argument on the stack. This is why the method is marked
				// unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_schemeString);
				// The lookup key joins the method name and its full JNI signature, so only the
				// one-String overload is matched.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCardSchemeByString.(Ljava/lang/String;)Lcom/jalrania/android/sdk/CLCardScheme;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after GetObject has taken the result, so only the argument reference is
				// freed here.
				JNIEnv.DeleteLocalRef (native_schemeString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/CLCardScheme;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.CLCardScheme ValueOf (string name)
		{
			// Uses the same marshalling as GetCardSchemeByString but calls Java's standard enum
			// valueOf. That method matches the exact constant name, for example "VISA", and throws
			// IllegalArgumentException for any other string.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/CLCardScheme;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string's local reference whether valueOf returned or threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCardScheme']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/jalrania/android/sdk/CLCardScheme;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.CLCardScheme[] Values ()
		{
			// Java's values() returns a fresh array of the constants in declaration order.
			// GetArray turns that array into a managed CLCardScheme[] of peers and releases the
			// array's local reference. No arguments are passed, so null stands in for the argument
			// pointer.
			return (global::Com.Jalrania.Android.Sdk.CLCardScheme[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/jalrania/android/sdk/CLCardScheme;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.CLCardScheme));
		}

		/// <summary>
		/// Built once for the type, this binds the Java class name to CLCardScheme. Every field
		/// read and method call above depends on it, so the class string must match the Java class
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/CLCardScheme", typeof (CLCardScheme));
	}
}
