/*
 * Wraps a Java FrameLayout subclass so managed code can create it and pass upload progress calls
 * to it, and so Java can call back into managed overrides. The constructors build the Java object
 * through JNI unless a handle is already set. Each of the three upload methods forwards through
 * the shared _members table, keyed by "javaName.signature". Each upload method also has a lazily
 * cached delegate and an n_ entry point, so Java can reach a managed subclass's override by
 * looking up the managed peer for the Java this and calling the virtual method.
 */
using global::System;
using global::System.Collections.Generic;
using global::Java.Interop;

using global::Android.Runtime;

namespace IO.Intercom.Android.Sdk.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressFrameLayout']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/ProgressFrameLayout", DoNotGenerateAcw=true)]
	public class ProgressFrameLayout : global::Android.Widget.FrameLayout, global::IO.Intercom.Android.Sdk.Conversation.IUploadProgressListener {
		/// <summary>
		/// A single table per class binds the Java class name to this managed type. Every
		/// constructor, every invoke and the handle properties below read it, so the name must
		/// match the Java class exactly for any lookup to succeed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/views/ProgressFrameLayout", typeof (ProgressFrameLayout));

		/// <summary>
		/// Hides the inherited class_ref, so code going through this type gets this Java class and
		/// not FrameLayout.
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
		/// ThresholdClass and ThresholdType report which Java class and managed type this binding
		/// covers. The runtime uses them to tell an instance of exactly this type from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// decides whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected ProgressFrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressFrameLayout']/constructor[@name='ProgressFrameLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ProgressFrameLayout (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java side created the object first and is now
			// activating this managed peer, so creating a second Java instance would be wrong.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java receives only the raw handle; a null context becomes IntPtr.Zero, which
				// Java sees as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java object, choosing the Java class that
				// matches GetType() so a managed subclass gets its own Java counterpart. SetHandle
				// then makes the returned local reference the one this wrapper owns, and
				// FinishCreateInstance runs the Java constructor with the same signature. These
				// three steps must run in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI calls return, because only its handle was
				// passed and the wrapper could otherwise be collected during the call.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressFrameLayout']/constructor[@name='ProgressFrameLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ProgressFrameLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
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
		/// Delegate that Java uses to reach n_UploadNotice_B. It is built on first request and then
		/// reused; GetUploadNotice_BHandler is found by the name given in UploadNotice's Register
		/// attribute.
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
		/// Java calls in here with the raw this handle. The peer lookup does not take ownership of
		/// that reference, and the virtual call lets a managed override run.
		/// </summary>
		static void n_UploadNotice_B (IntPtr jnienv, IntPtr native__this, sbyte percentUploaded)
		{
			global::IO.Intercom.Android.Sdk.Views.ProgressFrameLayout __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.ProgressFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UploadNotice (percentUploaded);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressFrameLayout']/method[@name='uploadNotice' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("uploadNotice", "(B)V", "GetUploadNotice_BHandler")]
		public virtual unsafe void UploadNotice (sbyte percentUploaded)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java's byte is signed and maps to sbyte unchanged, so a percentage of 75 arrives
				// in Java as 75; values above 127 cannot be passed.
				__args [0] = new JniArgumentValue (percentUploaded);
				// For an instance of exactly this type the runtime calls uploadNotice virtually.
				// For a managed subclass it calls this class's Java method non-virtually, so an
				// override that calls base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("uploadNotice.(B)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for n_UploadStarted, created on the first request from
		/// GetUploadStartedHandler.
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
			global::IO.Intercom.Android.Sdk.Views.ProgressFrameLayout __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.ProgressFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual member, so a managed subclass's UploadStarted runs
			// when Java signals the start.
			__this.UploadStarted ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressFrameLayout']/method[@name='uploadStarted' and count(parameter)=0]"
		[Register ("uploadStarted", "()V", "GetUploadStartedHandler")]
		public virtual unsafe void UploadStarted ()
		{
			try {
				// There are no arguments, so null is passed instead of an argument buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("uploadStarted.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for n_UploadStopped, built the same lazy way as the other handlers.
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
			global::IO.Intercom.Android.Sdk.Views.ProgressFrameLayout __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Views.ProgressFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UploadStopped ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ProgressFrameLayout']/method[@name='uploadStopped' and count(parameter)=0]"
		[Register ("uploadStopped", "()V", "GetUploadStoppedHandler")]
		public virtual unsafe void UploadStopped ()
		{
			try {
				// Forwards to Java uploadStopped() with the same virtual or non-virtual choice as
				// the other upload methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("uploadStopped.()V", this, null);
			} finally {
			}
		}

	}
}
