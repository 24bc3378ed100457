/*
 * Exposes a Java view-holder factory class to managed code through JNI. Two static methods build a
 * LinearLayout, one from a list of blocks and one from a single part. Eleven virtual properties
 * each fetch a BlocksViewHolder from the Java object. Every call goes through the shared _members
 * table, which looks up Java methods by a name-plus-signature key. Each property also has a cached
 * delegate and a static n_ callback, so Java can reach a managed override. Null arguments are sent
 * as IntPtr.Zero, returned local references are adopted with TransferLocalRef, and GC.KeepAlive in
 * finally blocks keeps argument wrappers alive until the native call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Blocks {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='ViewHolderGenerator']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/ViewHolderGenerator", DoNotGenerateAcw=true)]
	public class ViewHolderGenerator : global::Java.Lang.Object {


		/// <summary>
		/// The attribute maps this method to the Java method name and JNI signature; the empty
		/// handler name means Java has no managed callback to reach for this static method.
		/// </summary>
		[global::Android.Runtime.Register ("createLayoutFromBlocks", "(Lio/intercom/android/sdk/blocks/BlocksViewHolder;Ljava/util/List;Landroid/content/Context;)Landroid/widget/LinearLayout;", "")]
		public static unsafe global::Android.Widget.LinearLayout CreateLayoutFromBlocks (global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder blocksNoteViewHolder, global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block> blockParts, global::Android.Content.Context context)
		{
			// Copies the managed list into a Java list and returns a local reference; that
			// reference belongs to this method and is released in the finally block.
			IntPtr native_blockParts = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block>.ToLocalJniHandle (blockParts);
			try {
				// Three stack-allocated argument slots, filled in the same order as the JNI
				// signature: view holder, List, Context.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null holder is passed to Java as a null reference rather than rejected here,
				// so any null check is left to the Java side.
				__args [0] = new JniArgumentValue ((blocksNoteViewHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) blocksNoteViewHolder).Handle);
				__args [1] = new JniArgumentValue (native_blockParts);
				__args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The lookup key is the method name, a dot, then the JNI signature; it must match
				// the Java method exactly or the method lookup fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createLayoutFromBlocks.(Lio/intercom/android/sdk/blocks/BlocksViewHolder;Ljava/util/List;Landroid/content/Context;)Landroid/widget/LinearLayout;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it; a zero handle from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary list reference created before the try, so repeated calls
				// do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_blockParts);
				// Keeps the managed wrappers reachable until this point, so their Java references
				// cannot be released by collection while the native call still uses their handles.
				GC.KeepAlive (blocksNoteViewHolder);
				GC.KeepAlive (blockParts);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Works like CreateLayoutFromBlocks but takes one part instead of a block list; no
		/// temporary list is created, so no extra local reference needs deleting.
		/// </summary>
		[global::Android.Runtime.Register ("createPartsLayout", "(Lio/intercom/android/sdk/blocks/BlocksViewHolder;Lio/intercom/android/sdk/models/Part;Landroid/content/Context;)Landroid/widget/LinearLayout;", "")]
		public static unsafe global::Android.Widget.LinearLayout CreatePartsLayout (global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder blocksNoteViewHolder, global::IO.Intercom.Android.Sdk.Models.Part part, global::Android.Content.Context context)
		{
			// The try block exists only so the finally can keep the arguments alive; nothing is
			// allocated that needs freeing.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((blocksNoteViewHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) blocksNoteViewHolder).Handle);
				// The part wrapper's existing handle is passed directly, with no copy and no new
				// reference.
				__args [1] = new JniArgumentValue ((part == null) ? IntPtr.Zero : ((global::Java.Lang.Object) part).Handle);
				__args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Same key format as the list overload: method name, a dot, then the signature
				// with Part in place of List.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPartsLayout.(Lio/intercom/android/sdk/blocks/BlocksViewHolder;Lio/intercom/android/sdk/models/Part;Landroid/content/Context;)Landroid/widget/LinearLayout;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (blocksNoteViewHolder);
				GC.KeepAlive (part);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the getAdminHolder callback; it stays null until the handler method
		/// first runs.
		/// </summary>
		static Delegate cb_getAdminHolder;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AdminHolder's getter; the runtime calls it to get the
		/// native entry point when a managed subclass overrides the property. The delegate is
		/// created once and reused after that.
		/// </summary>
		static Delegate GetGetAdminHolderHandler ()
		{
			// Wraps n_GetAdminHolder in a delegate that native code can invoke with the JNIEnv and
			// instance pointers.
			if (cb_getAdminHolder == null)
				cb_getAdminHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdminHolder);
			return cb_getAdminHolder;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the instance without taking
		/// ownership (DoNotTransfer, since Java still owns that reference), reads the virtual
		/// property, and returns a new local reference, or zero for null.
		/// </summary>
		static IntPtr n_GetAdminHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdminHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getAdminHolder on the Java object. Because the property is virtual, a managed
		/// subclass can override it, and Java calls then arrive here through n_GetAdminHolder.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder AdminHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='ViewHolderGenerator']/method[@name='getAdminHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdminHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetAdminHolderHandler")]
			get {
				const string __id = "getAdminHolder.()Lio/intercom/android/sdk/blocks/BlocksViewHolder;";
				try {
					// No arguments, so null is passed for the argument pointer. When the instance
					// is a managed subclass, this call is made non-virtually, so base.AdminHolder
					// inside an override reaches the Java method instead of looping back into the
					// override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is owned by the resulting wrapper; a null
					// holder from Java gives null.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getArticleHolder, filled on first request, as for
		/// AdminHolder.
		/// </summary>
		static Delegate cb_getArticleHolder;
#pragma warning disable 0169
		static Delegate GetGetArticleHolderHandler ()
		{
			if (cb_getArticleHolder == null)
				cb_getArticleHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArticleHolder);
			return cb_getArticleHolder;
		}

		/// <summary>
		/// Java-to-managed bridge for ArticleHolder; the instance handle is borrowed, and the
		/// result is returned as a fresh local reference.
		/// </summary>
		static IntPtr n_GetArticleHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ArticleHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call path as AdminHolder, but for the Java getArticleHolder method.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder ArticleHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='ViewHolderGenerator']/method[@name='getArticleHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getArticleHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetArticleHolderHandler")]
			get {
				const string __id = "getArticleHolder.()Lio/intercom/android/sdk/blocks/BlocksViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getChatFullHolder.
		/// </summary>
		static Delegate cb_getChatFullHolder;
#pragma warning disable 0169
		static Delegate GetGetChatFullHolderHandler ()
		{
			if (cb_getChatFullHolder == null)
				cb_getChatFullHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChatFullHolder);
			return cb_getChatFullHolder;
		}

		/// <summary>
		/// Lets Java reach a managed override of ChatFullHolder; the instance handle is borrowed,
		/// not owned.
		/// </summary>
		static IntPtr n_GetChatFullHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ChatFullHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getChatFullHolder and adopts the returned reference.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder ChatFullHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='ViewHolderGenerator']/method[@name='getChatFullHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChatFullHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetChatFullHolderHandler")]
			get {
				const string __id = "getChatFullHolder.()Lio/intercom/android/sdk/blocks/BlocksViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getContainerCardHolder.
		/// </summary>
		static Delegate cb_getContainerCardHolder;
#pragma warning disable 0169
		static Delegate GetGetContainerCardHolderHandler ()
		{
			if (cb_getContainerCardHolder == null)
				cb_getContainerCardHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainerCardHolder);
			return cb_getContainerCardHolder;
		}

		/// <summary>
		/// Bridge that lets Java reach ContainerCardHolder; a null result becomes a zero handle.
		/// </summary>
		static IntPtr n_GetContainerCardHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContainerCardHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getContainerCardHolder through the shared member table.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder ContainerCardHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='ViewHolderGenerator']/method[@name='getContainerCardHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContainerCardHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetContainerCardHolderHandler")]
			get {
				const string __id = "getContainerCardHolder.()Lio/intercom/android/sdk/blocks/BlocksViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getConversationRatingHolder.
		/// </summary>
		static Delegate cb_getConversationRatingHolder;
#pragma warning disable 0169
		static Delegate GetGetConversationRatingHolderHandler ()
		{
			if (cb_getConversationRatingHolder == null)
				cb_getConversationRatingHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversationRatingHolder);
			return cb_getConversationRatingHolder;
		}

		/// <summary>
		/// Java-side entry point for a managed override of ConversationRatingHolder.
		/// </summary>
		static IntPtr n_GetConversationRatingHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConversationRatingHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getConversationRatingHolder; the key string must match the Register signature
		/// above.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder ConversationRatingHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='ViewHolderGenerator']/method[@name='getConversationRatingHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConversationRatingHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetConversationRatingHolderHandler")]
			get {
				const string __id = "getConversationRatingHolder.()Lio/intercom/android/sdk/blocks/BlocksViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getLinkHolder.
		/// </summary>
		static Delegate cb_getLinkHolder;
#pragma warning disable 0169
		static Delegate GetGetLinkHolderHandler ()
		{
			if (cb_getLinkHolder == null)
				cb_getLinkHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLinkHolder);
			return cb_getLinkHolder;
		}

		/// <summary>
		/// Bridge from Java into the LinkHolder property.
		/// </summary>
		static IntPtr n_GetLinkHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LinkHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getLinkHolder and wraps the result.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder LinkHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='ViewHolderGenerator']/method[@name='getLinkHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLinkHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetLinkHolderHandler")]
			get {
				const string __id = "getLinkHolder.()Lio/intercom/android/sdk/blocks/BlocksViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getLinkListHolder.
		/// </summary>
		static Delegate cb_getLinkListHolder;
#pragma warning disable 0169
		static Delegate GetGetLinkListHolderHandler ()
		{
			if (cb_getLinkListHolder == null)
				cb_getLinkListHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLinkListHolder);
			return cb_getLinkListHolder;
		}

		/// <summary>
		/// Bridge from Java into the LinkListHolder property.
		/// </summary>
		static IntPtr n_GetLinkListHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LinkListHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getLinkListHolder and wraps the result.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder LinkListHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='ViewHolderGenerator']/method[@name='getLinkListHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLinkListHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetLinkListHolderHandler")]
			get {
				const string __id = "getLinkListHolder.()Lio/intercom/android/sdk/blocks/BlocksViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getNoteHolder.
		/// </summary>
		static Delegate cb_getNoteHolder;
#pragma warning disable 0169
		static Delegate GetGetNoteHolderHandler ()
		{
			if (cb_getNoteHolder == null)
				cb_getNoteHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNoteHolder);
			return cb_getNoteHolder;
		}

		/// <summary>
		/// Bridge from Java into the NoteHolder property.
		/// </summary>
		static IntPtr n_GetNoteHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NoteHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getNoteHolder and wraps the result.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder NoteHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='ViewHolderGenerator']/method[@name='getNoteHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNoteHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetNoteHolderHandler")]
			get {
				const string __id = "getNoteHolder.()Lio/intercom/android/sdk/blocks/BlocksViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getPostHolder.
		/// </summary>
		static Delegate cb_getPostHolder;
#pragma warning disable 0169
		static Delegate GetGetPostHolderHandler ()
		{
			if (cb_getPostHolder == null)
				cb_getPostHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostHolder);
			return cb_getPostHolder;
		}

		/// <summary>
		/// Bridge from Java into the PostHolder property.
		/// </summary>
		static IntPtr n_GetPostHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PostHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getPostHolder and wraps the result.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder PostHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='ViewHolderGenerator']/method[@name='getPostHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPostHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetPostHolderHandler")]
			get {
				const string __id = "getPostHolder.()Lio/intercom/android/sdk/blocks/BlocksViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getPreviewHolder.
		/// </summary>
		static Delegate cb_getPreviewHolder;
#pragma warning disable 0169
		static Delegate GetGetPreviewHolderHandler ()
		{
			if (cb_getPreviewHolder == null)
				cb_getPreviewHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreviewHolder);
			return cb_getPreviewHolder;
		}

		/// <summary>
		/// Bridge from Java into the PreviewHolder property.
		/// </summary>
		static IntPtr n_GetPreviewHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreviewHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getPreviewHolder and wraps the result.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder PreviewHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='ViewHolderGenerator']/method[@name='getPreviewHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPreviewHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetPreviewHolderHandler")]
			get {
				const string __id = "getPreviewHolder.()Lio/intercom/android/sdk/blocks/BlocksViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getUserHolder.
		/// </summary>
		static Delegate cb_getUserHolder;
#pragma warning disable 0169
		static Delegate GetGetUserHolderHandler ()
		{
			if (cb_getUserHolder == null)
				cb_getUserHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserHolder);
			return cb_getUserHolder;
		}

		/// <summary>
		/// Bridge from Java into the UserHolder property.
		/// </summary>
		static IntPtr n_GetUserHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.ViewHolderGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getUserHolder and wraps the result.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder UserHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='ViewHolderGenerator']/method[@name='getUserHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserHolder", "()Lio/intercom/android/sdk/blocks/BlocksViewHolder;", "GetGetUserHolderHandler")]
			get {
				const string __id = "getUserHolder.()Lio/intercom/android/sdk/blocks/BlocksViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlocksViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Binds this managed type to the Java class name. Every static and instance call in this
		/// class resolves and caches its Java method through this one table, so the class name must
		/// match the Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/blocks/ViewHolderGenerator", typeof (ViewHolderGenerator));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table, so base-class invocation code resolves methods against this
		/// Java class and not a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime where this binding type sits, so it
		/// can tell a call on this exact type from one on a managed subclass.
		/// </summary>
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
		/// Wraps an existing Java instance when a reference comes back from Java; transfer says
		/// whether the new wrapper owns that reference. No public constructor is declared, so
		/// managed code gets instances from Java calls.
		/// </summary>
		protected ViewHolderGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
