/*
 * Managed wrapper for the Java runtime exception class IntercomIntegrationException, which managed
 * code can create with a message. The message constructor builds the Java object in two steps and
 * binds its handle to this wrapper. The protected constructor instead wraps a Java instance that
 * already exists.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.exceptions']/class[@name='IntercomIntegrationException']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/exceptions/IntercomIntegrationException", DoNotGenerateAcw=true)]
	public partial class IntercomIntegrationException : global::Java.Lang.RuntimeException {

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

		/// <summary>
		/// Wraps an existing Java exception object, used when Java hands one to managed code.
		/// </summary>
		protected IntercomIntegrationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.exceptions']/class[@name='IntercomIntegrationException']/constructor[@name='IntercomIntegrationException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe IntercomIntegrationException (string? message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a Java peer is already attached, so no second Java object is made
			// for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Local Java string owned here and deleted in the finally block, even if creation
			// throws.
			var native_message = JNIEnv.NewString (message);
			try {
				const string __id = "(Ljava/lang/String;)V";
				Java.Interop.JniArgumentValue *__args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_message);
				// GetType() is passed so the Java object is created for the actual runtime type,
				// which lets a subclass get its own peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The handle is bound between allocation and the Java constructor, so the managed
				// object already owns its peer when FinishCreateInstance runs the constructor with
				// the message.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Peer members for the exception's Java class; the constructor's StartCreateInstance and
		/// FinishCreateInstance calls go through it.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/exceptions/IntercomIntegrationException", typeof (IntercomIntegrationException));
	}
}
