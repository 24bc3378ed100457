/*
 * Wraps a Java LinearLayout subclass that is also its own click listener. The four-argument
 * constructor creates the Java object in two steps, attaching the handle between them. OnClick
 * forwards a click to the Java onClick method. The static n_OnClick callback, found through the
 * cached handler delegate, lets Java clicks reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Blocks.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.blocks.views']/class[@name='AttachmentView']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/views/AttachmentView", DoNotGenerateAcw=true)]
	public class AttachmentView : global::Android.Widget.LinearLayout, global::Android.Views.View.IOnClickListener {


		/// <summary>
		/// Cached onClick callback delegate; it is created by the handler getter on first use and
		/// reused after that.
		/// </summary>
		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Called from Java on a click. Both the view and the instance handles are borrowed
		/// (DoNotTransfer), and the call is then sent to the virtual OnClick.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::IO.Intercom.Android.Sdk.Blocks.Views.AttachmentView __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Views.AttachmentView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.views']/class[@name='AttachmentView']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View v)
		{
			const string __id = "onClick.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (v);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.blocks.views']/class[@name='AttachmentView']/constructor[@name='AttachmentView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.intercom.android.sdk.blocks.StyleType'] and parameter[3][@type='int'] and parameter[4][@type='io.intercom.android.sdk.blocks.models.BlockAttachment']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lio/intercom/android/sdk/blocks/StyleType;ILio/intercom/android/sdk/blocks/models/BlockAttachment;)V", "")]
		public unsafe AttachmentView (global::Android.Content.Context context, global::IO.Intercom.Android.Sdk.Blocks.StyleType style, int baseColour, global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment attachment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists, for example when Java
			// created this peer, so building a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				// The colour is passed by value as a Java int, so it needs no KeepAlive.
				__args [2] = new JniArgumentValue (baseColour);
				__args [3] = new JniArgumentValue ((attachment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attachment).Handle);
				// Allocates the Java object for the runtime type of this, so a managed subclass
				// gets its own Java counterpart. SetHandle must run before FinishCreateInstance
				// runs the Java constructor, so callbacks made during construction can find this
				// peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lio/intercom/android/sdk/blocks/StyleType;ILio/intercom/android/sdk/blocks/models/BlockAttachment;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lio/intercom/android/sdk/blocks/StyleType;ILio/intercom/android/sdk/blocks/models/BlockAttachment;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (style);
				GC.KeepAlive (attachment);
			}
		}

		/// <summary>
		/// Binds this type to its Java class; OnClick, the constructor and the overrides below all
		/// resolve through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/blocks/views/AttachmentView", typeof (AttachmentView));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Activation constructor used when Java hands back an existing AttachmentView; transfer
		/// decides whether the wrapper owns the reference.
		/// </summary>
		protected AttachmentView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
