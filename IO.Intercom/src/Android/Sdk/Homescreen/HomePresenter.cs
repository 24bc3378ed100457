/*
 * Wraps the Java io.intercom.android.sdk.homescreen.HomePresenter class so managed code can call
 * it over JNI, and lets Java call back into managed subclasses. Outgoing calls pass an id string
 * made of the Java method name and its JNI signature to the shared _members table, which resolves
 * the method and invokes it. Incoming calls use the Get*Handler methods named in each Register
 * attribute: each builds its n_* delegate once and caches it in a static field. The n_* function
 * then finds the managed peer and calls the virtual method, so a managed override runs. The nested
 * IListener has two sides: an implementor that turns notifyItemChanged into an EventHandler call,
 * and an invoker that wraps a Java listener object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Homescreen {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomePresenter']"
	[Register ("io/intercom/android/sdk/homescreen/HomePresenter", DoNotGenerateAcw=true)]
	public class HomePresenter : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomePresenter']/method[@name='addErrorRow' and count(parameter)=0]"
		[Register ("addErrorRow", "()V", "GetAddErrorRowHandler")]
		public virtual unsafe void AddErrorRow ()
		{
			try {
				 // The id pairs the Java method name with its JNI signature, here "()V" for no
				 // arguments and a void return. _members uses this text as the key to find and
				 // cache the method ID.
				 const string __id = "addErrorRow.()V";
				// addErrorRow takes no arguments, so the argument buffer is empty, but a pointer
				// must still be passed to the invoke call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// If this object is exactly the bound type, the call dispatches virtually on the
				// Java side. For a managed subclass, Java.Interop calls the Java implementation
				// non-virtually, so a managed override that calls base does not loop back into
				// itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomePresenter']/method[@name='addLoadingCards' and count(parameter)=0]"
		[Register ("addLoadingCards", "()V", "GetAddLoadingCardsHandler")]
		public virtual unsafe void AddLoadingCards ()
		{
			try {
				 const string __id = "addLoadingCards.()V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomePresenter']/method[@name='clearCards' and count(parameter)=0]"
		[Register ("clearCards", "()V", "GetClearCardsHandler")]
		public virtual unsafe void ClearCards ()
		{
			try {
				 const string __id = "clearCards.()V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}


		/// <summary>
		/// Holds the marshalling delegate for updateCards once it is built. It stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_updateCards_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on UpdateCards names this method. The runtime calls it when a
		/// managed subclass overrides UpdateCards and its native method is bound to Java. The
		/// delegate is created once and reused after that.
		/// </summary>
		static Delegate GetUpdateCards_Ljava_util_List_Handler ()
		{
			if (cb_updateCards_Ljava_util_List_ == null)
				cb_updateCards_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateCards_Ljava_util_List_);
			return cb_updateCards_Ljava_util_List_;
		}

		/// <summary>
		/// Java enters managed code here when it calls updateCards on an object backed by a managed
		/// subclass. DoNotTransfer is used because both JNI references belong to the calling frame
		/// and must not be released by the wrappers.
		/// </summary>
		static void n_UpdateCards_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cards)
		{
			global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives the override an IList<HomeCard> view of the Java list handle instead of a raw
			// pointer.
			global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Models.HomeCard> cards = JavaList<global::IO.Intercom.Android.Sdk.Models.HomeCard>.FromJniHandle (native_cards, JniHandleOwnership.DoNotTransfer);
			__this.UpdateCards (cards);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomePresenter']/method[@name='updateCards' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.intercom.android.sdk.models.HomeCard&gt;']]"
		[Register ("updateCards", "(Ljava/util/List;)V", "GetUpdateCards_Ljava_util_List_Handler")]
		public virtual unsafe void UpdateCards (global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Models.HomeCard> cards)
		{
			const string __id = "updateCards.(Ljava/util/List;)V";
			// Turns the managed list into a JNI local reference that can be passed as the single
			// jobject argument.
			IntPtr native_cards = JavaList<global::IO.Intercom.Android.Sdk.Models.HomeCard>.ToLocalJniHandle (cards);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cards);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Done in finally so the local reference is released even when the Java call
				// throws. Otherwise repeated calls could fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_cards);
				// Keeps cards reachable until the Java call has finished with the handle made from
				// it.
				global::System.GC.KeepAlive (cards);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument updateConversationCard overload. It is separate from
		/// the boolean overload's field because the JNI signatures differ.
		/// </summary>
		static Delegate cb_updateConversationCard;
#pragma warning disable 0169
		static Delegate GetUpdateConversationCardHandler ()
		{
			if (cb_updateConversationCard == null)
				cb_updateConversationCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateConversationCard);
			return cb_updateConversationCard;
		}

		/// <summary>
		/// Java callback for updateConversationCard()V. It resolves the managed peer without taking
		/// ownership of the reference and calls the virtual overload.
		/// </summary>
		static void n_UpdateConversationCard (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateConversationCard ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomePresenter']/method[@name='updateConversationCard' and count(parameter)=0]"
		[Register ("updateConversationCard", "()V", "GetUpdateConversationCardHandler")]
		public virtual unsafe void UpdateConversationCard ()
		{
			try {
				 const string __id = "updateConversationCard.()V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for updateConversationCard(Z)V. "Z" is the JNI code for a Java boolean,
		/// which is what separates this overload from the one without arguments.
		/// </summary>
		static Delegate cb_updateConversationCard_Z;
#pragma warning disable 0169
		static Delegate GetUpdateConversationCard_ZHandler ()
		{
			if (cb_updateConversationCard_Z == null)
				cb_updateConversationCard_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateConversationCard_Z);
			return cb_updateConversationCard_Z;
		}

		/// <summary>
		/// Java's boolean arrives as a managed bool and is forwarded unchanged to the virtual
		/// overload.
		/// </summary>
		static void n_UpdateConversationCard_Z (IntPtr jnienv, IntPtr native__this, bool hasMoreConversations)
		{
			global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateConversationCard (hasMoreConversations);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomePresenter']/method[@name='updateConversationCard' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("updateConversationCard", "(Z)V", "GetUpdateConversationCard_ZHandler")]
		public virtual unsafe void UpdateConversationCard (bool hasMoreConversations)
		{
			try {
				 // The "(Z)V" signature chooses the boolean overload. Using "()V" here would call
				 // the other Java method.
				 const string __id = "updateConversationCard.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (hasMoreConversations);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The delegate for clearCards follows the same lazy pattern as the others. It is named by
		/// the Register attribute on ClearCards.
		/// </summary>
		static Delegate cb_clearCards;
#pragma warning disable 0169
		static Delegate GetClearCardsHandler ()
		{
			if (cb_clearCards == null)
				cb_clearCards = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCards);
			return cb_clearCards;
		}

		static void n_ClearCards (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCards ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for addLoadingCards, built on the first request.
		/// </summary>
		static Delegate cb_addLoadingCards;
#pragma warning disable 0169
		static Delegate GetAddLoadingCardsHandler ()
		{
			if (cb_addLoadingCards == null)
				cb_addLoadingCards = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddLoadingCards);
			return cb_addLoadingCards;
		}

		static void n_AddLoadingCards (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddLoadingCards ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for addErrorRow, built on the first request.
		/// </summary>
		static Delegate cb_addErrorRow;
#pragma warning disable 0169
		static Delegate GetAddErrorRowHandler ()
		{
			if (cb_addErrorRow == null)
				cb_addErrorRow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddErrorRow);
			return cb_addErrorRow;
		}

		static void n_AddErrorRow (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddErrorRow ();
		}
#pragma warning restore 0169

		/// <summary>
		/// There is one peer table per class. It binds the Java class name to this managed type and
		/// caches method IDs by their id strings. Every outgoing call in this class goes through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/homescreen/HomePresenter", typeof (HomePresenter));
		/// <summary>
		/// Returns the JNI handle of the Java HomePresenter class. It is declared new so it hides
		/// the base class's member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object compares against these two properties to tell an exact
		/// HomePresenter from a managed subclass. That choice decides whether calls dispatch
		/// virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. transfer says whether
		/// this wrapper takes over the reference it is given.
		/// </summary>
		protected HomePresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomePresenter']/interface[@name='HomePresenter.Listener']"
		[Register ("io/intercom/android/sdk/homescreen/HomePresenter$Listener", "", "IO.Intercom.Android.Sdk.Homescreen.HomePresenter/IListenerInvoker")]
		public interface IListener : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomePresenter']/interface[@name='HomePresenter.Listener']/method[@name='notifyItemChanged' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("notifyItemChanged", "(I)V", "GetNotifyItemChanged_IHandler:IO.Intercom.Android.Sdk.Homescreen.HomePresenter/IListenerInvoker, IntercomSdkBase51AarBinding")]
			void NotifyItemChanged (int p0);

		}

		/// <summary>
		/// Registered under a mono/ Java class name, so Java gets a real Listener object whose
		/// notifyItemChanged calls are forwarded to this managed instance.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("mono/io/intercom/android/sdk/homescreen/HomePresenter_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java object for the no-argument constructor.
			/// TransferLocalRef hands the returned local reference to this wrapper.
			/// FinishCreateInstance runs the Java constructor only after the wrapper is bound, so a
			/// callback made during construction can already find its managed peer.
			/// </summary>
			public IListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/intercom/android/sdk/homescreen/HomePresenter_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Stored so that every raised event reports this value as its sender.
				this.sender = sender;
			}

			public EventHandler<EventArgs> Handler;
			public void NotifyItemChanged (int p0)
			{
				// Copies the field first, so an unsubscribe between the null check and the call
				// cannot cause a NullReferenceException. When nothing is subscribed, the
				// notification is dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs (p0));
			}

			/// <summary>
			/// Returns true when no handler is attached, meaning this implementor would forward
			/// nothing.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomePresenter']/interface[@name='HomePresenter.Listener']"
		[Register ("io/intercom/android/sdk/homescreen/HomePresenter$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, HomePresenter.IListener {
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/android/sdk/homescreen/HomePresenter$Listener", typeof (IListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, this returns the concrete Java class of the wrapped object
			/// rather than the interface's class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A global reference to the wrapped object's concrete class. It is created in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static HomePresenter.IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<HomePresenter.IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base(...) call, so a handle that does not implement Listener is
			/// rejected with InvalidCastException before any wrapper state is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.homescreen.HomePresenter.Listener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The reference is released only if it is set, and the field is then zeroed, so a
				// second Dispose does not delete the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current JNI
				// frame. It is promoted to a global reference for the wrapper's lifetime, and the
				// local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_notifyItemChanged_I;
#pragma warning disable 0169
			static Delegate GetNotifyItemChanged_IHandler ()
			{
				if (cb_notifyItemChanged_I == null)
					cb_notifyItemChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_NotifyItemChanged_I);
				return cb_notifyItemChanged_I;
			}

			static void n_NotifyItemChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter.IListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Homescreen.HomePresenter.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.NotifyItemChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for notifyItemChanged(I)V, kept per instance. IntPtr.Zero means it has not
			/// been looked up yet.
			/// </summary>
			IntPtr id_notifyItemChanged_I;
			public unsafe void NotifyItemChanged (int p0)
			{
				// Looked up against this object's own class on first use, then reused on later
				// calls.
				if (id_notifyItemChanged_I == IntPtr.Zero)
					id_notifyItemChanged_I = JNIEnv.GetMethodID (class_ref, "notifyItemChanged", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_notifyItemChanged_I, __args);
			}

		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomePresenter']/interface[@name='HomePresenter.Listener']/method[@name='notifyItemChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		public class EventArgs : global::System.EventArgs {

			/// <summary>
			/// Carries the int from notifyItemChanged. Inside HomePresenter this nested type hides
			/// System.EventArgs, so the implementor's new EventArgs(p0) builds this class.
			/// </summary>
			public EventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}
	}
}
