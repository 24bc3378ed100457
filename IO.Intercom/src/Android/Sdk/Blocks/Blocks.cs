/*
 * Wraps a Java class, built from an Android Context and a Twig, whose createBlocks turns a list of
 * Block models and a BlocksViewHolder into a LinearLayout. The managed CreateBlocks marshals the
 * list and the holder to Java and wraps the layout it returns. The static handler pair lets Java
 * reach a managed override of createBlocks. The shared _members table names the Java class and
 * finds the constructor and method by signature.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Android.Widget;

namespace IO.Intercom.Android.Sdk.Blocks
{
	[global::Android.Runtime.Register("io/intercom/android/sdk/blocks/Blocks", DoNotGenerateAcw = true)]
	public class Blocks : global::Java.Lang.Object {

		/// <summary>
		/// Holds the delegate built by the handler below, so it is created at most once.
		/// </summary>
		static Delegate cb_createBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_;
		#pragma warning disable 0169
		static Delegate GetCreateBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Handler ()
		{
			if (cb_createBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_ == null)
				cb_createBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_);
			return cb_createBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_;
		}

		/// <summary>
		/// Runs when Java calls createBlocks on a managed subclass. Body and viewHolder are wrapped
		/// without taking over their references (DoNotTransfer), the managed CreateBlocks builds
		/// the layout, and the layout's handle is returned as a new local reference for JNI.
		/// </summary>
		static IntPtr n_CreateBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_body, IntPtr native_viewHolder)
		{
			global::IO.Intercom.Android.Sdk.Blocks.Blocks __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Blocks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block> body = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block>.FromJniHandle (native_body, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder viewHolder = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (native_viewHolder, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateBlocks (body, viewHolder));
			return __ret;
		}
		#pragma warning restore 0169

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

		protected Blocks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Uses the same creation sequence as the other bound constructors: skip if a handle
		/// already exists, otherwise create the Java instance for GetType(), bind it, then run the
		/// Java constructor. A null context or twig is sent as a null Java reference. Both are kept
		/// alive until the call returns, because only their handles are passed to Java.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lio/intercom/android/sdk/twig/Twig;)V", "")]
		public unsafe Blocks (global::Android.Content.Context context, global::IO.Intercom.Android.Sdk.Twig.Twig twig) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((twig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) twig).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lio/intercom/android/sdk/twig/Twig;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lio/intercom/android/sdk/twig/Twig;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (twig);
			}
		}

		/// <summary>
		/// Converts body into a Java list local reference before the call, passes viewHolder by
		/// handle or as null, and wraps the returned LinearLayout, taking over its local reference.
		/// </summary>
		[Register ("createBlocks", "(Ljava/util/List;Lio/intercom/android/sdk/blocks/BlocksViewHolder;)Landroid/widget/LinearLayout;", "GetCreateBlocks_Ljava_util_List_Lio_intercom_android_sdk_blocks_BlocksViewHolder_Handler")]
		public virtual unsafe global::Android.Widget.LinearLayout CreateBlocks (global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block> body, global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder viewHolder)
		{
			const string __id = "createBlocks.(Ljava/util/List;Lio/intercom/android/sdk/blocks/BlocksViewHolder;)Landroid/widget/LinearLayout;";
			IntPtr native_body = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block>.ToLocalJniHandle (body);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_body);
				__args [1] = new JniArgumentValue ((viewHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewHolder).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list reference was made only for this call, so it is freed here. Body and
				// viewHolder are kept alive because Java received only their handles.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_body);
				GC.KeepAlive (body);
				GC.KeepAlive (viewHolder);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/blocks/Blocks", typeof (Blocks));
	}
}
