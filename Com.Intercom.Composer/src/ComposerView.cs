/*
 * Exposes an existing Java Android view, a LinearLayout subclass, to C# and forwards calls both
 * ways across JNI. A C# call to a bound member packs its arguments into a JniArgumentValue array
 * and calls the Java method through the shared static _members table, keyed by a "name.signature"
 * string. A Java-side call to an overridden method comes back through a lazily cached static
 * delegate and an n_ callback, which finds the managed peer and calls the virtual C# member. A
 * constructor must first create and attach the Java object, or every forwarded call has no handle
 * to work on. The SendButtonClick event is a C# layer over the single Java send-click listener,
 * and it tracks its listener object through a weak reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Java.Interop;
using Java.Lang;
using Com.Intercom.Composer.Animation;
using Com.Intercom.Composer.Input.Text.Listener;
using Com.Intercom.Composer.Watcher;

namespace Com.Intercom.Composer {
	/// <summary>
	/// DoNotGenerateAcw = true maps this class onto the existing Java class named here instead of
	/// having a new Java wrapper class made for it.
	/// </summary>
	[Register ("com/intercom/composer/ComposerView", DoNotGenerateAcw = true)]
	public class ComposerView : Android.Widget.LinearLayout, IComposerAnimationStateListener, IJavaObject, IDisposable, IOnSendButtonClickedListener, IOnSendButtonStateChangedListener {
		/// <summary>
		/// Shared by all instances; it resolves the Java class, constructors and methods named by
		/// the "name.signature" strings below and caches their IDs, so every instance-method call
		/// in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/intercom/composer/ComposerView", typeof (ComposerView));

		/// <summary>
		/// Each callback field stays null until the runtime first asks its Get...Handler for it. It
		/// then holds the JNI-callable delegate, which is reused for every later registration.
		/// </summary>
		static Delegate cb_getTextInputHeight;
		static Delegate cb_animateSendButtonVisibility_Z;
		static Delegate cb_hideAllInputsExcept_Ljava_util_List_;
		static Delegate cb_onAnimationStateChanged_Lcom_intercom_composer_animation_AnimationStatus_;
		static Delegate cb_onBackPressed;
		static Delegate cb_onDestroy;
		static Delegate cb_onSendButtonClicked_Ljava_lang_CharSequence_;
		static Delegate cb_setEditTextLayoutAnimationListener_Lcom_intercom_composer_animation_EditTextLayoutAnimatorInternalListener_;
		static Delegate cb_setOnSendButtonClickListener_Lcom_intercom_composer_input_text_listener_OnSendButtonClickedListener_;
		static Delegate cb_setSendButtonVisibility_I;
		static Delegate cb_showAllInputs;
		static Delegate cb_updateColors_II;

		/// <summary>
		/// Holds the listener implementor behind SendButtonClick, so later add and remove calls
		/// find that same object instead of registering a new Java listener each time; being weak,
		/// this field alone does not keep it alive.
		/// </summary>
		WeakReference weak_implementor_SetOnSendButtonClickListener;

		/// <summary>
		/// JNI handle of the Java class, read from the peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object machinery the Java class
		/// and managed type that this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference or only borrows it.
		/// </summary>
		protected ComposerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ComposerView (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature that selects the Java (Context) constructor; it must match
			// the argument slots filled below.
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero handle means a Java peer is already attached, and creating a second Java
			// object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot per Java parameter. A null context is sent as IntPtr.Zero, which
				// Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// Passes the actual runtime type, which may be a C# subclass, so the Java side
				// allocates the matching class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The wrapper takes over the local reference returned by the allocation. This must
				// happen before FinishCreateInstance, which runs the Java constructor against this
				// handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context reachable until the JNI call has returned, so its handle cannot be
				// released while Java is still using it.
				GC.KeepAlive (context);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ComposerView (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// IAttributeSet is an interface, so it is cast to Java.Lang.Object to reach its
				// handle; an implementation that is not a Java.Lang.Object makes this cast throw
				// InvalidCastException.
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ComposerView (Context context, IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
				// A primitive int goes straight into its slot and needs no KeepAlive, unlike the
				// two object arguments.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// The Register attribute on TextInputHeight names this method. The runtime calls it to get
		/// the native callback when it binds a Java override to managed code.
		/// </summary>
		static Delegate GetGetTextInputHeightHandler ()
		{
			if (cb_getTextInputHeight == null)
				cb_getTextInputHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextInputHeight);
			return cb_getTextInputHeight;
		}

		/// <summary>
		/// Called from Java. It looks up the existing managed peer without taking ownership of the
		/// reference, then reads the virtual property, so a C# override's value is what Java
		/// receives.
		/// </summary>
		static int n_GetTextInputHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ComposerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextInputHeight;
		}

		public virtual unsafe int TextInputHeight {
			[Register ("getTextInputHeight", "()I", "GetGetTextInputHeightHandler")]
			get {
				// Virtual Java dispatch with no arguments, hence null for the argument array; the
				// int result comes straight back from Java.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getTextInputHeight.()I", this, null);
			}
		}

		static Delegate GetAnimateSendButtonVisibility_ZHandler ()
		{
			if (cb_animateSendButtonVisibility_Z == null)
				cb_animateSendButtonVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_AnimateSendButtonVisibility_Z);
			return cb_animateSendButtonVisibility_Z;
		}

		static void n_AnimateSendButtonVisibility_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			var __this = Java.Lang.Object.GetObject<ComposerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual C# method, so a subclass override receives the Java call;
			// the base version forwards it back to Java.
			__this.AnimateSendButtonVisibility (visible);
		}

		[Register ("animateSendButtonVisibility", "(Z)V", "GetAnimateSendButtonVisibility_ZHandler")]
		public virtual unsafe void AnimateSendButtonVisibility (bool visible)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visible);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("animateSendButtonVisibility.(Z)V", this, __args);
		}

		static Delegate GetHideAllInputsExcept_Ljava_util_List_Handler ()
		{
			if (cb_hideAllInputsExcept_Ljava_util_List_ == null)
				cb_hideAllInputsExcept_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HideAllInputsExcept_Ljava_util_List_);
			return cb_hideAllInputsExcept_Ljava_util_List_;
		}

		static void n_HideAllInputsExcept_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visibleInputIdentifiers)
		{
			var __this = Java.Lang.Object.GetObject<ComposerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java List handle as a managed IList<string> without taking
			// ownership of the caller's reference.
			var visibleInputIdentifiers = JavaList<string>.FromJniHandle (native_visibleInputIdentifiers, JniHandleOwnership.DoNotTransfer);
			__this.HideAllInputsExcept (visibleInputIdentifiers);
		}

		[Register ("hideAllInputsExcept", "(Ljava/util/List;)V", "GetHideAllInputsExcept_Ljava_util_List_Handler")]
		public virtual unsafe void HideAllInputsExcept (IList<string> visibleInputIdentifiers)
		{
			// Makes a local JNI reference to a Java list holding the managed list's contents; the
			// finally block deletes it so repeated calls do not fill the local reference table.
			IntPtr native_visibleInputIdentifiers = JavaList<string>.ToLocalJniHandle (visibleInputIdentifiers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_visibleInputIdentifiers);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("hideAllInputsExcept.(Ljava/util/List;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the local list reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_visibleInputIdentifiers);
				GC.KeepAlive (visibleInputIdentifiers);
			}
		}

		static Delegate GetOnAnimationStateChanged_Lcom_intercom_composer_animation_AnimationStatus_Handler ()
		{
			if (cb_onAnimationStateChanged_Lcom_intercom_composer_animation_AnimationStatus_ == null)
				cb_onAnimationStateChanged_Lcom_intercom_composer_animation_AnimationStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnimationStateChanged_Lcom_intercom_composer_animation_AnimationStatus_);
			return cb_onAnimationStateChanged_Lcom_intercom_composer_animation_AnimationStatus_;
		}

		static void n_OnAnimationStateChanged_Lcom_intercom_composer_animation_AnimationStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animationStatus)
		{
			var __this = Java.Lang.Object.GetObject<ComposerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the status argument from its handle, borrowing rather than owning the
			// reference.
			var animationStatus = Java.Lang.Object.GetObject<AnimationStatus> (native_animationStatus, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationStateChanged (animationStatus);
		}

		[Register ("onAnimationStateChanged", "(Lcom/intercom/composer/animation/AnimationStatus;)V", "GetOnAnimationStateChanged_Lcom_intercom_composer_animation_AnimationStatus_Handler")]
		public virtual unsafe void OnAnimationStateChanged (AnimationStatus animationStatus)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null status is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (animationStatus == null ? IntPtr.Zero : animationStatus.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAnimationStateChanged.(Lcom/intercom/composer/animation/AnimationStatus;)V", this, __args);
			} finally {
				GC.KeepAlive (animationStatus);
			}
		}

		static Delegate GetOnBackPressedHandler ()
		{
			if (cb_onBackPressed == null)
				cb_onBackPressed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnBackPressed);
			return cb_onBackPressed;
		}

		static bool n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ComposerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool returned by the virtual method goes back to the Java caller unchanged.
			return __this.OnBackPressed ();
		}

		[Register ("onBackPressed", "()Z", "GetOnBackPressedHandler")]
		public virtual unsafe bool OnBackPressed ()
		{
			// Returns whatever the Java implementation decides; no default is applied on this
			// side.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onBackPressed.()Z", this, null);
		}

		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ComposerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}

		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			// No arguments to marshal; any cleanup this triggers happens in the Java
			// implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.()V", this, null);
		}

		static Delegate GetOnSendButtonClicked_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_onSendButtonClicked_Ljava_lang_CharSequence_ == null)
				cb_onSendButtonClicked_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendButtonClicked_Ljava_lang_CharSequence_);
			return cb_onSendButtonClicked_Ljava_lang_CharSequence_;
		}

		static void n_OnSendButtonClicked_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textToBeSent)
		{
			var __this = Java.Lang.Object.GetObject<ComposerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The text arrives as an ICharSequence peer for the Java CharSequence, not as a C#
			// string.
			var textToBeSent = Java.Lang.Object.GetObject<ICharSequence> (native_textToBeSent, JniHandleOwnership.DoNotTransfer);
			__this.OnSendButtonClicked (textToBeSent);
		}

		[Register ("onSendButtonClicked", "(Ljava/lang/CharSequence;)V", "GetOnSendButtonClicked_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void OnSendButtonClicked (ICharSequence textToBeSent)
		{
			// Converts the text into a local JNI reference, which the finally block deletes after
			// the call.
			IntPtr native_textToBeSent = CharSequence.ToLocalJniHandle (textToBeSent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_textToBeSent);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSendButtonClicked.(Ljava/lang/CharSequence;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textToBeSent);
				GC.KeepAlive (textToBeSent);
			}
		}

		/// <summary>
		/// Convenience overload for C# strings. For example, "hi" is wrapped in a temporary
		/// Java.Lang.String, sent through the ICharSequence overload, and the wrapper is disposed
		/// afterwards; null is passed through as a null CharSequence.
		/// </summary>
		public void OnSendButtonClicked (string textToBeSent)
		{
			var jniText = textToBeSent == null ? null : new Java.Lang.String (textToBeSent);
			OnSendButtonClicked (jniText);
			jniText?.Dispose ();
		}

		static Delegate GetSetEditTextLayoutAnimationListener_Lcom_intercom_composer_animation_EditTextLayoutAnimatorInternalListener_Handler ()
		{
			if (cb_setEditTextLayoutAnimationListener_Lcom_intercom_composer_animation_EditTextLayoutAnimatorInternalListener_ == null)
				cb_setEditTextLayoutAnimationListener_Lcom_intercom_composer_animation_EditTextLayoutAnimatorInternalListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEditTextLayoutAnimationListener_Lcom_intercom_composer_animation_EditTextLayoutAnimatorInternalListener_);
			return cb_setEditTextLayoutAnimationListener_Lcom_intercom_composer_animation_EditTextLayoutAnimatorInternalListener_;
		}

		static void n_SetEditTextLayoutAnimationListener_Lcom_intercom_composer_animation_EditTextLayoutAnimatorInternalListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_editTextAnimatorListener)
		{
			var __this = Java.Lang.Object.GetObject<ComposerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the listener's reference and resolves it to its managed wrapper before
			// dispatching to the virtual setter.
			var editTextAnimatorListener = Java.Lang.Object.GetObject<EditTextLayoutAnimatorInternalListener> (native_editTextAnimatorListener, JniHandleOwnership.DoNotTransfer);
			__this.SetEditTextLayoutAnimationListener (editTextAnimatorListener);
		}

		[Register ("setEditTextLayoutAnimationListener", "(Lcom/intercom/composer/animation/EditTextLayoutAnimatorInternalListener;)V", "GetSetEditTextLayoutAnimationListener_Lcom_intercom_composer_animation_EditTextLayoutAnimatorInternalListener_Handler")]
		public virtual unsafe void SetEditTextLayoutAnimationListener (EditTextLayoutAnimatorInternalListener editTextAnimatorListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null Java reference.
				__args [0] = new JniArgumentValue (editTextAnimatorListener == null ? IntPtr.Zero : editTextAnimatorListener.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEditTextLayoutAnimationListener.(Lcom/intercom/composer/animation/EditTextLayoutAnimatorInternalListener;)V", this, __args);
			} finally {
				GC.KeepAlive (editTextAnimatorListener);
			}
		}

		static Delegate GetSetOnSendButtonClickListener_Lcom_intercom_composer_input_text_listener_OnSendButtonClickedListener_Handler ()
		{
			if (cb_setOnSendButtonClickListener_Lcom_intercom_composer_input_text_listener_OnSendButtonClickedListener_ == null)
				cb_setOnSendButtonClickListener_Lcom_intercom_composer_input_text_listener_OnSendButtonClickedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnSendButtonClickListener_Lcom_intercom_composer_input_text_listener_OnSendButtonClickedListener_);
			return cb_setOnSendButtonClickListener_Lcom_intercom_composer_input_text_listener_OnSendButtonClickedListener_;
		}

		static void n_SetOnSendButtonClickListener_Lcom_intercom_composer_input_text_listener_OnSendButtonClickedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onSendButtonClickListener)
		{
			var __this = Java.Lang.Object.GetObject<ComposerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is resolved through its interface type, so any Java object implementing
			// that interface can be wrapped.
			var onSendButtonClickListener = Java.Lang.Object.GetObject<IOnSendButtonClickedListener> (native_onSendButtonClickListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSendButtonClickListener (onSendButtonClickListener);
		}

		[Register ("setOnSendButtonClickListener", "(Lcom/intercom/composer/input/text/listener/OnSendButtonClickedListener;)V", "GetSetOnSendButtonClickListener_Lcom_intercom_composer_input_text_listener_OnSendButtonClickedListener_Handler")]
		public virtual unsafe void SetOnSendButtonClickListener (IOnSendButtonClickedListener onSendButtonClickListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its handle. The
				// SendButtonClick event also calls this setter, so the event and direct callers
				// share this one Java listener slot.
				__args [0] = new JniArgumentValue (onSendButtonClickListener == null ? IntPtr.Zero : ((Java.Lang.Object) onSendButtonClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnSendButtonClickListener.(Lcom/intercom/composer/input/text/listener/OnSendButtonClickedListener;)V", this, __args);
			} finally {
				GC.KeepAlive (onSendButtonClickListener);
			}
		}

		static Delegate GetSetSendButtonVisibility_IHandler ()
		{
			if (cb_setSendButtonVisibility_I == null)
				cb_setSendButtonVisibility_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSendButtonVisibility_I);
			return cb_setSendButtonVisibility_I;
		}

		/// <summary>
		/// The visibility int is forwarded unchanged; nothing here checks its range, so the Java
		/// side decides how each value is handled.
		/// </summary>
		static void n_SetSendButtonVisibility_I (IntPtr jnienv, IntPtr native__this, int visibility)
		{
			var __this = Java.Lang.Object.GetObject<ComposerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSendButtonVisibility (visibility);
		}

		[Register ("setSendButtonVisibility", "(I)V", "GetSetSendButtonVisibility_IHandler")]
		public virtual unsafe void SetSendButtonVisibility (int visibility)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visibility);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSendButtonVisibility.(I)V", this, __args);
		}

		static Delegate GetShowAllInputsHandler ()
		{
			if (cb_showAllInputs == null)
				cb_showAllInputs = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowAllInputs);
			return cb_showAllInputs;
		}

		static void n_ShowAllInputs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ComposerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowAllInputs ();
		}

		[Register ("showAllInputs", "()V", "GetShowAllInputsHandler")]
		public virtual unsafe void ShowAllInputs ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showAllInputs.()V", this, null);
		}

		static Delegate GetUpdateColors_IIHandler ()
		{
			if (cb_updateColors_II == null)
				cb_updateColors_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_UpdateColors_II);
			return cb_updateColors_II;
		}

		static void n_UpdateColors_II (IntPtr jnienv, IntPtr native__this, int backgroundColorRes, int borderColorRes)
		{
			var __this = Java.Lang.Object.GetObject<ComposerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateColors (backgroundColorRes, borderColorRes);
		}

		[Register ("updateColors", "(II)V", "GetUpdateColors_IIHandler")]
		public virtual unsafe void UpdateColors (int backgroundColorRes, int borderColorRes)
		{
			// The slot order must match the (II)V signature: background first, then border.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (backgroundColorRes);
			__args [1] = new JniArgumentValue (borderColorRes);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateColors.(II)V", this, __args);
		}

		/// <summary>
		/// Lets C# code subscribe with += and -= while Java still holds one listener object; that
		/// object's Handler collects the subscribed delegates.
		/// </summary>
		public event EventHandler<SendButtonClickedEventArgs> SendButtonClick
		{
			add {
				// Reuses the implementor from the weak reference if it is still alive; otherwise
				// it builds one through the factory below and installs it through
				// SetOnSendButtonClickListener. In both cases the new handler is then added to
				// that implementor's Handler.
				EventHelper.AddEventHandler<IOnSendButtonClickedListener, IOnSendButtonClickedListenerImplementor> (
					ref weak_implementor_SetOnSendButtonClickListener,
					__CreateIOnSendButtonClickedListenerImplementor,
					SetOnSendButtonClickListener,
					__h => __h.Handler += value);
			}
			remove {
				// Removes the handler. If __IsEmpty then reports no handlers left, it clears the
				// Java listener by passing null, so Java stops calling back into an object that
				// has no subscribers.
				EventHelper.RemoveEventHandler<IOnSendButtonClickedListener, IOnSendButtonClickedListenerImplementor> (
					ref weak_implementor_SetOnSendButtonClickListener,
					IOnSendButtonClickedListenerImplementor.__IsEmpty,
					__v => SetOnSendButtonClickListener (null),
					__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this view to the implementor, which can then report it as the source of the
		/// events it raises.
		/// </summary>
		IOnSendButtonClickedListenerImplementor __CreateIOnSendButtonClickedListenerImplementor ()
		{
			return new IOnSendButtonClickedListenerImplementor (this);
		}
	}
}
