/*
 * Gives C# access to two static members of a Java validator class: a string read through the
 * AcceptedTypes property, and a boolean check of a single Java object. Both go straight to Java
 * through the _members table. The managed side never looks inside the attribute or the string, so
 * the rules for what counts as valid are entirely in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Utilities {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='CustomAttributeValidator']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/CustomAttributeValidator", DoNotGenerateAcw=true)]
	public class CustomAttributeValidator : global::Java.Lang.Object
	{
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Lookup table for the Java class, keyed by its JNI name; every static call below is
		/// resolved through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/utilities/CustomAttributeValidator", typeof (CustomAttributeValidator));



		protected CustomAttributeValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='CustomAttributeValidator']/constructor[@name='CustomAttributeValidator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CustomAttributeValidator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already present, it is kept rather than replaced by a new Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='CustomAttributeValidator']/method[@name='getAcceptedTypes' and count(parameter)=0]"
		public static unsafe string AcceptedTypes {
			// The getter maps to Java getAcceptedTypes; the property is static, so it needs no
			// instance and passes no arguments.
			[Register ("getAcceptedTypes", "()Ljava/lang/String;", "GetGetAcceptedTypesHandler")]
			get {
				try {
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getAcceptedTypes.()Ljava/lang/String;", null);
					// GetString copies the Java string into a managed string and takes over the
					// local reference; a null Java string yields null.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='CustomAttributeValidator']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("isValid", "(Ljava/lang/Object;)Z", "")]
		public unsafe static bool IsValid (global::Java.Lang.Object attribute)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any Java.Lang.Object is accepted, and null is passed as a zero handle, so Java
				// decides the answer for a null attribute too.
				__args [0] = new JniArgumentValue ((attribute == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attribute).Handle);
				// The JNI boolean is returned as a bool with no further checks.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("isValid.(Ljava/lang/Object;)Z", __args);
				return __result;
			} finally {
				GC.KeepAlive (attribute);
			}
		}

	}
}
