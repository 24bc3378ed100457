/*
 * Bridges the Java light-box listener interface in both directions. ILightBoxListenerInvoker wraps
 * a Java object that implements it, so CloseLightBox on the managed side calls closeLightBox in
 * Java. That call uses a method ID cached per instance and looked up on a global reference to the
 * object's class. ILightBoxListenerImplementor is the reverse: a Java object whose closeLightBox
 * callback raises a managed EventHandler with the sender given when it was made.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Lightbox
{
	[Register("io/intercom/android/sdk/lightbox/LightBoxListener", DoNotGenerateAcw = true)]
	internal class ILightBoxListenerInvoker : Java.Lang.Object, ILightBoxListener
	{
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("io/intercom/android/sdk/lightbox/LightBoxListener", typeof(ILightBoxListenerInvoker));

		private static Delegate cb_closeLightBox;
		/// <summary>
		/// Global reference to the wrapped object's runtime class, released in Dispose.
		/// </summary>
		private IntPtr class_ref;
		private IntPtr id_closeLightBox;

		private static IntPtr java_class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		public static ILightBoxListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ILightBoxListener>(handle, transfer);
		}

		private static IntPtr Validate(IntPtr handle)
		{
			// Rejects, with InvalidCastException, a handle whose object doesn't implement the
			// listener interface, before the base constructor wraps it.
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance(handle), "io.intercom.android.sdk.lightbox.LightBoxListener"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			// Cleared so that a repeated Dispose doesn't delete the same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public ILightBoxListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// The local class reference is promoted to a global one that outlives this JNI frame,
			// then freed.
			IntPtr localRef = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localRef);
			JNIEnv.DeleteLocalRef(localRef);
		}

		private static Delegate GetCloseLightBoxHandler()
		{
			if (cb_closeLightBox == null)
				cb_closeLightBox = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CloseLightBox);
			return cb_closeLightBox;
		}

		/// <summary>
		/// Called from Java on a managed implementation. It looks up the peer without owning the
		/// handle.
		/// </summary>
		private static void n_CloseLightBox(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ILightBoxListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseLightBox();
		}

		public void CloseLightBox()
		{
			// The method ID is looked up on the first call only. closeLightBox takes no arguments,
			// so none are passed.
			if (id_closeLightBox == IntPtr.Zero)
				id_closeLightBox = JNIEnv.GetMethodID(class_ref, "closeLightBox", "()V");
			JNIEnv.CallVoidMethod(Handle, id_closeLightBox);
		}
	}

	[Register("mono/io/intercom/android/sdk/lightbox/LightBoxListenerImplementor")]
	internal sealed class ILightBoxListenerImplementor : Java.Lang.Object, ILightBoxListener
	{
		private object sender;

		public EventHandler Handler;

		public ILightBoxListenerImplementor(object sender)
			: base(JNIEnv.StartCreateInstance("mono/io/intercom/android/sdk/lightbox/LightBoxListenerImplementor", "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef)
		{
			// Finishes the Java no-argument construction once the base constructor has set Handle.
			JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
			this.sender = sender;
		}

		public void CloseLightBox()
		{
			// Local copy so the delegate checked is the one called. Each callback raises a new
			// EventArgs.
			var handler = Handler;
			if (handler != null)
				handler(sender, new EventArgs());
		}

		internal static bool __IsEmpty(ILightBoxListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
