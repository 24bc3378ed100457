/*
 * Lets managed code call doinbackground on a Java object implementing BackgroundInit through JNI,
 * and lets Java call a managed implementation of it through a cached native callback. The
 * constructor checks the handle against the Java interface, then holds a global reference to the
 * object's runtime class. Doinbackground resolves its method ID against that class once and reuses
 * it, and Dispose releases the reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Net.Cyredex.Cyredexface
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.cyredex.cyredexface']/interface[@name='BackgroundInit']"
	public partial interface IBackgroundInit : IJavaObject {
	}

	[global::Android.Runtime.Register ("net/cyredex/cyredexface/BackgroundInit", DoNotGenerateAcw=true)]
	internal class IBackgroundInitInvoker : Java.Lang.Object, IBackgroundInit {

		/// <summary>
		/// Global reference to the object's runtime class, used for method ID lookup and deleted in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/cyredex/cyredexface/BackgroundInit", typeof (IBackgroundInitInvoker));

		static Delegate cb_doinbackground;
#pragma warning disable 0169
		static Delegate GetDoinbackgroundHandler ()
		{
			if (cb_doinbackground == null)
				cb_doinbackground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Doinbackground);
			return cb_doinbackground;
		}

		/// <summary>
		/// Finds the managed peer for the Java this handle without taking ownership of it, then
		/// returns the managed result as the JNI boolean.
		/// </summary>
		static bool n_Doinbackground (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IBackgroundInit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Doinbackground ();
		}
#pragma warning restore 0169

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Net.Cyredex.Cyredexface.IBackgroundInit? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Net.Cyredex.Cyredexface.IBackgroundInit> (handle, transfer);
		}

		/// <summary>
		/// Runs in the base constructor's argument list, so a handle whose object does not
		/// implement the interface throws InvalidCastException before a peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.cyredex.cyredexface.BackgroundInit"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBackgroundInitInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_doinbackground;
		public unsafe bool Doinbackground ()
		{
			// Zero means the ID has not been resolved yet; the ()Z descriptor is a method with no
			// arguments that returns a boolean.
			if (id_doinbackground == IntPtr.Zero)
				id_doinbackground = JNIEnv.GetMethodID (class_ref, "doinbackground", "()Z");
			return JNIEnv.CallBooleanMethod (((Java.Lang.Object) this).Handle, id_doinbackground);
		}

	}
}
