/*
 * Wraps the Java class io/intercom/android/sdk/actions/Action and its nested enum Action$Type so
 * managed code can reach them through JNI. Neither class has a public constructor, so instances
 * come only from Java, through the internal handle constructors that GetObject uses. An Action
 * exposes two calls, InvokeType and Value, which run the Java methods type() and value() on the
 * wrapped object. Type gives each Java enum constant as a static property, plus ValueOf and
 * Values. All lookups go through one static JniPeerMembers table per class, keyed by the
 * "name.descriptor" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Actions {
	/// <summary>
	/// The JavaTypeParameters attribute records the Java type parameter V. Generics are erased
	/// across JNI, so the payload of Value is only typed as Java.Lang.Object on the managed side.
	/// DoNotGenerateAcw=true means no Java callable wrapper is generated, because the Java class
	/// already exists.
	/// </summary>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/actions/Action", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
	public sealed class Action : global::Java.Lang.Object {

		// Returns the raw JNI class handle that _members resolved for
		// io/intercom/android/sdk/actions/Action. Other bindings can pass it to raw JNIEnv calls
		// that need the class reference.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// The runtime reads this table to resolve methods and fields on this peer. Returning the
		// shared static _members means every Action instance uses the same cached class and method
		// IDs.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// The JNI class and the managed type below are what Java.Lang.Object compares against to
		// decide whether an instance is exactly this bound type or a subclass.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Pairs the JNI class name with the managed type. Method and field IDs are then looked up
		// by the "name.descriptor" strings used in the calls below. If either string does not
		// match the Java class, the lookup fails at the first call, not at load time.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/actions/Action", typeof (Action));

		// Wraps an existing Java reference. The transfer value tells the wrapper whether to take
		// over a local reference or make its own global one, so callers must pass the ownership
		// that matches how they got the handle.
		internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Calls the Java method type() on the wrapped object and returns the result as an
		// Action.Type peer. The result is a constant such as Action.Type.HardReset.
		[global::Android.Runtime.Register ("type", "()Lio/intercom/android/sdk/actions/Action$Type;", "")]
		public unsafe global::IO.Intercom.Android.Sdk.Actions.Action.Type InvokeType ()
		{
			try {
				
				// InvokeAbstractObjectMethod dispatches virtually on the Java object, so whatever
				// implementation the runtime class provides is the one that runs. A null args
				// pointer matches the empty parameter list in the descriptor.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.InvokeAbstractObjectMethod ("type.()Lio/intercom/android/sdk/actions/Action$Type;", this, null);
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which releases it. If the handle is not released, it stays in the JNI
				// local-reference table until the native frame returns.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Calls the Java method value(). Because V is erased, the result comes back as a plain
		// Java.Lang.Object, and callers must convert it with JavaCast or a type check before using
		// it as a specific type.
		[global::Android.Runtime.Register ("value", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object Value ()
		{
			try {
				
				global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.InvokeAbstractObjectMethod ("value.()Ljava/lang/Object;", this, null);
				// The same ownership transfer as in InvokeType applies here. A null Java return
				// gives a zero handle, and that reaches the caller as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		// Binds the Java enum Action$Type. Each constant is read from its static field on demand
		// and is not stored in a managed field.
		[global::Android.Runtime.Register ("io/intercom/android/sdk/actions/Action$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {

			/// <summary>
			/// Register ties this property to the Java field ACTIVITY_PAUSED. The other properties
			/// repeat the same pattern, each naming its own constant.
			/// </summary>
			[global::Android.Runtime.Register ("ACTIVITY_PAUSED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type ActivityPaused {
				get {
					// Every read of this getter performs a JNI static field read and a wrapper
					// lookup. Code that tests many constants in a loop should read each one into a
					// local once.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("ACTIVITY_PAUSED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field name in the key string must match the Java constant exactly, for example
			/// "ACTIVITY_READY_FOR_VIEW_ATTACHMENT.". The descriptor after the dot must name
			/// Action$Type, or the field lookup fails when the property is first read.
			/// </summary>
			[global::Android.Runtime.Register ("ACTIVITY_READY_FOR_VIEW_ATTACHMENT")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type ActivityReadyForViewAttachment {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("ACTIVITY_READY_FOR_VIEW_ATTACHMENT.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ACTIVITY_STOPPED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type ActivityStopped {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("ACTIVITY_STOPPED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("APP_ENTERED_BACKGROUND")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type AppEnteredBackground {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("APP_ENTERED_BACKGROUND.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("APP_ENTERED_FOREGROUND")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type AppEnteredForeground {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("APP_ENTERED_FOREGROUND.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This constant and the other pure string-key properties differ only in the field
			/// name. Adding a constant means copying one block, changing both the Register name and
			/// the key prefix, and keeping the two identical.
			/// </summary>
			[global::Android.Runtime.Register ("BASE_RESPONSE_RECEIVED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type BaseResponseReceived {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("BASE_RESPONSE_RECEIVED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("COMPOSER_CLEARED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type ComposerCleared {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("COMPOSER_CLEARED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("COMPOSER_INPUT_CHANGED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type ComposerInputChanged {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("COMPOSER_INPUT_CHANGED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("COMPOSER_SEND_BUTTON_PRESSED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type ComposerSendButtonPressed {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("COMPOSER_SEND_BUTTON_PRESSED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("COMPOSER_TYPED_IN")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type ComposerTypedIn {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("COMPOSER_TYPED_IN.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CONVERSATION_CLOSED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type ConversationClosed {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("CONVERSATION_CLOSED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CONVERSATION_MARKED_AS_DISMISSED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type ConversationMarkedAsDismissed {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("CONVERSATION_MARKED_AS_DISMISSED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CONVERSATION_MARKED_AS_READ")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type ConversationMarkedAsRead {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("CONVERSATION_MARKED_AS_READ.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CONVERSATION_OPENED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type ConversationOpened {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("CONVERSATION_OPENED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CONVERSATION_REPLY_SUCCESS")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type ConversationReplySuccess {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("CONVERSATION_REPLY_SUCCESS.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("FETCH_CONVERSATION_SUCCESS")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type FetchConversationSuccess {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("FETCH_CONVERSATION_SUCCESS.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("FETCH_HOME_CARDS_SUCCESS")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type FetchHomeCardsSuccess {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("FETCH_HOME_CARDS_SUCCESS.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("FETCH_INBOX_BEFORE_DATE_REQUEST")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type FetchInboxBeforeDateRequest {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("FETCH_INBOX_BEFORE_DATE_REQUEST.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("FETCH_INBOX_FAILED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type FetchInboxFailed {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("FETCH_INBOX_FAILED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("FETCH_INBOX_REQUEST")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type FetchInboxRequest {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("FETCH_INBOX_REQUEST.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("FETCH_INBOX_SUCCESS")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type FetchInboxSuccess {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("FETCH_INBOX_SUCCESS.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads HARD_RESET. Its sibling SoftReset reads SOFT_RESET further down, and the two
			/// are separate Java constants with no relation expressed here.
			/// </summary>
			[global::Android.Runtime.Register ("HARD_RESET")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type HardReset {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("HARD_RESET.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("HOME_OPENED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type HomeOpened {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("HOME_OPENED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("INBOX_OPENED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type InboxOpened {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("INBOX_OPENED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NEW_COMMENT_EVENT_RECEIVED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type NewCommentEventReceived {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("NEW_COMMENT_EVENT_RECEIVED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NEW_CONVERSATION_SCREEN_OPENED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type NewConversationScreenOpened {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("NEW_CONVERSATION_SCREEN_OPENED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NEW_CONVERSATION_SUCCESS")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type NewConversationSuccess {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("NEW_CONVERSATION_SUCCESS.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SESSION_STARTED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type SessionStarted {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("SESSION_STARTED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SET_BOTTOM_PADDING")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type SetBottomPadding {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("SET_BOTTOM_PADDING.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SET_IN_APP_NOTIFICATION_VISIBILITY")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type SetInAppNotificationVisibility {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("SET_IN_APP_NOTIFICATION_VISIBILITY.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SET_LAUNCHER_VISIBILITY")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type SetLauncherVisibility {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("SET_LAUNCHER_VISIBILITY.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SOFT_RESET")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type SoftReset {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("SOFT_RESET.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TEAM_PRESENCE_UPDATED")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type TeamPresenceUpdated {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("TEAM_PRESENCE_UPDATED.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// UNREAD_CONVERSATIONS_SUCCESS is the last property listed. Its place in the list says
			/// nothing about the constant's ordinal in Java; only Values reflects the Java order.
			/// </summary>
			[global::Android.Runtime.Register ("UNREAD_CONVERSATIONS_SUCCESS")]
			public static global::IO.Intercom.Android.Sdk.Actions.Action.Type UnreadConversationsSuccess {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type> (_members.StaticFields.GetObjectValue ("UNREAD_CONVERSATIONS_SUCCESS.Lio/intercom/android/sdk/actions/Action$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Type keeps its own members table, separate from Action's. The nested class name uses
			/// the JNI form with "$" ("Action$Type"), not ".", and the static field and method keys
			/// above resolve against this table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/actions/Action$Type", typeof (Type));

			/// <summary>
			/// Lets GetObject wrap an enum constant handed back by Java. No public constructor
			/// exists because Java enum constants cannot be created from outside the enum.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Gives the JNI class handle of Action$Type, resolved through this nested class's own
			/// _members table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// These three overrides mirror the outer class but return the nested enum's table,
			/// class and type. Copying them from Action unchanged would make enum peers report the
			/// wrong Java class.
			/// </summary>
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
			/// Maps a constant name to its enum value through Java's valueOf. The match is exact
			/// and case-sensitive, so "HARD_RESET" works and "HardReset" does not. Java's enum
			/// valueOf throws IllegalArgumentException for a name that matches no constant, and
			/// that exception reaches managed code.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/intercom/android/sdk/actions/Action$Type;", "")]
			public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action.Type ValueOf (string name)
			{
				// Makes a Java string from the managed name. The result is a JNI local reference
				// that this method owns and must delete itself.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				global::IO.Intercom.Android.Sdk.Actions.Action.Type __ret;
				try {
					// The argument buffer holds one value, for the single String parameter. It is
					// allocated on the stack, so it lives only for the duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static dispatch on the Action$Type class with the string handle as its only
					// argument. If Java throws, the finally block still runs before the exception
					// propagates.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/intercom/android/sdk/actions/Action$Type;", __args);
					// Ownership of the returned local reference moves to the wrapper, so only
					// native_name is left for this method to free.
					__ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Actions.Action.Type>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting native_name in finally releases the string's local reference on
					// both success and failure. Without this, repeated calls from a long-running
					// native frame would fill the local-reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
				return __ret;
			}

			/// <summary>
			/// Returns every constant of the Java enum in Java's declaration order, as a managed
			/// array of Type peers.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lio/intercom/android/sdk/actions/Action$Type;", "")]
			public static unsafe global::IO.Intercom.Android.Sdk.Actions.Action.Type[] Values ()
			{
				try {
					// Java's values() returns a new array on each call, so the array handed back
					// to managed code can be changed freely. The passed null matches the method's
					// empty parameter list.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/intercom/android/sdk/actions/Action$Type;", null);
					// JNIEnv.GetArray copies the Java array into a new managed Type[] and, with
					// TransferLocalRef, frees the Java array's local reference. Changes to the
					// returned array therefore never reach Java.
					return (global::IO.Intercom.Android.Sdk.Actions.Action.Type[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Intercom.Android.Sdk.Actions.Action.Type));
				} finally {
				}
			}
		}
	}
}
