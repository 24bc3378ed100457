/*
 * Builds a title for a group conversation by calling one static Java method with a first name, a
 * count of other participants and a Context. GroupConversationTitleFormatted returns the Java
 * CharSequence wrapped as it is. GroupConversationTitle calls it and turns the result into a plain
 * string. The name is converted to a Java string for the call and freed afterwards, so the only
 * reference left is the one GetObject owns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Utilities {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='GroupConversationTextFormatter']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/GroupConversationTextFormatter", DoNotGenerateAcw=true)]
	public class GroupConversationTextFormatter : global::Java.Lang.Object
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

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/utilities/GroupConversationTextFormatter", typeof (GroupConversationTextFormatter));



		protected GroupConversationTextFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='GroupConversationTextFormatter']/constructor[@name='GroupConversationTextFormatter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GroupConversationTextFormatter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='GroupConversationTextFormatter']/method[@name='groupConversationTitle' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Context']]"
		[Register ("groupConversationTitle", "(Ljava/lang/String;ILandroid/content/Context;)Ljava/lang/CharSequence;", "")]
		public unsafe static global::Java.Lang.ICharSequence? GroupConversationTitleFormatted (string? firstName, int otherParticipants, global::Android.Content.Context? context)
		{
			// NewString makes a local Java string from firstName; a null firstName gives a zero
			// handle, which Java sees as null.
			IntPtr native_firstName = JNIEnv.NewString (firstName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_firstName);
				// otherParticipants is sent as a plain JNI int with no range check, so 0 or a
				// negative count reaches Java unchanged.
				__args [1] = new JniArgumentValue (otherParticipants);
				__args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("groupConversationTitle.(Ljava/lang/String;ILandroid/content/Context;)Ljava/lang/CharSequence;", __args);
				// GetObject takes over the returned local reference; a zero handle becomes null,
				// which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string's local reference is deleted in finally, so it is freed even when the
				// call throws; without this, each call would leave one local reference in use on
				// the thread.
				JNIEnv.DeleteLocalRef (native_firstName);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='GroupConversationTextFormatter']/method[@name='groupConversationTitle' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Context']]"
		public unsafe static string? GroupConversationTitle (string? firstName, int otherParticipants, global::Android.Content.Context? context)
		{
			// If the Java result is null, ?. returns null without calling ToString; otherwise
			// ToString yields only the text. Every call goes to Java again, and nothing is cached.
			return (string?) GroupConversationTitleFormatted (firstName, otherParticipants, context)?.ToString ();
		}
	}
}
