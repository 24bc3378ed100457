/*
 * Wraps the Java class CLSettlementResponse, a CLResponse that also implements Parcelable, so
 * managed code can create instances and reach its Parcelable creator. An instance is built either
 * empty or from a Parcel. Either way, the constructor creates the Java object and binds its handle
 * to this wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Settlement {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/class[@name='CLSettlementResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/settlement/CLSettlementResponse", DoNotGenerateAcw=true)]
	public class CLSettlementResponse : global::Com.Jalrania.Android.Sdk.CLResponse, global::Android.OS.IParcelable {
		/// <summary>
		/// Peer table keyed by the Java class name. The constructors and the CREATOR lookup resolve
		/// through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/settlement/CLSettlementResponse", typeof (CLSettlementResponse));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/class[@name='CLSettlementResponse']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field through JNI on each access and takes ownership of
				// the returned local reference. The new modifier hides any inherited Creator.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. transfer decides whether this wrapper takes over the
		/// JNI reference.
		/// </summary>
		protected CLSettlementResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/class[@name='CLSettlementResponse']/constructor[@name='CLSettlementResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CLSettlementResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side has already built this object and bound it to the
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// There are no arguments, so null replaces the argument array. Start, SetHandle and
			// Finish run in the same order as in the Parcel constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/class[@name='CLSettlementResponse']/constructor[@name='CLSettlementResponse' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLSettlementResponse (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/os/Parcel;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Parcel reaches Java as a null reference. Otherwise the Parcel's Java handle
			// is passed to the constructor.
			__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Holds the managed Parcel until construction ends, so its handle stays valid during
			// the call.
			GC.KeepAlive (@in);
		}

	}
}
