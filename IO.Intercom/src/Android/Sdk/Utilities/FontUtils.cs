/*
 * Binds a Java class whose two static methods each take a TextView and change its typeface in
 * Java. Each call puts the view's handle in a one-slot stack buffer, invokes the method through
 * _members by name and signature, and keeps the view alive until Java returns. Nothing comes back
 * to the caller. The public constructor creates a Java instance, but neither static method needs
 * one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Utilities {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='FontUtils']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/FontUtils", DoNotGenerateAcw=true)]
	public class FontUtils : global::Java.Lang.Object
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
		/// Maps this managed type to its Java class by JNI name; both static calls below resolve
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/utilities/FontUtils", typeof (FontUtils));



		/// <summary>
		/// Wraps an existing Java reference, with ownership set by transfer.
		/// </summary>
		protected FontUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='FontUtils']/constructor[@name='FontUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FontUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle is kept and not replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='FontUtils']/method[@name='setRobotoLightTypeface' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
		[Register ("setRobotoLightTypeface", "(Landroid/widget/TextView;)V", "")]
		public unsafe static void SetRobotoLightTypeface (global::Android.Widget.TextView textView)
		{
			try {

				// A null textView is sent as a zero handle, and what happens then is decided in
				// Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				// The key must match the Java method name and its one-TextView, void signature, or
				// the lookup fails when called.
				_members.StaticMethods.InvokeVoidMethod ("setRobotoLightTypeface.(Landroid/widget/TextView;)V", __args);
			} finally {
				// The view stays reachable until the Java call ends, so its handle cannot be
				// released during the call.
				GC.KeepAlive (textView);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='FontUtils']/method[@name='setRobotoMediumTypeface' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
		[Register ("setRobotoMediumTypeface", "(Landroid/widget/TextView;)V", "")]
		public unsafe static void SetRobotoMediumTypeface (global::Android.Widget.TextView textView)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				// This has the same layout as the light variant; only the method in the key
				// differs.
				_members.StaticMethods.InvokeVoidMethod ("setRobotoMediumTypeface.(Landroid/widget/TextView;)V", __args);
			} finally {
				GC.KeepAlive (textView);
			}
		}
	}
}
