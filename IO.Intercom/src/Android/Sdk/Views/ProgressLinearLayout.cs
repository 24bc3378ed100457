/*
 * Wraps a Java LinearLayout subclass that listens for upload progress and is given its attachment
 * icon and progress bar views from outside. The two constructors create the Java object through
 * JNI unless the runtime has already attached a handle. Each of the five methods passes its
 * arguments as raw handles or primitives to the matching Java method through the shared _members
 * table. Each method also has a lazily cached delegate and an n_ entry point, which convert the
 * incoming Java handles into managed wrappers and call the virtual method, so a managed subclass
 * can override them.
 */
using global::System;
using global::System.Collections.Generic;
using global::Java.Interop;

using global::Android.Runtime;

namespace IO.Intercom.Android.Sdk.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressLinearLayout']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/ProgressLinearLayout", DoNotGenerateAcw=true)]
	public class ProgressLinearLayout : global::Android.Widget.LinearLayout, global::IO.Intercom.Android.Sdk.Conversation.IUploadProgressListener {
		/// <summary>
		/// Peer table binding the Java class name to this managed type. It caches the class handle
		/// and method IDs used by every call below, so the name string must match the Java class
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/views/ProgressLinearLayout", typeof (ProgressLinearLayout));

		/// <summary>
		/// Hides LinearLayout's class_ref, so this returns the handle of this Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the same table to the runtime, which resolves method calls on this instance
		/// against this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell whether an instance is exactly
		/// this type or a managed subclass. That choice decides between a virtual and a non-virtual
		/// Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor when it wraps a Java object it already holds;
		/// transfer states who owns the JNI reference afterwards.
		/// </summary>
		protected ProgressLinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressLinearLayout']/constructor[@name='ProgressLinearLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ProgressLinearLayout (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java constructed the object and is activating this
			// managed peer; returning here avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as IntPtr.Zero, so the Java constructor receives null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java object for the runtime type, SetHandle
				// adopts the local reference as this wrapper's handle, and FinishCreateInstance
				// invokes the constructor. Running FinishCreateInstance before SetHandle would
				// leave the wrapper without a handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Prevents context from being collected before the JNI calls finish, because Java
				// only ever saw its handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressLinearLayout']/constructor[@name='ProgressLinearLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ProgressLinearLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments go across as handles; either one may be null and is then sent as
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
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
		/// Lazily created delegate that Java uses to call
		/// n_SetAttachmentIcon_Landroid_widget_ImageView_. Its getter is found by the name in
		/// SetAttachmentIcon's Register attribute.
		/// </summary>
		static Delegate cb_setAttachmentIcon_Landroid_widget_ImageView_;
#pragma warning disable 0169
		static Delegate GetSetAttachmentIcon_Landroid_widget_ImageView_Handler ()
		{
			if (cb_setAttachmentIcon_Landroid_widget_ImageView_ == null)
				cb_setAttachmentIcon_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAttachmentIcon_Landroid_widget_ImageView_);
			return cb_setAttachmentIcon_Landroid_widget_ImageView_;
		}

		static void n_SetAttachmentIcon_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attachmentIcon)
		{
			global::IO.Intercom.Android.Sdk.Views.ProgressLinearLayout __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.ProgressLinearLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The icon arrives as a raw JNI handle, so it is wrapped as a managed ImageView
			// without taking ownership before it is handed to the virtual method.
			global::Android.Widget.ImageView attachmentIcon = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_attachmentIcon, JniHandleOwnership.DoNotTransfer);
			__this.SetAttachmentIcon (attachmentIcon);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressLinearLayout']/method[@name='setAttachmentIcon' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
		[Register ("setAttachmentIcon", "(Landroid/widget/ImageView;)V", "GetSetAttachmentIcon_Landroid_widget_ImageView_Handler")]
		public virtual unsafe void SetAttachmentIcon (global::Android.Widget.ImageView attachmentIcon)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null icon is passed to Java as null through IntPtr.Zero.
				__args [0] = new JniArgumentValue ((attachmentIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attachmentIcon).Handle);
				// The runtime calls setAttachmentIcon virtually for this exact type and
				// non-virtually on this class for a managed subclass. This keeps an override that
				// calls base from recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAttachmentIcon.(Landroid/widget/ImageView;)V", this, __args);
			} finally {
				// Keeps attachmentIcon alive until Java has received its handle.
				GC.KeepAlive (attachmentIcon);
			}
		}

		/// <summary>
		/// Cached delegate for the progress bar setter; the name in the Register attribute below
		/// leads the runtime to its getter.
		/// </summary>
		static Delegate cb_setUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_;
