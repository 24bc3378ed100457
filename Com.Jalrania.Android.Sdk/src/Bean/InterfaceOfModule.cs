/*
 * Exposes a Java class to .NET as a managed peer, so C# code can create an instance through the
 * Java no-argument constructor and read or write its protected serviceDTO object field over JNI.
 * Every member access goes through the shared _members table keyed by the Java class name. That
 * table also supplies the class handle and managed type that the base object uses to decide how
 * calls are dispatched.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='InterfaceOfModule']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/InterfaceOfModule", DoNotGenerateAcw=true)]
	public class InterfaceOfModule : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object handle; the transfer value decides whether this peer takes
		/// over the reference.
		/// </summary>
		protected InterfaceOfModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='InterfaceOfModule']/field[@name='serviceDTO']"
		[global::Android.Runtime.Register ("serviceDTO")]
		protected  JSONServiceDTO ServiceDTO {
			get {
				const string __id = "serviceDTO.Lcom/jalrania/android/sdk/bean/JSONServiceDTO;";
				// The field is found by its name plus JNI type signature; the local reference
				// returned here is handed to GetObject with TransferLocalRef, so the wrapper takes
				// it over.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<JSONServiceDTO> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "serviceDTO.Lcom/jalrania/android/sdk/bean/JSONServiceDTO;";
				// Converting the managed value yields a local reference (zero for null), which
				// must be deleted after the set whether or not it throws, hence the finally block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/bean/InterfaceOfModule", typeof (InterfaceOfModule));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This method is not explicitly registered in the Java source, and thus will not be overwritten.
		// Developers should add this to their API definition file if a constructor does not exist.
		[global::Android.Runtime.Register (
			".ctor",
			"()V",
			"")]
		public unsafe InterfaceOfModule ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached to this object, no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// SetHandle sits between the start and finish calls so the managed peer owns the new
			// reference before construction is completed.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
