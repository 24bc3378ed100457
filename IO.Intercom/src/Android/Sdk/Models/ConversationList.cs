/*
 * Exposes a Java model that holds a list of conversations, a set of unread conversation ids and a
 * more-pages flag to managed code over JNI. When managed code wraps a plain Java object, it gets a
 * ConversationListInvoker, whose property getters call the Java methods and wrap the returned
 * references. When Java calls a method on an object backed by a managed subclass, the handler
 * named in each Register attribute supplies a delegate to a static n_ callback. That callback
 * finds the managed peer and turns its property value into a new local JNI reference. Create calls
 * the Java static factory, and Builder wraps the nested Java builder, whose Build returns a list.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='ConversationList']"
    [global::Android.Runtime.Register ("io/intercom/android/sdk/models/ConversationList", DoNotGenerateAcw=true)]
    public abstract class ConversationList : global::Java.Lang.Object
	{
        /// <summary>
        /// Peer-member table keyed by the JNI class name; the constructor, the static Create and
        /// the class handle all resolve through it, so the string must match the Register attribute
        /// on the class exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/ConversationList", typeof (ConversationList));

        /// <summary>
        /// Handle of the Java class object itself, taken from the peer table, not the handle of any
        /// instance.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the shared static table makes every instance resolve Java members against the
        /// ConversationList class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding ends and a managed subclass
        /// begins; the base class compares against them when it decides how to dispatch calls to
        /// Java.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer states whether this peer
        /// takes over the given reference or only borrows it.
        /// </summary>
        protected ConversationList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='ConversationList']/constructor[@name='ConversationList' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ConversationList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached, for example when Java
            // itself activated this peer, so creating a second Java instance here would leave it
            // unowned.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() is passed so the Java object is created for the runtime type of this
                // peer; the local reference is handed to this peer with TransferLocalRef before
                // FinishCreateInstance runs the Java no-argument constructor on it.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

		/// <summary>
		/// Static so that a single delegate serves every instance and stays reachable for as long
		/// as Java may call it; it is built on first request.
		/// </summary>
		static System.Delegate? cb_getConversations;

        /// <summary>
        /// Named as the third argument of the Register attribute on the Conversations getter, so
        /// the runtime calls it to obtain the delegate it binds to the Java method.
        /// </summary>
        static Delegate GetGetConversationsHandler ()
        {
            if (cb_getConversations is null)
                cb_getConversations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversations);
            return cb_getConversations;
        }

		/// <summary>
		/// Called from Java when getConversations runs on a managed subclass: it finds the managed
		/// peer without taking ownership of native__this, reads the override and returns a new
		/// local reference to a Java list built from it.
		/// </summary>
		static IntPtr n_GetConversations (IntPtr jnienv, IntPtr native__this)
        {
			ConversationList __this = global::Java.Lang.Object.GetObject<ConversationList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Models.Conversation>.ToLocalJniHandle (__this.Conversations);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='ConversationList']/method[@name='getConversations' and count(parameter)=0]"
        public abstract IList<global::IO.Intercom.Android.Sdk.Models.Conversation>? Conversations {
            // The JNI signature "()Ljava/util/List;" must match the Java declaration for the
            // binding to find the method.
            [global::Android.Runtime.Register ("getConversations", "()Ljava/util/List;", "GetGetConversationsHandler")]
            get;
        }

		/// <summary>
		/// Cached delegate for hasMorePages, created lazily in the same way as the one for
		/// Conversations.
		/// </summary>
		static System.Delegate? cb_hasMorePages;

        static Delegate GetHasMorePagesHandler ()
        {
            if (cb_hasMorePages is null)
                cb_hasMorePages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasMorePages);
            return cb_hasMorePages;
        }

		/// <summary>
		/// A boolean crosses JNI by value, so no reference conversion or cleanup is needed here.
		/// </summary>
		static bool n_HasMorePages (IntPtr jnienv, IntPtr native__this)
        {
			ConversationList __this = global::Java.Lang.Object.GetObject<ConversationList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasMorePages;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='ConversationList']/method[@name='hasMorePages' and count(parameter)=0]"
        public abstract bool HasMorePages {
            [global::Android.Runtime.Register ("hasMorePages", "()Z", "GetHasMorePagesHandler")]
            get;
        }

		/// <summary>
		/// Cached delegate for getUnreadConversationIds; the Java side declares a Set, which the
		/// managed side sees as ICollection&lt;string&gt;.
		/// </summary>
		static System.Delegate? cb_getUnreadConversationIds;

        static Delegate GetGetUnreadConversationIdsHandler ()
        {
            if (cb_getUnreadConversationIds is null)
                cb_getUnreadConversationIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnreadConversationIds);
            return cb_getUnreadConversationIds;
        }

		/// <summary>
		/// Converts the managed ICollection&lt;string&gt; into a new local reference to a Java Set,
		/// which is handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetUnreadConversationIds (IntPtr jnienv, IntPtr native__this)
        {
			ConversationList __this = global::Java.Lang.Object.GetObject<ConversationList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.UnreadConversationIds);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='ConversationList']/method[@name='getUnreadConversationIds' and count(parameter)=0]"
        public abstract ICollection<string>? UnreadConversationIds {
            [global::Android.Runtime.Register ("getUnreadConversationIds", "()Ljava/util/Set;", "GetGetUnreadConversationIdsHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='ConversationList']/method[@name='create' and count(parameter)=3]"
        [global::Android.Runtime.Register ("create", "(Ljava/util/List;Ljava/util/Set;Z)Lio/intercom/android/sdk/models/ConversationList;", "")]
        public static unsafe global::IO.Intercom.Android.Sdk.Models.ConversationList? Create (IList<global::IO.Intercom.Android.Sdk.Models.Conversation>? conversations, ICollection<string>? unreadConversationIds, bool morePagesAvailable)
        {
            // The lookup key joins the method name to its JNI signature: a List, a Set and a
            // boolean in that order, returning a ConversationList.
            const string __id = "create.(Ljava/util/List;Ljava/util/Set;Z)Lio/intercom/android/sdk/models/ConversationList;";
            // Both collections are turned into new local Java references before the call; this
            // method owns them and frees them in the finally block, whether or not the call
            // throws.
            IntPtr native_conversations = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Models.Conversation>.ToLocalJniHandle (conversations);
            IntPtr native_unreadConversationIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (unreadConversationIds);
            try {
                // Three arguments are laid out on the stack in Java parameter order: list, set,
                // then the boolean flag.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_conversations);
                __args [1] = new JniArgumentValue (native_unreadConversationIds);
                __args [2] = new JniArgumentValue (morePagesAvailable);
                JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // TransferLocalRef hands the returned reference to the wrapper, so it is not
                // deleted here, unlike the two argument references.
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.ConversationList> (__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting these local references drops only this method's handles; the Java
                // objects stay alive if the created list still refers to them.
                JNIEnv.DeleteLocalRef (native_conversations);
                JNIEnv.DeleteLocalRef (native_unreadConversationIds);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='ConversationList.Builder']"
        [global::Android.Runtime.Register ("io/intercom/android/sdk/models/ConversationList$Builder", DoNotGenerateAcw=true)]
        public sealed class Builder : global::Java.Lang.Object
		{
            /// <summary>
            /// Separate peer table for the nested Java class ConversationList$Builder; it does not
            /// share lookups with the outer class.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/ConversationList$Builder", typeof (Builder));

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
            /// Wraps an existing Java builder; it is internal, so managed callers create builders
            /// only through the public constructor.
            /// </summary>
            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='ConversationList.Builder']/constructor[@name='ConversationList.Builder' and count(parameter)=0]"
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as the outer constructor: if a Java object is already attached, no
                // new one is created.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            
            // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='ConversationList.Builder']/method[@name='build' and count(parameter)=0]"
            [global::Android.Runtime.Register ("build", "()Lio/intercom/android/sdk/models/ConversationList;", "")]
            public unsafe global::IO.Intercom.Android.Sdk.Models.ConversationList Build ()
            {
                const string __id = "build.()Lio/intercom/android/sdk/models/ConversationList;";
                try {
                    // Calls the Java build method on this builder and wraps the resulting
                    // ConversationList, taking ownership of the local reference.
                    JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.ConversationList> (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }

    [global::Android.Runtime.Register ("io/intercom/android/sdk/models/ConversationList", DoNotGenerateAcw=true)]
    internal class ConversationListInvoker : ConversationList {

        public ConversationListInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Its own peer table, reporting ConversationListInvoker as the managed peer type while
        /// pointing at the same Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/android/sdk/models/ConversationList", typeof (ConversationListInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Calls the Java getter and wraps the returned java.util.List as a managed IList, taking
        /// over the local reference.
        /// </summary>
        public override unsafe IList<global::IO.Intercom.Android.Sdk.Models.Conversation>? Conversations {
            [global::Android.Runtime.Register ("getConversations", "()Ljava/util/List;", "GetGetConversationsHandler")]
            get {
                const string __id = "getConversations.()Ljava/util/List;";
                try {
                    JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Models.Conversation>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        public override unsafe bool HasMorePages {
            [global::Android.Runtime.Register ("hasMorePages", "()Z", "GetHasMorePagesHandler")]
            get {
                const string __id = "hasMorePages.()Z";
                try {
                    // The Java boolean result is returned as is.
                    bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        public override unsafe ICollection<string>? UnreadConversationIds {
            [global::Android.Runtime.Register ("getUnreadConversationIds", "()Ljava/util/Set;", "GetGetUnreadConversationIdsHandler")]
            get {
                const string __id = "getUnreadConversationIds.()Ljava/util/Set;";
                try {
                    // Wraps the returned java.util.Set as an ICollection<string>, taking over the
                    // local reference.
                    JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Android.Runtime.JavaSet<string>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