#pragma warning disable 0169
		static Delegate GetSetUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_Handler ()
		{
			if (cb_setUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_ == null)
				cb_setUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_);
			return cb_setUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_;
		}

		static void n_SetUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uploadProgressBar)
		{
			global::IO.Intercom.Android.Sdk.Views.ProgressLinearLayout __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.ProgressLinearLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming handle as the managed UploadProgressBar binding, so the managed
			// override receives a typed object.
			global::IO.Intercom.Android.Sdk.Views.UploadProgressBar uploadProgressBar = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.UploadProgressBar> (native_uploadProgressBar, JniHandleOwnership.DoNotTransfer);
			__this.SetUploadProgressBar (uploadProgressBar);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressLinearLayout']/method[@name='setUploadProgressBar' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.views.UploadProgressBar']]"
		[Register ("setUploadProgressBar", "(Lio/intercom/android/sdk/views/UploadProgressBar;)V", "GetSetUploadProgressBar_Lio_intercom_android_sdk_views_UploadProgressBar_Handler")]
		public virtual unsafe void SetUploadProgressBar (global::IO.Intercom.Android.Sdk.Views.UploadProgressBar uploadProgressBar)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The progress bar is passed as its Java handle; a null bar is passed as
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue ((uploadProgressBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uploadProgressBar).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUploadProgressBar.(Lio/intercom/android/sdk/views/UploadProgressBar;)V", this, __args);
			} finally {
				// Holds uploadProgressBar until the JNI call returns, since only its handle was
				// passed.
				GC.KeepAlive (uploadProgressBar);
			}
		}

		/// <summary>
		/// Delegate for n_UploadNotice_B. It is separate from ProgressFrameLayout's field of the
		/// same name because each class keeps its own static cache.
		/// </summary>
		static Delegate cb_uploadNotice_B;
#pragma warning disable 0169
		static Delegate GetUploadNotice_BHandler ()
		{
			if (cb_uploadNotice_B == null)
				cb_uploadNotice_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_UploadNotice_B);
			return cb_uploadNotice_B;
		}

		/// <summary>
		/// percentUploaded arrives as Java's signed byte; for example, a value of 40 reaches the
		/// managed override as 40.
		/// </summary>
		static void n_UploadNotice_B (IntPtr jnienv, IntPtr native__this, sbyte percentUploaded)
		{
			global::IO.Intercom.Android.Sdk.Views.ProgressLinearLayout __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.ProgressLinearLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UploadNotice (percentUploaded);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressLinearLayout']/method[@name='uploadNotice' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("uploadNotice", "(B)V", "GetUploadNotice_BHandler")]
		public virtual unsafe void UploadNotice (sbyte percentUploaded)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The sbyte is passed as a JNI byte without any conversion.
				__args [0] = new JniArgumentValue (percentUploaded);
				// The call is keyed by "uploadNotice.(B)V". The name and signature must match the
				// Java method, or the method lookup fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("uploadNotice.(B)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for n_UploadStarted, built on the first request.
		/// </summary>
		static Delegate cb_uploadStarted;
#pragma warning disable 0169
		static Delegate GetUploadStartedHandler ()
		{
			if (cb_uploadStarted == null)
				cb_uploadStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UploadStarted);
			return cb_uploadStarted;
		}

		static void n_UploadStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Views.ProgressLinearLayout __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.ProgressLinearLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual UploadStarted, so a managed override sees the Java event.
			__this.UploadStarted ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressLinearLayout']/method[@name='uploadStarted' and count(parameter)=0]"
		[Register ("uploadStarted", "()V", "GetUploadStartedHandler")]
		public virtual unsafe void UploadStarted ()
		{
			try {
				// The call takes no arguments, so the argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("uploadStarted.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for n_UploadStopped.
		/// </summary>
		static Delegate cb_uploadStopped;
#pragma warning disable 0169
		static Delegate GetUploadStoppedHandler ()
		{
			if (cb_uploadStopped == null)
				cb_uploadStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UploadStopped);
			return cb_uploadStopped;
		}

		static void n_UploadStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Views.ProgressLinearLayout __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.ProgressLinearLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the Java uploadStopped callback to the managed virtual method on the peer
			// found for native__this.
			__this.UploadStopped ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressLinearLayout']/method[@name='uploadStopped' and count(parameter)=0]"
		[Register ("uploadStopped", "()V", "GetUploadStoppedHandler")]
		public virtual unsafe void UploadStopped ()
		{
			try {
				// Calls Java uploadStopped(), choosing between a virtual and a non-virtual call
				// the same way as the other upload methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("uploadStopped.()V", this, null);
			} finally {
			}
		}

	}
}
