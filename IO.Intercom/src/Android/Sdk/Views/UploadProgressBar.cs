/*
 * Wraps a Java View subclass that draws an upload progress bar, so managed code can create it and
 * drive it. The two constructors create the Java object through JNI unless the runtime has already
 * set a handle. SetProgress passes an int, HideBar and the start and end animations pass nothing,
 * and one SmoothEndAnimation overload passes an Animator.IAnimatorListener handle. Every call goes
 * through the shared _members table. Each method has a cached delegate and an n_ entry point so
 * Java can reach a managed subclass's override; the two SmoothEndAnimation overloads keep separate
 * caches and entry points because their JNI signatures differ.
 */
using global::System;
using global::System.Collections.Generic;
using global::Java.Interop;

using global::Android.Runtime;

namespace IO.Intercom.Android.Sdk.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='UploadProgressBar']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/UploadProgressBar", DoNotGenerateAcw=true)]
	public class UploadProgressBar : global::Android.Views.View {
		/// <summary>
		/// Peer table for this Java class. The constructors, the invokes and the handle properties
		/// all read from it, and the Java class name in it must be exact for lookups to work.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/views/UploadProgressBar", typeof (UploadProgressBar));

		/// <summary>
		/// Hides View's class_ref, so the handle returned is for this Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// covers. The runtime compares them with the instance's type to choose a virtual or a
		/// non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java UploadProgressBar; transfer says whether the
		/// reference is taken over or left to the caller.
		/// </summary>
		protected UploadProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='UploadProgressBar']/constructor[@name='UploadProgressBar' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe UploadProgressBar (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java created the object and activated this managed
			// peer; the early return keeps a second Java object from being made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java object for the actual managed type,
				// SetHandle takes over the returned local reference, and FinishCreateInstance runs
				// the constructor. These steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context alive through the JNI calls, because only its raw handle crossed
				// to Java.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='UploadProgressBar']/constructor[@name='UploadProgressBar' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe UploadProgressBar (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null; it is then sent as IntPtr.Zero and Java receives a null
				// attribute set.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Lazily built delegate for n_HideBar, returned by GetHideBarHandler, which the Register
		/// attribute on HideBar names.
		/// </summary>
		static Delegate cb_hideBar;
#pragma warning disable 0169
		static Delegate GetHideBarHandler ()
		{
			if (cb_hideBar == null)
				cb_hideBar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideBar);
			return cb_hideBar;
		}

		static void n_HideBar (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of the handle, then calls the
			// virtual HideBar, so a managed override runs when Java calls hideBar.
			global::IO.Intercom.Android.Sdk.Views.UploadProgressBar __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.UploadProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideBar ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='UploadProgressBar']/method[@name='hideBar' and count(parameter)=0]"
		[Register ("hideBar", "()V", "GetHideBarHandler")]
		public virtual unsafe void HideBar ()
		{
			try {
				// With no arguments, null is passed in place of an argument buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("hideBar.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for n_SetProgress_I, created on the first request.
		/// </summary>
		static Delegate cb_setProgress_I;
#pragma warning disable 0169
		static Delegate GetSetProgress_IHandler ()
		{
			if (cb_setProgress_I == null)
				cb_setProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetProgress_I);
			return cb_setProgress_I;
		}

		static void n_SetProgress_I (IntPtr jnienv, IntPtr native__this, int progress)
		{
			global::IO.Intercom.Android.Sdk.Views.UploadProgressBar __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.UploadProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The progress value arrives as a Java int and is passed to the managed method
			// unchanged.
			__this.SetProgress (progress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='UploadProgressBar']/method[@name='setProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setProgress", "(I)V", "GetSetProgress_IHandler")]
		public virtual unsafe void SetProgress (int progress)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes to Java as-is; no range is checked here, so a value such as 150
				// reaches setProgress as 150.
				__args [0] = new JniArgumentValue (progress);
				// For this exact type the call is virtual. For a managed subclass it is a
				// non-virtual call on this class, so an override that calls base cannot recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setProgress.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the no-argument smoothEndAnimation. It is kept apart from the overload's
		/// cache because the two JNI signatures differ.
		/// </summary>
		static Delegate cb_smoothEndAnimation;
#pragma warning disable 0169
		static Delegate GetSmoothEndAnimationHandler ()
		{
			if (cb_smoothEndAnimation == null)
				cb_smoothEndAnimation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SmoothEndAnimation);
			return cb_smoothEndAnimation;
		}

		static void n_SmoothEndAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Views.UploadProgressBar __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.UploadProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmoothEndAnimation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='UploadProgressBar']/method[@name='smoothEndAnimation' and count(parameter)=0]"
		[Register ("smoothEndAnimation", "()V", "GetSmoothEndAnimationHandler")]
		public virtual unsafe void SmoothEndAnimation ()
		{
			try {
				// Invokes smoothEndAnimation() with no arguments. The key "smoothEndAnimation.()V"
				// picks this overload and not the one that takes a listener.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("smoothEndAnimation.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the overload that takes an Animator.AnimatorListener; its getter
		/// name appears in that overload's Register attribute.
		/// </summary>
		static Delegate cb_smoothEndAnimation_Landroid_animation_Animator_AnimatorListener_;
#pragma warning disable 0169
		static Delegate GetSmoothEndAnimation_Landroid_animation_Animator_AnimatorListener_Handler ()
		{
			if (cb_smoothEndAnimation_Landroid_animation_Animator_AnimatorListener_ == null)
				cb_smoothEndAnimation_Landroid_animation_Animator_AnimatorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SmoothEndAnimation_Landroid_animation_Animator_AnimatorListener_);
			return cb_smoothEndAnimation_Landroid_animation_Animator_AnimatorListener_;
		}

		static void n_SmoothEndAnimation_Landroid_animation_Animator_AnimatorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native__is)
		{
			global::IO.Intercom.Android.Sdk.Views.UploadProgressBar __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.UploadProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a raw handle and is wrapped as IAnimatorListener without
			// taking ownership before the virtual call.
			global::Android.Animation.Animator.IAnimatorListener @is = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator.IAnimatorListener> (native__is, JniHandleOwnership.DoNotTransfer);
			__this.SmoothEndAnimation (@is);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='UploadProgressBar']/method[@name='smoothEndAnimation' and count(parameter)=1 and parameter[1][@type='android.animation.Animator.AnimatorListener']]"
		[Register ("smoothEndAnimation", "(Landroid/animation/Animator$AnimatorListener;)V", "GetSmoothEndAnimation_Landroid_animation_Animator_AnimatorListener_Handler")]
		public virtual unsafe void SmoothEndAnimation (global::Android.Animation.Animator.IAnimatorListener @is)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null @is is sent as IntPtr.Zero, so Java receives a null listener.
				__args [0] = new JniArgumentValue ((@is == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @is).Handle);
				// The "$" in the signature is how JNI writes the nested Animator.AnimatorListener
				// type; the signature must match exactly for the method lookup to succeed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("smoothEndAnimation.(Landroid/animation/Animator$AnimatorListener;)V", this, __args);
			} finally {
				// Keeps @is reachable until Java has received its handle.
				GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Cached delegate for n_SmoothStartAnimation, built on the first request.
		/// </summary>
		static Delegate cb_smoothStartAnimation;
#pragma warning disable 0169
		static Delegate GetSmoothStartAnimationHandler ()
		{
			if (cb_smoothStartAnimation == null)
				cb_smoothStartAnimation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SmoothStartAnimation);
			return cb_smoothStartAnimation;
		}

		static void n_SmoothStartAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Views.UploadProgressBar __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.UploadProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SmoothStartAnimation on the peer found for native__this, so a
			// managed override handles the Java call.
			__this.SmoothStartAnimation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='UploadProgressBar']/method[@name='smoothStartAnimation' and count(parameter)=0]"
		[Register ("smoothStartAnimation", "()V", "GetSmoothStartAnimationHandler")]
		public virtual unsafe void SmoothStartAnimation ()
		{
			try {
				// Calls Java smoothStartAnimation() with no arguments, making the same virtual or
				// non-virtual choice as the other methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("smoothStartAnimation.()V", this, null);
			} finally {
			}
		}

	}
}
