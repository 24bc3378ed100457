/*
 * Binds an abstract Java state type that pairs a Screen value with a conversation id string.
 * Managed code gets instances from the static Create factory, which wraps the Java result. When a
 * Java instance has no managed subclass, UiStateInvoker serves as its wrapper and answers
 * ConversationId and InvokeScreen by calling the Java methods. In the other direction, the n_
 * callbacks let Java call managed subclasses that override those two abstract methods, and convert
 * their results into JNI references. The nested Screen class mirrors the Java enum, whose five
 * constants, ValueOf and Values are read from Java each time they are requested.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Intercom.Android.Sdk.State {
    [global::Android.Runtime.Register("io/intercom/android/sdk/state/UiState", DoNotGenerateAcw=true)]
    public abstract class UiState : Java.Lang.Object {
        /// <summary>
        /// Member table for the abstract Java class; the constructor and the static Create resolve
        /// through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/state/UiState", typeof (UiState));

        /// <summary>
        /// Cached delegate for the conversationId callback, created on the first request.
        /// </summary>
        static Delegate? cb_conversationId;
        #pragma warning disable 0169
        static Delegate GetConversationIdHandler ()
        {
            if (cb_conversationId == null)
                cb_conversationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ConversationId);
            return cb_conversationId;
        }

        /// <summary>
        /// Called from Java: it finds the managed subclass instance, calls its ConversationId
        /// override and returns the result as a new Java string local reference for Java to use.
        /// </summary>
        static IntPtr n_ConversationId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.State.UiState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ConversationId ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract binding for Java's conversationId(). A managed subclass must implement it, and
        /// the Register attribute names the handler Java uses to reach that implementation.
        /// </summary>
        [global::Android.Runtime.Register ("conversationId", "()Ljava/lang/String;", "GetConversationIdHandler")]
        public abstract string? ConversationId ();

        /// <summary>
        /// Cached delegate for the screen() callback from Java.
        /// </summary>
        static Delegate? cb_screen;

        static Delegate GetInvokeScreenHandler ()
        {
            if (cb_screen == null)
                cb_screen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InvokeScreen);
            return cb_screen;
        }

        /// <summary>
        /// Same path for screen(): the managed Screen result goes back to Java as a local JNI
        /// reference, or as a null handle when the override returns null.
        /// </summary>
        static IntPtr n_InvokeScreen (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.State.UiState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.InvokeScreen ());
        }

        /// <summary>
        /// Bound to Java's screen() method under the managed name InvokeScreen; subclasses must
        /// implement it.
        /// </summary>
        [global::Android.Runtime.Register ("screen", "()Lio/intercom/android/sdk/state/UiState$Screen;", "GetInvokeScreenHandler")]
        public abstract IO.Intercom.Android.Sdk.State.UiState.Screen? InvokeScreen ();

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
        /// Lets the runtime wrap an existing Java instance; transfer decides who owns the
        /// reference.
        /// </summary>
        protected UiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe UiState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer already exists for this object, the constructor stops here so that no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The Java object is created through the no-argument constructor. SetHandle takes
                // ownership of the returned reference before FinishCreateInstance runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Calls the Java static factory with a screen handle, null if screen is null, and a Java
        /// copy of conversationId.
        /// </summary>
        [Register ("create", "(Lio/intercom/android/sdk/state/UiState$Screen;Ljava/lang/String;)Lio/intercom/android/sdk/state/UiState;", "")]
        public static unsafe global::IO.Intercom.Android.Sdk.State.UiState? Create (global::IO.Intercom.Android.Sdk.State.UiState.Screen? screen, string? conversationId)
        {
            IntPtr native_conversationId = JNIEnv.NewString (conversationId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (screen == null ? IntPtr.Zero : ((global::Java.Lang.Object) screen).Handle);
                __args [1] = new JniArgumentValue (native_conversationId);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lio/intercom/android/sdk/state/UiState$Screen;Ljava/lang/String;)Lio/intercom/android/sdk/state/UiState;", __args);
                // TransferLocalRef makes the returned wrapper own the result reference; a null
                // handle from Java yields null.
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.UiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The conversationId local reference is released whether the factory call returns
                // or throws.
                JNIEnv.DeleteLocalRef (native_conversationId);
            }
        }

    /// <summary>
    /// Managed view of the Java Screen enum. Its constructor is internal, so instances come only
    /// from Java, through the static properties, ValueOf or Values.
    /// </summary>
    [global::Android.Runtime.Register ("io/intercom/android/sdk/state/UiState$Screen", DoNotGenerateAcw=true)]
    public sealed class Screen : Java.Lang.Enum {
        /// <summary>
        /// Separate member table for the enum class; the static field reads and method calls below
        /// resolve through it.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/state/UiState$Screen", typeof (Screen));

        [Register ("COMPOSER")]
        public static global::IO.Intercom.Android.Sdk.State.UiState.Screen? Composer {
            get {
                // Reads the Java static field again on every access instead of caching it, and
                // wraps the returned reference with TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.UiState.Screen> (_members.StaticFields.GetObjectValue ("COMPOSER.Lio/intercom/android/sdk/state/UiState$Screen;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CONVERSATION")]
        public static global::IO.Intercom.Android.Sdk.State.UiState.Screen? Conversation {
            get {
                // Same field read as the other constants, for CONVERSATION.
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.UiState.Screen> (_members.StaticFields.GetObjectValue ("CONVERSATION.Lio/intercom/android/sdk/state/UiState$Screen;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("HOME")]
        public static global::IO.Intercom.Android.Sdk.State.UiState.Screen? Home {
            get {
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.UiState.Screen> (_members.StaticFields.GetObjectValue ("HOME.Lio/intercom/android/sdk/state/UiState$Screen;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("INBOX")]
        public static global::IO.Intercom.Android.Sdk.State.UiState.Screen? Inbox {
            get {
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.UiState.Screen> (_members.StaticFields.GetObjectValue ("INBOX.Lio/intercom/android/sdk/state/UiState$Screen;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("NONE")]
        public static global::IO.Intercom.Android.Sdk.State.UiState.Screen? None {
            get {
                // The NONE constant is an ordinary enum object, separate from a null Screen.
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.UiState.Screen> (_members.StaticFields.GetObjectValue ("NONE.Lio/intercom/android/sdk/state/UiState$Screen;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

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

        internal Screen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Looks up a constant by its exact Java name, such as "HOME" for the Home property. Java's
        /// valueOf throws when no constant has that name.
        /// </summary>
        [Register ("valueOf", "(Ljava/lang/String;)Lio/intercom/android/sdk/state/UiState$Screen;", "")]
        public static unsafe global::IO.Intercom.Android.Sdk.State.UiState.Screen? ValueOf (string? name)
        {
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/intercom/android/sdk/state/UiState$Screen;", __args);
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.UiState.Screen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the local reference created for the name, including when valueOf
                // throws.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [Register ("values", "()[Lio/intercom/android/sdk/state/UiState$Screen;", "")]
        public static unsafe global::IO.Intercom.Android.Sdk.State.UiState.Screen?[]? Values ()
        {
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/intercom/android/sdk/state/UiState$Screen;", null);
                // Copies the Java array returned by values() into a new managed array, keeping
                // Java's order; the Java array reference is consumed by the copy.
                return (global::IO.Intercom.Android.Sdk.State.UiState.Screen?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Intercom.Android.Sdk.State.UiState.Screen));
            } finally {
            }
        }

    }

    }

    /// <summary>
    /// Concrete wrapper for Java UiState instances that have no managed subclass; it registers the
    /// same Java class name as UiState.
    /// </summary>
    [global::Android.Runtime.Register ("io/intercom/android/sdk/state/UiState", DoNotGenerateAcw=true)]
    internal class UiStateInvoker : UiState {
        /// <summary>
        /// Its own member table, so the abstract calls below are resolved for this wrapper type.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/android/sdk/state/UiState", typeof (UiStateInvoker));

        public UiStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [Register ("conversationId", "()Ljava/lang/String;", "GetConversationIdHandler")]
        public override unsafe string? ConversationId ()
        {
            try {
                // Calls the Java implementation of conversationId. GetString turns the returned
                // reference into a managed string and releases it, and a null Java result becomes
                // null.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("conversationId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        [Register ("screen", "()Lio/intercom/android/sdk/state/UiState$Screen;", "GetInvokeScreenHandler")]
        public override unsafe global::IO.Intercom.Android.Sdk.State.UiState.Screen? InvokeScreen ()
        {
            try {
                // Calls the Java implementation of screen() and wraps the returned enum reference,
                // taking ownership of it.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("screen.()Lio/intercom/android/sdk/state/UiState$Screen;", this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.State.UiState.Screen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
    }
}
