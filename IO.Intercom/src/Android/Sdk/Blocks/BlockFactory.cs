/*
 * Wraps a Java class that turns a text string into a list of Block.Builder objects, using the
 * TextSplittingStrategy given to its constructor. GetBlocksForText calls the Java method through
 * _members. GetGetBlocksForText_Ljava_lang_String_Handler and
 * n_GetBlocksForText_Ljava_lang_String_ route Java's calls back into a managed override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace IO.Intercom.Android.Sdk.Blocks
{
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/BlockFactory", DoNotGenerateAcw = true)]
	public class BlockFactory : global::Java.Lang.Object
	{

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

		protected BlockFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object. The early return covers a handle that is already set before
		/// this body runs. StartCreateInstance allocates the Java instance for GetType(), SetHandle
		/// binds it to this wrapper, and FinishCreateInstance runs the Java constructor with the
		/// strategy. A null strategy is sent as a null Java reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lio/intercom/android/sdk/blocks/logic/TextSplittingStrategy;)V", "")]
		public unsafe BlockFactory (global::IO.Intercom.Android.Sdk.Blocks.Logic.TextSplittingStrategy textSplittingStrategy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((textSplittingStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textSplittingStrategy).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/intercom/android/sdk/blocks/logic/TextSplittingStrategy;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/intercom/android/sdk/blocks/logic/TextSplittingStrategy;)V", this, __args);
			} finally {
				// Only the strategy's handle is passed to Java, so KeepAlive stops its wrapper
				// from being collected before the Java constructor finishes.
				GC.KeepAlive (textSplittingStrategy);
			}
		}

		static Delegate cb_getBlocksForText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once and caches it in the static field above for reuse.
		/// </summary>
		static Delegate GetGetBlocksForText_Ljava_lang_String_Handler ()
		{
			if (cb_getBlocksForText_Ljava_lang_String_ == null)
				cb_getBlocksForText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBlocksForText_Ljava_lang_String_);
			return cb_getBlocksForText_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getBlocksForText on a managed subclass. The text reference stays
		/// owned by JNI (DoNotTransfer), and the managed result list becomes a new local reference
		/// that JNI receives as the return value.
		/// </summary>
		static IntPtr n_GetBlocksForText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockFactory __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<IO.Intercom.Android.Sdk.Blocks.Models.Block.Builder>.ToLocalJniHandle (__this.GetBlocksForText (text));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends text as a new Java string, calls the virtual Java method and wraps the returned
		/// java.util.List as an IList of Block.Builder. The string's local reference is freed in
		/// finally whether or not the call throws.
		/// </summary>
		[Register ("getBlocksForText", "(Ljava/lang/String;)Ljava/util/List;", "GetGetBlocksForText_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<IO.Intercom.Android.Sdk.Blocks.Models.Block.Builder> GetBlocksForText (string text)
		{
			const string __id = "getBlocksForText.(Ljava/lang/String;)Ljava/util/List;";
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<IO.Intercom.Android.Sdk.Blocks.Models.Block.Builder>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/blocks/BlockFactory", typeof (BlockFactory));
	}
}
