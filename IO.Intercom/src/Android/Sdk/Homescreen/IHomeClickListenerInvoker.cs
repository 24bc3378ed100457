/*
 * Bridges the Java HomeClickListener interface in both directions. The invoker wraps a Java object
 * that implements it and calls the five click methods through method IDs cached against that
 * object's class. The n_* callbacks let Java reach a managed implementation of the same methods.
 * The implementor is a Java-registered object that raises a managed EventHandler for each of the
 * five callbacks, always using the sender it was built with. ConversationClickedEventArgs carries
 * the clicked Conversation to the handler of onConversationClicked.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Homescreen {
	/// <summary>
	/// DoNotGenerateAcw means no new Java class is made for this wrapper; it binds to the existing
	/// HomeClickListener interface.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/intercom/android/sdk/homescreen/HomeClickListener", DoNotGenerateAcw=true)]
	internal class IHomeClickListenerInvoker : Java.Lang.Object, IHomeClickListener {
		/// <summary>
		/// The peer table for the interface type. java_class_ref, which Validate checks against,
		/// comes from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/android/sdk/homescreen/HomeClickListener", typeof (IHomeClickListenerInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's own class rather than the interface's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the concrete Java class of the wrapped object. It is set in the
		/// constructor, used for method ID lookups, and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle, and transfer decides who owns the reference
		/// afterwards.
		/// </summary>
		public static IHomeClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHomeClickListener> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base(...) call. A handle whose object does not implement
		/// HomeClickListener throws InvalidCastException naming the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.homescreen.HomeClickListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is freed once and then zeroed, so disposing again does not
		/// delete it a second time.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is only valid in the current JNI frame. It is made global so
		/// later method ID lookups and calls can use it, then the local reference is released.
		/// </summary>
		public IHomeClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java calls to onCloseClicked on a managed implementation, built on first
		/// request and reused.
		/// </summary>
		static Delegate cb_onCloseClicked;
#pragma warning disable 0169
		static Delegate GetOnCloseClickedHandler ()
		{
			if (cb_onCloseClicked == null)
				cb_onCloseClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCloseClicked);
			return cb_onCloseClicked;
		}

		/// <summary>
		/// Resolves the managed implementation behind the Java reference without taking ownership
		/// of it, then forwards the click.
		/// </summary>
		static void n_OnCloseClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Homescreen.IHomeClickListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Homescreen.IHomeClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCloseClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onCloseClicked. IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onCloseClicked;
		public void OnCloseClicked ()
		{
			if (id_onCloseClicked == IntPtr.Zero)
				id_onCloseClicked = JNIEnv.GetMethodID (class_ref, "onCloseClicked", "()V");
			// onCloseClicked takes no arguments, so the overload of CallVoidMethod without an
			// argument buffer is used.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCloseClicked);
		}

		static Delegate cb_onConversationClicked_Lio_intercom_android_sdk_models_Conversation_;
#pragma warning disable 0169
		static Delegate GetOnConversationClicked_Lio_intercom_android_sdk_models_Conversation_Handler ()
		{
			if (cb_onConversationClicked_Lio_intercom_android_sdk_models_Conversation_ == null)
				cb_onConversationClicked_Lio_intercom_android_sdk_models_Conversation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConversationClicked_Lio_intercom_android_sdk_models_Conversation_);
			return cb_onConversationClicked_Lio_intercom_android_sdk_models_Conversation_;
		}

		/// <summary>
		/// Both the listener and the Conversation argument are wrapped with DoNotTransfer, because
		/// the JNI references belong to the calling frame.
		/// </summary>
		static void n_OnConversationClicked_Lio_intercom_android_sdk_models_Conversation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Homescreen.IHomeClickListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Homescreen.IHomeClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Models.Conversation p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Conversation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConversationClicked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onConversationClicked with its single Conversation parameter, resolved on
		/// the first call.
		/// </summary>
		IntPtr id_onConversationClicked_Lio_intercom_android_sdk_models_Conversation_;
		public unsafe void OnConversationClicked (global::IO.Intercom.Android.Sdk.Models.Conversation p0)
		{
			if (id_onConversationClicked_Lio_intercom_android_sdk_models_Conversation_ == IntPtr.Zero)
				id_onConversationClicked_Lio_intercom_android_sdk_models_Conversation_ = JNIEnv.GetMethodID (class_ref, "onConversationClicked", "(Lio/intercom/android/sdk/models/Conversation;)V");
			JValue* __args = stackalloc JValue [1];
			// A null Conversation is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConversationClicked_Lio_intercom_android_sdk_models_Conversation_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to onNewConversationClicked.
		/// </summary>
		static Delegate cb_onNewConversationClicked;
#pragma warning disable 0169
		static Delegate GetOnNewConversationClickedHandler ()
		{
			if (cb_onNewConversationClicked == null)
				cb_onNewConversationClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnNewConversationClicked);
			return cb_onNewConversationClicked;
		}

		static void n_OnNewConversationClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Homescreen.IHomeClickListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Homescreen.IHomeClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnNewConversationClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onNewConversationClicked, filled lazily against class_ref.
		/// </summary>
		IntPtr id_onNewConversationClicked;
		public void OnNewConversationClicked ()
		{
			if (id_onNewConversationClicked == IntPtr.Zero)
				id_onNewConversationClicked = JNIEnv.GetMethodID (class_ref, "onNewConversationClicked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNewConversationClicked);
		}

		/// <summary>
		/// Cached delegate for Java calls to onReloadClicked.
		/// </summary>
		static Delegate cb_onReloadClicked;
#pragma warning disable 0169
		static Delegate GetOnReloadClickedHandler ()
		{
			if (cb_onReloadClicked == null)
				cb_onReloadClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReloadClicked);
			return cb_onReloadClicked;
		}

		static void n_OnReloadClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Homescreen.IHomeClickListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Homescreen.IHomeClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReloadClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onReloadClicked, filled lazily against class_ref.
		/// </summary>
		IntPtr id_onReloadClicked;
		public void OnReloadClicked ()
		{
			if (id_onReloadClicked == IntPtr.Zero)
				id_onReloadClicked = JNIEnv.GetMethodID (class_ref, "onReloadClicked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReloadClicked);
		}

		/// <summary>
		/// Cached delegate for Java calls to onSeePreviousClicked.
		/// </summary>
		static Delegate cb_onSeePreviousClicked;
#pragma warning disable 0169
		static Delegate GetOnSeePreviousClickedHandler ()
		{
			if (cb_onSeePreviousClicked == null)
				cb_onSeePreviousClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSeePreviousClicked);
			return cb_onSeePreviousClicked;
		}

		static void n_OnSeePreviousClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Homescreen.IHomeClickListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Homescreen.IHomeClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSeePreviousClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onSeePreviousClicked, filled lazily against class_ref.
		/// </summary>
		IntPtr id_onSeePreviousClicked;
		public void OnSeePreviousClicked ()
		{
			if (id_onSeePreviousClicked == IntPtr.Zero)
				id_onSeePreviousClicked = JNIEnv.GetMethodID (class_ref, "onSeePreviousClicked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSeePreviousClicked);
		}

	}


	/// <summary>
	/// Registered under a mono/ Java class name, so Java holds a real HomeClickListener whose calls
	/// arrive at the methods below.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/io/intercom/android/sdk/homescreen/HomeClickListenerImplementor")]
	internal sealed class IHomeClickListenerImplementor : global::Java.Lang.Object, IHomeClickListener {

		object sender;

		/// <summary>
		/// Creates the Java peer with its no-argument constructor and takes over the returned local
		/// reference. FinishCreateInstance runs only once the managed wrapper is bound to that
		/// peer.
		/// </summary>
		public IHomeClickListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/intercom/android/sdk/homescreen/HomeClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Every event raised below reports this object as its sender.
			this.sender = sender;
		}


		/// <summary>
		/// There is one handler field per Java callback. A null field means that click is ignored.
		/// </summary>
		public EventHandler OnCloseClickedHandler;
		public void OnCloseClicked ()
		{
			// The handler is read into a local first, so an unsubscribe between the null check and
			// the call cannot throw. Each of these methods passes a new empty System.EventArgs.
			var __h = OnCloseClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// The only callback that carries data: the clicked Conversation, wrapped in
		/// ConversationClickedEventArgs.
		/// </summary>
		public EventHandler<ConversationClickedEventArgs> OnConversationClickedHandler;
		public void OnConversationClicked (global::IO.Intercom.Android.Sdk.Models.Conversation p0)
		{
			var __h = OnConversationClickedHandler;
			if (__h != null)
				__h (sender, new ConversationClickedEventArgs (p0));
		}

		public EventHandler OnNewConversationClickedHandler;
		public void OnNewConversationClicked ()
		{
			var __h = OnNewConversationClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnReloadClickedHandler;
		public void OnReloadClicked ()
		{
			var __h = OnReloadClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnSeePreviousClickedHandler;
		public void OnSeePreviousClicked ()
		{
			var __h = OnSeePreviousClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// Returns true only when all five handler fields are null, meaning no click would reach
		/// any subscriber.
		/// </summary>
		internal static bool __IsEmpty (IHomeClickListenerImplementor value)
		{
			return value.OnCloseClickedHandler == null && value.OnConversationClickedHandler == null && value.OnNewConversationClickedHandler == null && value.OnReloadClickedHandler == null && value.OnSeePreviousClickedHandler == null;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomeClickListener']/method[@name='onConversationClicked' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.models.Conversation']]"
	public class ConversationClickedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the Conversation from onConversationClicked unchanged, so P0 is null when Java
		/// passed null.
		/// </summary>
		public ConversationClickedEventArgs (global::IO.Intercom.Android.Sdk.Models.Conversation p0)
		{
			this.p0 = p0;
		}

		global::IO.Intercom.Android.Sdk.Models.Conversation p0;
		public global::IO.Intercom.Android.Sdk.Models.Conversation P0 {
			get { return p0; }
		}
	}
}
