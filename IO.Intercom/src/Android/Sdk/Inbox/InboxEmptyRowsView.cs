/*
 * Exposes the Java view class to managed code as an Android View with two creation paths. One
 * takes a Context; the other takes a Context plus an AttributeSet, the form used when a view is
 * built from layout attributes. Each constructor creates the Java object through its JNI
 * constructor signature and binds the handle to this wrapper.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Inbox
{
	[Register("io/intercom/android/sdk/inbox/InboxEmptyRowsView", DoNotGenerateAcw = true)]
	public class InboxEmptyRowsView : global::Android.Views.View
	{
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/intercom/android/sdk/inbox/InboxEmptyRowsView", typeof(InboxEmptyRowsView));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java view, and transfer decides whether the reference is taken over.
		/// </summary>
		protected InboxEmptyRowsView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe InboxEmptyRowsView(global::Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A handle that is already set means a Java object exists for this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
				__args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				// Passing GetType() lets the Java instance match a managed subclass. The handle is
				// set before FinishCreateInstance runs the Java constructor, so calls back into
				// managed code during construction find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(context);
			}
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe InboxEmptyRowsView(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			try
			{
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
				__args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				// The attribute set is cast to Java.Lang.Object to read its handle, and a null one
				// becomes a null Java reference.
				__args[1] = new Java.Interop.JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				// Both wrappers stay reachable until the Java constructor has finished.
				GC.KeepAlive(context);
				GC.KeepAlive(attrs);
			}
		}
	}
}
