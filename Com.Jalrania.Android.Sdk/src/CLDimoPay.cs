/*
 * Exposes a Java payment class to .NET as a subclass of CLBasePayment. A public parameterless
 * constructor creates the Java object, and a protected constructor wraps an existing reference.
 * Both go through this type's own _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Jalrania.Android.Sdk
{
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLDimoPay", DoNotGenerateAcw=true)]
	public class CLDimoPay : global::Com.Jalrania.Android.Sdk.CLBasePayment
	{
		internal new static IntPtr class_ref {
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
		protected CLDimoPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLDimoPay']/constructor[@name='CLDimoPay' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CLDimoPay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object exists for this peer, and the method
			// returns before creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get its matching Java class.
			// SetHandle must come before FinishCreateInstance, which runs the Java "()V"
			// constructor on the new object.
			var __rm = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Maps this type to its Java class name, and every member above resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/CLDimoPay", typeof (CLDimoPay));
	}
}
