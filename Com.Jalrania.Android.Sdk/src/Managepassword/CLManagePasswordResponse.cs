/*
 * Presents a Java response object, a Parcelable subclass of CLResponse, to managed code through
 * JNI. Every member lookup goes through the shared _members table, which is bound to the Java
 * class name. The protected handle constructor adopts an existing Java object. The other two
 * constructors create a new Java instance, either empty or read from a Parcel, and attach it to
 * this wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Managepassword {

	/// <java-name>com/jalrania/android/sdk/managepassword/CLManagePasswordResponse</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/managepassword/CLManagePasswordResponse", DoNotGenerateAcw=true)]
	public class CLManagePasswordResponse : global::Com.Jalrania.Android.Sdk.Service.CLResponse, global::Android.OS.IParcelable {
		/// <summary>
		/// <para>Used to make this class parcelable. </para>
		/// </summary>
		/// <java-name>CREATOR</java-name>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the Java CREATOR static field on every access and hands the returned local
			// reference to the wrapper, so nothing is cached here.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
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
		/// Wraps an existing Java object instead of creating one; the transfer value decides
		/// whether this wrapper takes over the reference.
		/// </summary>
		protected CLManagePasswordResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordResponse']/constructor[@name='CLManagePasswordResponse' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CLManagePasswordResponse ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when this wrapper is being bound to an existing Java
			// instance, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance makes the Java object, SetHandle binds it to this wrapper, and
			// FinishCreateInstance completes construction; the three steps must stay in this
			// order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordResponse']/constructor[@name='CLManagePasswordResponse' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLManagePasswordResponse (global::Android.OS.Parcel @in)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null Parcel is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			// Keeps the Parcel wrapper reachable until the Java constructor has returned, so its
			// handle cannot be released mid-call.
			GC.KeepAlive (@in);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/managepassword/CLManagePasswordResponse", typeof (CLManagePasswordResponse));
	}
}
