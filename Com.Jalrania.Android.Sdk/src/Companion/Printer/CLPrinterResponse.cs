/*
 * Exposes a Java response object, a CLResponse that is also Parcelable, to managed code. Managed
 * construction creates the matching Java instance through JNI, either empty or read from a Parcel.
 * The static Creator returns the Java class's CREATOR field so Android can rebuild instances from
 * parcels. Every lookup goes through the shared _members table.
 */
using System;

using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Android.OS;

namespace Com.Jalrania.Android.Sdk.Companion.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/CLPrinterResponse", DoNotGenerateAcw=true)]
	public class CLPrinterResponse : global::Com.Jalrania.Android.Sdk.Companion.CLResponse, global::Android.OS.IParcelable {
		/// <summary>
		/// Hides the base class's class_ref, so JNI lookups for this type resolve against this Java
		/// class rather than CLResponse.
		/// </summary>
		internal static new IntPtr class_ref {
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

		protected CLPrinterResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CLPrinterResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this managed peer is
			// being attached to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// peer class instead of this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLPrinterResponse (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/os/Parcel;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null parcel is passed to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the managed Parcel alive until the Java constructor has returned, so its
			// handle stays valid for the whole call.
			GC.KeepAlive (@in);
		}


		public static global::Android.OS.IParcelableCreator Creator {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterResponse']/field[@name='CREATOR']"
			[Register ("CREATOR")]
			get {
				// Reads the static field again on every access and takes ownership of the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/companion/printer/CLPrinterResponse", typeof (CLPrinterResponse));
	}
}
