/*
 * Exposes the Java class InboxState to .NET as an abstract managed type built from a list of
 * Conversation objects, a Status value and a boolean flag. _members resolves Java members by name
 * and signature, Create calls the static Java factory, and Register handlers route Java calls into
 * the overrides of a managed subclass. InboxStateInvoker forwards each abstract member to a Java
 * instance. The nested Status class wraps the Java enum InboxState$Status: it reads the four
 * constants it exposes from static fields and offers valueOf and values. Lists cross JNI through
 * JavaList conversions, and Create frees its list reference once the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.State {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/state/InboxState", DoNotGenerateAcw=true)]
	public abstract partial class InboxState : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, taken from the shared member table.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Gives the base Java.Lang.Object the member table it uses for this type's method lookups.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType by the base runtime to compare an instance's real type with this
		/// binding type.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected InboxState (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState']/constructor[@name='InboxState' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InboxState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists and this peer is being
			// attached to it, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a managed subclass get an instance of its own registered Java
				// class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be owned before FinishCreateInstance runs the ()V constructor on
				// it.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the hasMorePages() bridge, created on first request and then reused.
		/// </summary>
		static Delegate cb_hasMorePages;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of HasMorePages.
		/// </summary>
		static Delegate GetHasMorePagesHandler ()
		{
			if (cb_hasMorePages == null)
				cb_hasMorePages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasMorePages);
			return cb_hasMorePages;
		}

		/// <summary>
		/// Java calls this on a managed subclass; the boolean result crosses JNI as a plain value.
		/// </summary>
		static bool n_HasMorePages (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.State.InboxState __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.InboxState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasMorePages;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate for the conversations() bridge; its return type is IntPtr because a Java List
		/// reference is returned.
		/// </summary>
		static Delegate cb_conversations;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of Conversations().
		/// </summary>
		static Delegate GetConversationsHandler ()
		{
			if (cb_conversations == null)
				cb_conversations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Conversations);
			return cb_conversations;
		}

		/// <summary>
		/// Converts the managed list returned by the override into a new Java List local reference,
		/// which becomes the Java return value.
		/// </summary>
		static IntPtr n_Conversations (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.State.InboxState __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.InboxState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::IO.Intercom.Android.Sdk.Models.Conversation>.ToLocalJniHandle (__this.Conversations ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Abstract getter bound to Java hasMorePages(); Java reaches a subclass override through
		/// GetHasMorePagesHandler.
		/// </summary>
		public abstract bool HasMorePages {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState']/method[@name='hasMorePages' and count(parameter)=0]"
			[Register ("hasMorePages", "()Z", "GetHasMorePagesHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState']/method[@name='conversations' and count(parameter)=0]"
		[Register ("conversations", "()Ljava/util/List;", "GetConversationsHandler")]
		public abstract global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Models.Conversation> Conversations ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState']/method[@name='create' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;io.intercom.android.sdk.models.Conversation&gt;'] and parameter[2][@type='io.intercom.android.sdk.state.InboxState.Status'] and parameter[3][@type='boolean']]"
		[Register ("create", "(Ljava/util/List;Lio/intercom/android/sdk/state/InboxState$Status;Z)Lio/intercom/android/sdk/state/InboxState;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.State.InboxState? Create (global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Models.Conversation>? conversations, global::IO.Intercom.Android.Sdk.State.InboxState.Status? status, bool hasMorePages)
		{
			// Converts the managed list to a Java List local reference, which this method owns and
			// must delete.
			IntPtr native_conversations = JavaList<global::IO.Intercom.Android.Sdk.Models.Conversation>.ToLocalJniHandle (conversations);
			try {
				// Arguments follow the Java signature order: the list, the Status, then the
				// boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_conversations);
				// Status is passed as its existing handle rather than as a new reference, so
				// nothing needs freeing for it; a null Status becomes a zero handle, which Java
				// receives as null.
				__args [1] = new JniArgumentValue (status == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				__args [2] = new JniArgumentValue (hasMorePages);
				// Static call to Java create; the name-plus-signature key lets _members find and
				// cache the method ID.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/util/List;Lio/intercom/android/sdk/state/InboxState$Status;Z)Lio/intercom/android/sdk/state/InboxState;", __args);
				// The wrapper takes over the returned reference; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.InboxState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list reference is freed whether create returns or throws.
				JNIEnv.DeleteLocalRef (native_conversations);
			}
		}

		/// <summary>
		/// Cache for the status() bridge; the field keeps the Java method name while the C# members
		/// use InvokeStatus.
		/// </summary>
		static Delegate cb_status;
		#pragma warning disable 0169
		/// <summary>
		/// The Java status() method appears as InvokeStatus because C# does not allow a method and
		/// a nested type both named Status in one class.
		/// </summary>
		static Delegate GetInvokeStatusHandler ()
		{
			if (cb_status == null)
				cb_status = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InvokeStatus);
			return cb_status;
		}

		/// <summary>
		/// Java calls this on a managed subclass to get its InvokeStatus() result.
		/// </summary>
		static IntPtr n_InvokeStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.State.InboxState __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.InboxState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the Java enum object, which
			// becomes the Java return value; null becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.InvokeStatus ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState']/method[@name='status' and count(parameter)=0]"
		[Register ("status", "()Lio/intercom/android/sdk/state/InboxState$Status;", "GetInvokeStatusHandler")]
		public abstract global::IO.Intercom.Android.Sdk.State.InboxState.Status InvokeStatus ();

		/// <summary>
		/// Member table bound to the Java class InboxState and shared by the abstract type's calls
		/// and handlers.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/state/InboxState", typeof (InboxState));

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState.Status']"
		[global::Android.Runtime.Register ("io/intercom/android/sdk/state/InboxState$Status", DoNotGenerateAcw=true)]
		public sealed partial class Status : global::Java.Lang.Enum {

			/// <summary>
			/// JNI handle of the Java enum class InboxState$Status.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			/// <summary>
			/// Gives the base Java.Lang.Enum the member table for the Status class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Used with ThresholdType by the base runtime when it dispatches calls on Status.
			/// </summary>
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor: Status values come only from the Java enum, through the static
			/// properties, ValueOf or Values.
			/// </summary>
			internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState.Status']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/intercom/android/sdk/state/InboxState$Status;", "")]
			public static unsafe global::IO.Intercom.Android.Sdk.State.InboxState.Status? ValueOf (string? name)
			{
				// The name becomes a Java string local reference, which is deleted in the finally
				// block.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's enum valueOf needs an exact constant name, and an unmatched name
					// makes Java throw, which surfaces in .NET as a Java exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/intercom/android/sdk/state/InboxState$Status;", __args);
					// The wrapper takes over the returned reference to the matching constant.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.InboxState.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState.Status']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/intercom/android/sdk/state/InboxState$Status;", "")]
			public static unsafe global::IO.Intercom.Android.Sdk.State.InboxState.Status?[]? Values ()
			{
				try {
					// Java's values() returns a new array on each call.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/intercom/android/sdk/state/InboxState$Status;", null);
					// GetArray builds a managed array of Status wrappers from the Java array and
					// releases the array's local reference.
					return (global::IO.Intercom.Android.Sdk.State.InboxState.Status?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Intercom.Android.Sdk.State.InboxState.Status));
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState.Status']/field[@name='FAILED']"
			[Register ("FAILED")]
			public static global::IO.Intercom.Android.Sdk.State.InboxState.Status? Failed {
				get {
					// Key of the static field: the constant name followed by the field's type
					// signature.
					const string __id = "FAILED.Lio/intercom/android/sdk/state/InboxState$Status;";
					// Each read fetches the static field again through JNI; nothing is cached in
					// this property.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes over the local reference to the enum constant returned by
					// the field read.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.InboxState.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState.Status']/field[@name='INITIAL']"
			[Register ("INITIAL")]
			public static global::IO.Intercom.Android.Sdk.State.InboxState.Status? Initial {
				get {
					// Same per-read JNI fetch as Failed, for the INITIAL constant.
					const string __id = "INITIAL.Lio/intercom/android/sdk/state/InboxState$Status;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.InboxState.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState.Status']/field[@name='LOADING']"
			[Register ("LOADING")]
			public static global::IO.Intercom.Android.Sdk.State.InboxState.Status? Loading {
				get {
					// Same per-read JNI fetch as Failed, for the LOADING constant.
					const string __id = "LOADING.Lio/intercom/android/sdk/state/InboxState$Status;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.InboxState.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState.Status']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public static global::IO.Intercom.Android.Sdk.State.InboxState.Status? Success {
				get {
					// Same per-read JNI fetch as Failed, for the SUCCESS constant.
					const string __id = "SUCCESS.Lio/intercom/android/sdk/state/InboxState$Status;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.InboxState.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member table bound to the nested Java enum class, used by the static methods and
			/// fields of Status.
			/// </summary>
			internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/state/InboxState$Status", typeof (Status));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/state/InboxState", DoNotGenerateAcw=true)]
	internal partial class InboxStateInvoker : global::IO.Intercom.Android.Sdk.State.InboxState {

		/// <summary>
		/// Wraps a Java instance of the abstract class; each override forwards the call to that
		/// Java object.
		/// </summary>
		public InboxStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool HasMorePages {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState']/method[@name='hasMorePages' and count(parameter)=0]"
			[Register ("hasMorePages", "()Z", "GetHasMorePagesHandler")]
			get {
				const string __id = "hasMorePages.()Z";
			try {
				// Virtual dispatch runs the Java object's own hasMorePages().
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState']/method[@name='conversations' and count(parameter)=0]"
		[Register ("conversations", "()Ljava/util/List;", "GetConversationsHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Models.Conversation> Conversations ()
		{
			const string __id = "conversations.()Ljava/util/List;";
			try {
				// Calls the Java object's own conversations() and receives a local reference to a
				// Java List.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// FromJniHandle wraps the Java list as a managed IList of Conversation and takes
				// over the local reference.
				return JavaList<global::IO.Intercom.Android.Sdk.Models.Conversation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.state']/class[@name='InboxState']/method[@name='status' and count(parameter)=0]"
		[Register ("status", "()Lio/intercom/android/sdk/state/InboxState$Status;", "GetInvokeStatusHandler")]
		public override unsafe global::IO.Intercom.Android.Sdk.State.InboxState.Status InvokeStatus ()
		{
			const string __id = "status.()Lio/intercom/android/sdk/state/InboxState$Status;";
			try {
				// Calls the Java object's own status() and receives a reference to an enum
				// constant.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject wraps that constant as a Status and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.InboxState.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Bound to the invoker type, so its ManagedPeerType reports InboxStateInvoker rather than
		/// the abstract base.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("io/intercom/android/sdk/state/InboxState", typeof (InboxStateInvoker));
	}
}
