/*
 * Wraps a Java view-holder class so managed code can read and write its block slots, with one
 * get/set property per block interface plus an int Layout. Calls out to Java all go through the
 * single static _members cache: each accessor passes InvokeVirtual* a method id made of the Java
 * name and its JNI signature, and the threshold overrides choose between virtual and non-virtual
 * dispatch. Calls in from Java go the other way: the runtime finds a Get...Handler by the name in
 * each Register attribute and caches the wrapped delegate in a static cb_ field, and the n_
 * callback looks up the managed peer and runs its property. Object values cross as JNI references,
 * so getters take over returned local references, setters keep their argument alive across the
 * call, and callbacks return fresh local references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Blocks {

	/// <summary>
	/// The Java class already exists in the SDK, so no Java wrapper class is emitted for this type.
	/// Managed subclasses still get their own wrappers.
	/// </summary>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/BlocksViewHolder", DoNotGenerateAcw=true)]
	public class BlocksViewHolder : global::Java.Lang.Object {

		/// <summary>
		/// This one cache of the Java class and its method IDs serves every member below. The type
		/// argument links the Java class to this managed type, so peers come back typed as
		/// BlocksViewHolder.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/blocks/BlocksViewHolder", typeof (BlocksViewHolder));

		/// <summary>
		/// Returns the class handle held by the shared peer type, which is the same handle
		/// ThresholdClass returns. No new JNI reference is created, so the handle stays owned by
		/// _members and whoever reads it must not release it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Because this returns the static cache instead of a per-instance one, every
		/// BlocksViewHolder resolves Java methods against this one class and its one table of
		/// method IDs. That includes subclass instances that do not replace this property.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this class against the instance's actual class. The result decides
		/// whether InvokeVirtual* does a normal virtual dispatch or a non-virtual call to this
		/// class's own Java method. Without that check, a managed override that calls base would
		/// loop back into itself through Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// This is the same handle as class_ref. It is read from the cache on each access
			// rather than copied into an instance field.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed counterpart of ThresholdClass. An instance whose runtime type is a
		/// subclass is treated as overriding, so base calls from it bind non-virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof (BlocksViewHolder) passed to XAPeerMembers above. For
			// example, an instance of a managed subclass has a GetType() that differs from this
			// type, so a base.Image read inside its override goes to Java's getImage non-virtually
			// instead of through the override again.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java object and never creates one. The transfer value
		/// decides whether this peer releases the incoming reference.
		/// </summary>
		protected BlocksViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/constructor[@name='BlocksViewHolder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BlocksViewHolder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The value must match the Java constructor signature exactly. A mismatch only shows
			// up at run time, when the constructor lookup fails.
			const string __id = "()V";

			// A non-zero handle means a Java-side construction already produced this peer, for
			// example when Java instantiates a managed subclass. Creating a second Java object
			// would orphan the first one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass construct its own Java wrapper
			// class instead of the base SDK class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance runs, because the constructor
			// call targets this peer. TransferLocalRef hands the local reference to the peer,
			// which swaps it for its own reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This runs the Java constructor on the object allocated above. If it throws, the peer
			// already holds a handle to an object whose constructor did not finish.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Each callback delegate is built on first request and then reused. It must stay
		/// referenced from a static field so the native entry point outlives garbage collection.
		/// </summary>
		static Delegate cb_getAttachmentList;
#pragma warning disable 0169
		/// <summary>
		/// Holds the setter's wrapped delegate once its handler has run. It is kept apart from
		/// cb_getAttachmentList because the setter callback has a different delegate shape: an
		/// Action that takes the argument reference, instead of a Func that returns one.
		/// </summary>
		static Delegate cb_setAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_;
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute on the getter names this method, and the runtime calls it when
		/// Java needs the native callback for a managed override. Renaming it without updating the
		/// attribute string breaks the override at run time.
		/// </summary>
		static Delegate GetGetAttachmentListHandler ()
		{
			// On the first call the field is null and the delegate is built. Every later call, for
			// any instance or subclass, gets the same object, because the callback receives
			// native__this as an argument and finds the right peer by itself.
			if (cb_getAttachmentList == null)
				cb_getAttachmentList = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAttachmentList));
			// The runtime turns the returned delegate into the native entry point for Java's
			// getAttachmentList, so its Func shape has to match n_GetAttachmentList: environment
			// and receiver in, reference out.
			return cb_getAttachmentList;
		}

		/// <summary>
		/// Java enters managed code here when it calls getAttachmentList on a managed subclass.
		/// DoNotTransfer is used because the caller owns native__this. A null property value
		/// becomes a zero handle, which Java reads as null.
		/// </summary>
		static IntPtr n_GetAttachmentList (IntPtr jnienv, IntPtr native__this)
		{
			// When native__this belongs to an instance of a managed subclass, GetObject returns
			// that existing instance. The AttachmentList read below then runs the subclass
			// override rather than the base getter.
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference, which the Java caller then owns.
			// Returning the peer's own handle would let the caller release a reference this peer
			// still holds.
			return JNIEnv.ToLocalJniHandle (__this.AttachmentList);
		}

		/// <summary>
		/// This is the setter's counterpart to the getter handler above. The name must stay in sync
		/// with the string in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_Handler ()
		{
			// Uses the same build-once pattern as the getter handler. The shape here is
			// Action<IntPtr, IntPtr, IntPtr>, meaning the JNI environment, the receiving object
			// and the argument reference, with no return value because setAttachmentList is void.
			if (cb_setAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_ == null)
				cb_setAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_));
			// Returning the cached field rather than a fresh delegate means repeated registration
			// requests all hand the runtime the same callback object.
			return cb_setAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_;
		}

		/// <summary>
		/// Java enters here for setAttachmentList on a managed subclass. Both incoming references
		/// belong to the JNI caller, hence DoNotTransfer. A null Java argument arrives as a null
		/// interface value.
		/// </summary>
		static void n_SetAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attachmentList)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value comes back typed as IAttachmentListBlock, so it can go straight to the
			// property setter without a cast.
			var attachmentList = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IAttachmentListBlock> (native_attachmentList, JniHandleOwnership.DoNotTransfer);
			// The assignment runs the subclass's setter override. If that override calls
			// base.AttachmentList = value, the threshold check makes the base setter call Java's
			// setAttachmentList non-virtually, so control does not loop back into this callback.
			__this.AttachmentList = attachmentList;
		}

		/// <summary>
		/// The property is virtual so that a managed subclass can override it, and that override is
		/// what the n_ callbacks above reach when Java calls getAttachmentList or setAttachmentList
		/// on such an instance. The unsafe modifier is needed only for the stackalloc in the
		/// setter.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IAttachmentListBlock AttachmentList {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getAttachmentList' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAttachmentList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock;", "GetGetAttachmentListHandler")]
			get {
				// The ID is the Java method name, a dot, and its JNI signature. Changing either
				// half without matching the Java class makes the first call fail with a
				// missing-method error.
				const string __id = "getAttachmentList.()Lio/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock;";
			
				// This dispatch honours ThresholdClass/ThresholdType. A subclass overriding this
				// property, whose getter goes back through base, reaches the Java implementation
				// rather than itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper take and release the local reference the call
				// returned. Omitting it leaks one local reference per read. A null Java result
				// yields null.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IAttachmentListBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The three strings are the Java method name, its JNI signature and the name of the
			// setter handler above. A subclass that overrides the setter is wired to Java through
			// that third string.
			[global::Android.Runtime.Register ("setAttachmentList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock;)V", "GetSetAttachmentList_Lio_intercom_android_sdk_blocks_blockInterfaces_AttachmentListBlock_Handler")]
			set {
				// Read as JNI, this is one parameter of class AttachmentListBlock in the
				// slash-separated package, then V for a void return. The id also serves as the key
				// for the cached method ID, so the getter and the setter each resolve their own
				// Java method once.
				const string __id = "setAttachmentList.(Lio/intercom/android/sdk/blocks/blockInterfaces/AttachmentListBlock;)V";
			
				// The try opens before the argument is built so that the GC.KeepAlive in finally
				// covers the whole span in which value's raw handle is read and used. That span
				// includes a cast that throws.
				try {
					// The buffer has one slot because the Java setter takes one argument. It lives
					// on this call's stack and is gone when the setter returns, so no heap
					// allocation is made per call.
					var __args = stackalloc JniArgumentValue [1];
					// Null passes a Java null. Any other value must be a Java.Lang.Object, or the
					// cast throws InvalidCastException before Java is called.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// This peer is passed as the receiver, and the same threshold check as in the
					// getter picks virtual or non-virtual dispatch. A Java exception thrown by
					// setAttachmentList surfaces here as a managed exception, and the finally
					// block still runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This keeps value reachable until the Java call returns, so its peer cannot
					// be collected and its handle freed while the raw handle is in use. It sits in
					// finally so it also runs when the call throws.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for Button stays null until the runtime first asks for the
		/// getButton callback.
		/// </summary>
		static Delegate cb_getButton;
#pragma warning disable 0169
		/// <summary>
		/// This is the setter counterpart, filled only by the setter handler below.
		/// </summary>
		static Delegate cb_setButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_;
#pragma warning restore 0169

		/// <summary>
		/// The runtime looks this up by the string GetGetButtonHandler from the getter's Register
		/// attribute. It takes no arguments and returns the wrapped callback.
		/// </summary>
		static Delegate GetGetButtonHandler ()
		{
			// For example, the first overriding subclass to be registered triggers creation of the
			// delegate, and a second overriding subclass reuses that same delegate.
			if (cb_getButton == null)
				cb_getButton = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetButton));
			return cb_getButton;
		}

		/// <summary>
		/// This is the entry point for Java's getButton on a managed subclass instance. The first
		/// IntPtr is the JNI environment of the calling thread and the second is the receiving Java
		/// object.
		/// </summary>
		static IntPtr n_GetButton (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If the override returns null, Java receives a zero reference and sees null.
			// Otherwise Java gets a new local reference to the Java object behind the returned
			// value.
			return JNIEnv.ToLocalJniHandle (__this.Button);
		}

		/// <summary>
		/// The setter's Register attribute names this handler. It follows the same build-once
		/// pattern as the getter handler.
		/// </summary>
		static Delegate GetSetButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_Handler ()
		{
			if (cb_setButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_ == null)
				cb_setButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_));
			return cb_setButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_;
		}

		/// <summary>
		/// native_button is setButton's Java argument, and it stays owned by the Java caller for
		/// the whole callback.
		/// </summary>
		static void n_SetButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_button)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as IButtonBlock. A zero native_button gives null.
			var button = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlock> (native_button, JniHandleOwnership.DoNotTransfer);
			// Runs the override's setter. A base call made from there reaches Java's setButton
			// directly.
			__this.Button = button;
		}

		/// <summary>
		/// Exposes Java's getButton/setButton pair as one virtual IButtonBlock property, using the
		/// same call pattern as AttachmentList.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlock Button {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getButton' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getButton", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock;", "GetGetButtonHandler")]
			get {
				// Same ID rule as every other member: the method name and JNI signature must match
				// the Java class exactly.
				const string __id = "getButton.()Lio/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock;";
			
				// Null stands in for the argument buffer because getButton takes no parameters.
				// The result is a JniObjectReference whose Handle is taken over on the next
				// statement.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference is released by the wrapper. A null result gives null.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers the setter as Java's setButton, which takes one ButtonBlock and returns
			// void, and wires it to the handler above.
			[global::Android.Runtime.Register ("setButton", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock;)V", "GetSetButton_Lio_intercom_android_sdk_blocks_blockInterfaces_ButtonBlock_Handler")]
			set {
				// The setter's id differs from the getter's, so each one resolves and caches its
				// own method ID.
				const string __id = "setButton.(Lio/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock;)V";
			
				// The KeepAlive in finally works only because this try encloses both the handle
				// read and the Java call.
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is sent as Java null. A non-null value must derive from
					// Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// A Java exception from setButton propagates out of the setter after finally
					// has run.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument alive across the Java call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for Code stays null until the runtime first asks for the
		/// getCode callback.
		/// </summary>
		static Delegate cb_getCode;
#pragma warning disable 0169
		/// <summary>
		/// This setter delegate cache for Code is filled by the handler that the setter's Register
		/// attribute names.
		/// </summary>
		static Delegate cb_setCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_;
#pragma warning restore 0169

		static Delegate GetGetCodeHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetCode so that a managed exception thrown
			// inside it is passed to the runtime's exception handling at the Java boundary instead
			// of unwinding through Java frames.
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCode));
			return cb_getCode;
		}

		/// <summary>
		/// The delegate shape, environment and receiver in and a reference out, matches getCode's
		/// signature: no parameters and an object return.
		/// </summary>
		static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property read uses managed virtual dispatch, so it runs the override whose
			// registration made this callback reachable.
			return JNIEnv.ToLocalJniHandle (__this.Code);
		}

		/// <summary>
		/// This is the setter handler for Code, requested through the name in the setter's Register
		/// attribute.
		/// </summary>
		static Delegate GetSetCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_Handler ()
		{
			if (cb_setCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_ == null)
				cb_setCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_));
			return cb_setCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_;
		}

		/// <summary>
		/// This is the entry point for setCode on an overriding subclass. It receives the
		/// environment, the receiver and the CodeBlock argument.
		/// </summary>
		static void n_SetCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_code gives null. The caller's reference is neither released nor
			// replaced.
			var code = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlock> (native_code, JniHandleOwnership.DoNotTransfer);
			// Hands the converted value to the override's setter.
			__this.Code = code;
		}

		/// <summary>
		/// Exposes Java's getCode/setCode pair as one virtual ICodeBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlock Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCode", "()Lio/intercom/android/sdk/blocks/blockInterfaces/CodeBlock;", "GetGetCodeHandler")]
			get {
				// The empty parentheses mean no parameters. They are followed by L, the
				// slash-separated class path and a semicolon, which together name the object
				// return type.
				const string __id = "getCode.()Lio/intercom/android/sdk/blocks/blockInterfaces/CodeBlock;";
			
				// Passes null for the arguments because getCode takes none.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is taken over and released here. A null result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers the setter as Java's setCode and wires it to the handler named in the
			// third string.
			[global::Android.Runtime.Register ("setCode", "(Lio/intercom/android/sdk/blocks/blockInterfaces/CodeBlock;)V", "GetSetCode_Lio_intercom_android_sdk_blocks_blockInterfaces_CodeBlock_Handler")]
			set {
				// One object parameter and V for a void return. This has to match Java's setCode
				// exactly.
				const string __id = "setCode.(Lio/intercom/android/sdk/blocks/blockInterfaces/CodeBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null argument clears the slot on the Java side, passed as Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Dispatches the same way as the getter, with this peer as the receiver.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's handle valid until the Java call returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for ConversationRating stays null until it is first
		/// requested.
		/// </summary>
		static Delegate cb_getConversationRating;
#pragma warning disable 0169
		/// <summary>
		/// Holds the setter delegate for ConversationRating once it has been built.
		/// </summary>
		static Delegate cb_setConversationRating_Lio_intercom_android_sdk_blocks_blockInterfaces_ConversationRatingBlock_;
#pragma warning restore 0169

		/// <summary>
		/// The getter's Register attribute names this method through the string
		/// GetGetConversationRatingHandler.
		/// </summary>
		static Delegate GetGetConversationRatingHandler ()
		{
			if (cb_getConversationRating == null)
				cb_getConversationRating = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetConversationRating));
			return cb_getConversationRating;
		}

		/// <summary>
		/// Java enters here for getConversationRating on an overriding subclass, passing its
		/// environment and the receiver.
		/// </summary>
		static IntPtr n_GetConversationRating (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the override's value and turns it into a fresh local reference for the Java
			// caller, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.ConversationRating);
		}

		/// <summary>
		/// This setter handler uses the same build-once delegate pattern as the getter handler.
		/// </summary>
		static Delegate GetSetConversationRating_Lio_intercom_android_sdk_blocks_blockInterfaces_ConversationRatingBlock_Handler ()
		{
			if (cb_setConversationRating_Lio_intercom_android_sdk_blocks_blockInterfaces_ConversationRatingBlock_ == null)
				cb_setConversationRating_Lio_intercom_android_sdk_blocks_blockInterfaces_ConversationRatingBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetConversationRating_Lio_intercom_android_sdk_blocks_blockInterfaces_ConversationRatingBlock_));
			return cb_setConversationRating_Lio_intercom_android_sdk_blocks_blockInterfaces_ConversationRatingBlock_;
		}

		/// <summary>
		/// native_conversationRating is the single Java argument of setConversationRating, and the
		/// caller keeps ownership of it.
		/// </summary>
		static void n_SetConversationRating_Lio_intercom_android_sdk_blocks_blockInterfaces_ConversationRatingBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationRating)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the argument to IConversationRatingBlock. A zero reference becomes null.
			var conversationRating = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IConversationRatingBlock> (native_conversationRating, JniHandleOwnership.DoNotTransfer);
			// The override's setter receives the value, and a base call from it reaches Java
			// non-virtually.
			__this.ConversationRating = conversationRating;
		}

		/// <summary>
		/// Exposes Java's getConversationRating/setConversationRating pair as one virtual
		/// IConversationRatingBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IConversationRatingBlock ConversationRating {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getConversationRating' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConversationRating", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ConversationRatingBlock;", "GetGetConversationRatingHandler")]
			get {
				// The id is the cache key for the resolved getter method ID. If it does not match
				// the Java class exactly, the first read fails at run time.
				const string __id = "getConversationRating.()Lio/intercom/android/sdk/blocks/blockInterfaces/ConversationRatingBlock;";
			
				// The threshold check decides whether this call dispatches virtually or goes
				// straight to the Java getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IConversationRatingBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers the setter against Java's setConversationRating and wires it to the
			// handler above.
			[global::Android.Runtime.Register ("setConversationRating", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ConversationRatingBlock;)V", "GetSetConversationRating_Lio_intercom_android_sdk_blocks_blockInterfaces_ConversationRatingBlock_Handler")]
			set {
				// Takes one ConversationRatingBlock argument and returns void.
				const string __id = "setConversationRating.(Lio/intercom/android/sdk/blocks/blockInterfaces/ConversationRatingBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java with the single argument slot filled above.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache stays null until the runtime first asks for this getter's
		/// callback.
		/// </summary>
		static Delegate cb_getFacebookButton;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for the same property.
		/// </summary>
		static Delegate cb_setFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_;
#pragma warning restore 0169

		/// <summary>
		/// The string in the getter's Register attribute must name this method exactly.
		/// </summary>
		static Delegate GetGetFacebookButtonHandler ()
		{
			if (cb_getFacebookButton == null)
				cb_getFacebookButton = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetFacebookButton));
			return cb_getFacebookButton;
		}

		/// <summary>
		/// Runs when Java calls this getter on a managed subclass that overrides the property.
		/// </summary>
		static IntPtr n_GetFacebookButton (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null result crosses as zero. Any other result crosses as a new local reference
			// that the Java caller owns.
			return JNIEnv.ToLocalJniHandle (__this.FacebookButton);
		}

		/// <summary>
		/// Setter handler, built once and then reused.
		/// </summary>
		static Delegate GetSetFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_Handler ()
		{
			if (cb_setFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_ == null)
				cb_setFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_));
			return cb_setFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_;
		}

		/// <summary>
		/// Receives the environment, the receiver and the FacebookBlock argument, all owned by the
		/// Java caller.
		/// </summary>
		static void n_SetFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_facebookButton)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as IFacebookBlock, giving null for a zero reference.
			var facebookButton = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlock> (native_facebookButton, JniHandleOwnership.DoNotTransfer);
			// Forwards the value to the overriding setter.
			__this.FacebookButton = facebookButton;
		}

		/// <summary>
		/// Exposes a Java getter/setter pair as one virtual IFacebookBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlock FacebookButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getFacebookButton' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFacebookButton", "()Lio/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock;", "GetGetFacebookButtonHandler")]
			get {
				// The id has no parameters and returns an object of class FacebookBlock in the
				// blockInterfaces package.
				const string __id = "getFacebookButton.()Lio/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock;";
			
				// Calls the Java getter with no arguments, using the threshold-based dispatch.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IFacebookBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter registration: Java name, signature and handler name.
			[global::Android.Runtime.Register ("setFacebookButton", "(Lio/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock;)V", "GetSetFacebookButton_Lio_intercom_android_sdk_blocks_blockInterfaces_FacebookBlock_Handler")]
			set {
				// One FacebookBlock parameter and a void return.
				const string __id = "setFacebookButton.(Lio/intercom/android/sdk/blocks/blockInterfaces/FacebookBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls the Java setter with the prepared argument. Java exceptions surface
					// here.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for Heading stays null until first requested.
		/// </summary>
		static Delegate cb_getHeading;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for Heading.
		/// </summary>
		static Delegate cb_setHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the Heading getter's Register attribute.
		/// </summary>
		static Delegate GetGetHeadingHandler ()
		{
			// Builds the wrapped delegate only on the first request.
			if (cb_getHeading == null)
				cb_getHeading = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetHeading));
			return cb_getHeading;
		}

		/// <summary>
		/// Entry point for Java's getHeading when the receiver is an overriding managed instance.
		/// </summary>
		static IntPtr n_GetHeading (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference for the property's value, or zero when it is null.
			return JNIEnv.ToLocalJniHandle (__this.Heading);
		}

		/// <summary>
		/// Setter handler for Heading, named by the setter's Register attribute.
		/// </summary>
		static Delegate GetSetHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_Handler ()
		{
			if (cb_setHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_ == null)
				cb_setHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_));
			return cb_setHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_;
		}

		/// <summary>
		/// Receives setHeading's single HeadingBlock argument from Java.
		/// </summary>
		static void n_SetHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_heading)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_heading becomes null. Otherwise the value is an IHeadingBlock.
			var heading = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock> (native_heading, JniHandleOwnership.DoNotTransfer);
			// Runs the overriding setter.
			__this.Heading = heading;
		}

		/// <summary>
		/// Exposes Java's getHeading/setHeading pair as a virtual IHeadingBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock Heading {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getHeading' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeading", "()Lio/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock;", "GetGetHeadingHandler")]
			get {
				// Cache key and lookup key for getHeading's method ID.
				const string __id = "getHeading.()Lio/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock;";
			
				// No arguments are needed, so null is passed for the argument pointer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Wires setHeading to the setter handler above.
			[global::Android.Runtime.Register ("setHeading", "(Lio/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock;)V", "GetSetHeading_Lio_intercom_android_sdk_blocks_blockInterfaces_HeadingBlock_Handler")]
			set {
				// Signature of setHeading: one HeadingBlock argument and a void return.
				const string __id = "setHeading.(Lio/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setHeading and dispatches the same way as the getter.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for Image stays null until first requested.
		/// </summary>
		static Delegate cb_getImage;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for Image.
		/// </summary>
		static Delegate cb_setImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the string in the Image getter's Register attribute.
		/// </summary>
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetImage));
			return cb_getImage;
		}

		/// <summary>
		/// Entry point for getImage on an overriding subclass instance.
		/// </summary>
		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's result into a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}

		/// <summary>
		/// Setter handler for Image, built once on request.
		/// </summary>
		static Delegate GetSetImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_Handler ()
		{
			if (cb_setImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_ == null)
				cb_setImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_));
			return cb_setImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_;
		}

		/// <summary>
		/// native_image is setImage's Java argument and is still owned by the caller.
		/// </summary>
		static void n_SetImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as IImageBlock, or gives null for zero.
			var image = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock> (native_image, JniHandleOwnership.DoNotTransfer);
			// Passes the value on to the overriding setter.
			__this.Image = image;
		}

		/// <summary>
		/// Exposes Java's getImage/setImage pair as one virtual IImageBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock Image {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getImage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getImage", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ImageBlock;", "GetGetImageHandler")]
			get {
				// Method id for getImage: no parameters and an ImageBlock return.
				const string __id = "getImage.()Lio/intercom/android/sdk/blocks/blockInterfaces/ImageBlock;";
			
				// Either virtual or non-virtual dispatch, chosen by the threshold check.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IImageBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers the setter as Java's setImage together with its handler.
			[global::Android.Runtime.Register ("setImage", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ImageBlock;)V", "GetSetImage_Lio_intercom_android_sdk_blocks_blockInterfaces_ImageBlock_Handler")]
			set {
				// Method id for setImage: one ImageBlock parameter and a void return.
				const string __id = "setImage.(Lio/intercom/android/sdk/blocks/blockInterfaces/ImageBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setImage with the single argument prepared above.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for Layout stays null until first requested. Its delegate
		/// returns an int rather than a reference.
		/// </summary>
		static Delegate cb_getLayout;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for Layout. The suffix _I reflects the single int parameter in the
		/// JNI signature.
		/// </summary>
		static Delegate cb_setLayout_I;
#pragma warning restore 0169

		/// <summary>
		/// Named by the Layout getter's Register attribute.
		/// </summary>
		static Delegate GetGetLayoutHandler ()
		{
			// The delegate type is Func<IntPtr, IntPtr, int>, because getLayout's signature
			// returns I, which maps to a 32-bit int.
			if (cb_getLayout == null)
				cb_getLayout = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetLayout));
			// Returns the cached delegate on every later request.
			return cb_getLayout;
		}

		/// <summary>
		/// Layout is a plain Java int, so the value crosses as-is. No reference needs creating or
		/// releasing in either direction.
		/// </summary>
		static int n_GetLayout (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the receiver without taking ownership of native__this.
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int straight to Java. For example, an override returning 3
			// gives the Java caller 3.
			return __this.Layout;
		}

		/// <summary>
		/// Setter handler for Layout, named by the setter's Register attribute.
		/// </summary>
		static Delegate GetSetLayout_IHandler ()
		{
			// The delegate type is Action<IntPtr, IntPtr, int>: environment, receiver and the int
			// value.
			if (cb_setLayout_I == null)
				cb_setLayout_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetLayout_I));
			// Returns the same delegate on every request after the first.
			return cb_setLayout_I;
		}

		/// <summary>
		/// The int arrives by value and is forwarded unchanged. The code puts no range check on it.
		/// </summary>
		static void n_SetLayout_I (IntPtr jnienv, IntPtr native__this, int layout)
		{
			// Only the receiver needs a peer lookup, because the int argument is not a reference.
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// For example, Java's setLayout(5) arrives here as 5 and runs the override's setter
			// with 5.
			__this.Layout = layout;
		}

		/// <summary>
		/// Exposes Java's getLayout/setLayout pair as a virtual int property. Only the setter needs
		/// unsafe, for its stackalloc.
		/// </summary>
		public virtual unsafe int Layout {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getLayout' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLayout", "()I", "GetGetLayoutHandler")]
			get {
				const string __id = "getLayout.()I";
			
				// A primitive return needs no handle cleanup, unlike the object getters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				// The int from Java is returned as is, with no conversion.
				return __rm;
			}
			// Registers setLayout, which takes an int and returns void, with its handler.
			[global::Android.Runtime.Register ("setLayout", "(I)V", "GetSetLayout_IHandler")]
			set {
				// (I)V means one int parameter and a void return.
				const string __id = "setLayout.(I)V";
			
			
				// There is no try/finally or KeepAlive here because an int argument holds no Java
				// reference that could be collected during the call.
				var __args = stackalloc JniArgumentValue [1];
				// The JniArgumentValue int constructor stores the value directly as a JNI int.
				__args [0] = new JniArgumentValue (value);
				// Calls Java's setLayout, using the threshold-based dispatch like every other
				// accessor.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// This getter delegate cache for Link stays null until first requested.
		/// </summary>
		static Delegate cb_getLink;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for Link.
		/// </summary>
		static Delegate cb_setLink_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkBlock_;
#pragma warning restore 0169

		/// <summary>
		/// The Link getter's Register attribute refers to this method by name.
		/// </summary>
		static Delegate GetGetLinkHandler ()
		{
			if (cb_getLink == null)
				cb_getLink = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetLink));
			return cb_getLink;
		}

		/// <summary>
		/// Entry point for getLink on an overriding managed instance.
		/// </summary>
		static IntPtr n_GetLink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Zero for a null value. Otherwise a new local reference owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Link);
		}

		/// <summary>
		/// Setter handler for Link, built on the first request.
		/// </summary>
		static Delegate GetSetLink_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkBlock_Handler ()
		{
			if (cb_setLink_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkBlock_ == null)
				cb_setLink_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetLink_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkBlock_));
			return cb_setLink_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkBlock_;
		}

		static void n_SetLink_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_link)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps setLink's argument as ILinkBlock, giving null for zero.
			var link = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkBlock> (native_link, JniHandleOwnership.DoNotTransfer);
			// Runs the overriding setter with the converted value.
			__this.Link = link;
		}

		/// <summary>
		/// Exposes Java's getLink/setLink pair as one virtual ILinkBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkBlock Link {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getLink' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLink", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LinkBlock;", "GetGetLinkHandler")]
			get {
				// Method id for getLink: no parameters and a LinkBlock return.
				const string __id = "getLink.()Lio/intercom/android/sdk/blocks/blockInterfaces/LinkBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setLink together with the handler above.
			[global::Android.Runtime.Register ("setLink", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LinkBlock;)V", "GetSetLink_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkBlock_Handler")]
			set {
				const string __id = "setLink.(Lio/intercom/android/sdk/blocks/blockInterfaces/LinkBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setLink. The finally block below runs even when this throws.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for LinkList stays null until first requested.
		/// </summary>
		static Delegate cb_getLinkList;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for LinkList.
		/// </summary>
		static Delegate cb_setLinkList_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkListBlock_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the LinkList getter's Register attribute.
		/// </summary>
		static Delegate GetGetLinkListHandler ()
		{
			if (cb_getLinkList == null)
				cb_getLinkList = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetLinkList));
			return cb_getLinkList;
		}

		/// <summary>
		/// Entry point for getLinkList when the receiver overrides the property.
		/// </summary>
		static IntPtr n_GetLinkList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.LinkList);
		}

		/// <summary>
		/// Setter handler for LinkList.
		/// </summary>
		static Delegate GetSetLinkList_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkListBlock_Handler ()
		{
			if (cb_setLinkList_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkListBlock_ == null)
				cb_setLinkList_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkListBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetLinkList_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkListBlock_));
			return cb_setLinkList_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkListBlock_;
		}

		static void n_SetLinkList_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkListBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkList)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts setLinkList's argument to ILinkListBlock, giving null for zero.
			var linkList = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkListBlock> (native_linkList, JniHandleOwnership.DoNotTransfer);
			// Forwards the value to the overriding setter.
			__this.LinkList = linkList;
		}

		/// <summary>
		/// Exposes Java's getLinkList/setLinkList pair as one virtual ILinkListBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkListBlock LinkList {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getLinkList' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLinkList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LinkListBlock;", "GetGetLinkListHandler")]
			get {
				// Method id for getLinkList: no parameters and a LinkListBlock return.
				const string __id = "getLinkList.()Lio/intercom/android/sdk/blocks/blockInterfaces/LinkListBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkListBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setLinkList with its handler.
			[global::Android.Runtime.Register ("setLinkList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LinkListBlock;)V", "GetSetLinkList_Lio_intercom_android_sdk_blocks_blockInterfaces_LinkListBlock_Handler")]
			set {
				const string __id = "setLinkList.(Lio/intercom/android/sdk/blocks/blockInterfaces/LinkListBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setLinkList with the single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for LocalAttachment stays null until first requested.
		/// </summary>
		static Delegate cb_getLocalAttachment;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for LocalAttachment.
		/// </summary>
		static Delegate cb_setLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_;
#pragma warning restore 0169

		/// <summary>
		/// The LocalAttachment getter's Register attribute names this method.
		/// </summary>
		static Delegate GetGetLocalAttachmentHandler ()
		{
			if (cb_getLocalAttachment == null)
				cb_getLocalAttachment = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetLocalAttachment));
			return cb_getLocalAttachment;
		}

		/// <summary>
		/// Entry point for getLocalAttachment on an overriding managed instance.
		/// </summary>
		static IntPtr n_GetLocalAttachment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns zero for null. Otherwise it returns a new local reference that Java owns.
			return JNIEnv.ToLocalJniHandle (__this.LocalAttachment);
		}

		/// <summary>
		/// Setter handler for LocalAttachment, built once.
		/// </summary>
		static Delegate GetSetLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_Handler ()
		{
			if (cb_setLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_ == null)
				cb_setLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_));
			return cb_setLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_;
		}

		static void n_SetLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_localAttachment)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as ILocalAttachmentBlock, giving null for zero.
			var localAttachment = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock> (native_localAttachment, JniHandleOwnership.DoNotTransfer);
			// Runs the overriding setter.
			__this.LocalAttachment = localAttachment;
		}

		/// <summary>
		/// Exposes Java's getLocalAttachment/setLocalAttachment pair as a virtual
		/// ILocalAttachmentBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock LocalAttachment {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getLocalAttachment' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocalAttachment", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock;", "GetGetLocalAttachmentHandler")]
			get {
				// Method id for getLocalAttachment: no parameters and a LocalAttachmentBlock
				// return.
				const string __id = "getLocalAttachment.()Lio/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setLocalAttachment with its handler.
			[global::Android.Runtime.Register ("setLocalAttachment", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock;)V", "GetSetLocalAttachment_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalAttachmentBlock_Handler")]
			set {
				const string __id = "setLocalAttachment.(Lio/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setLocalAttachment, with dispatch chosen by the threshold
					// check.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for LocalImage stays null until first requested.
		/// </summary>
		static Delegate cb_getLocalImage;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for LocalImage.
		/// </summary>
		static Delegate cb_setLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the LocalImage getter's Register attribute.
		/// </summary>
		static Delegate GetGetLocalImageHandler ()
		{
			if (cb_getLocalImage == null)
				cb_getLocalImage = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetLocalImage));
			return cb_getLocalImage;
		}

		/// <summary>
		/// Entry point for getLocalImage on an overriding subclass instance.
		/// </summary>
		static IntPtr n_GetLocalImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh local reference for Java, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.LocalImage);
		}

		/// <summary>
		/// Setter handler for LocalImage.
		/// </summary>
		static Delegate GetSetLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_Handler ()
		{
			if (cb_setLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_ == null)
				cb_setLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_));
			return cb_setLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_;
		}

		static void n_SetLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_localImage)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts setLocalImage's argument to ILocalImageBlock, giving null for zero.
			var localImage = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock> (native_localImage, JniHandleOwnership.DoNotTransfer);
			// Forwards the value to the overriding setter.
			__this.LocalImage = localImage;
		}

		/// <summary>
		/// Exposes Java's getLocalImage/setLocalImage pair as a virtual ILocalImageBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock LocalImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getLocalImage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocalImage", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock;", "GetGetLocalImageHandler")]
			get {
				// Method id for getLocalImage: no parameters and a LocalImageBlock return.
				const string __id = "getLocalImage.()Lio/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setLocalImage with its handler.
			[global::Android.Runtime.Register ("setLocalImage", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock;)V", "GetSetLocalImage_Lio_intercom_android_sdk_blocks_blockInterfaces_LocalImageBlock_Handler")]
			set {
				const string __id = "setLocalImage.(Lio/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setLocalImage with the prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for Lwr stays null until first requested.
		/// </summary>
		static Delegate cb_getLwr;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for Lwr.
		/// </summary>
		static Delegate cb_setLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_;
#pragma warning restore 0169

		/// <summary>
		/// The Lwr getter's Register attribute refers to this method.
		/// </summary>
		static Delegate GetGetLwrHandler ()
		{
			if (cb_getLwr == null)
				cb_getLwr = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetLwr));
			return cb_getLwr;
		}

		/// <summary>
		/// Entry point for Java's getLwr on an overriding managed instance.
		/// </summary>
		static IntPtr n_GetLwr (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's value as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.Lwr);
		}

		/// <summary>
		/// Setter handler for Lwr, built once and then reused.
		/// </summary>
		static Delegate GetSetLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_Handler ()
		{
			if (cb_setLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_ == null)
				cb_setLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_));
			return cb_setLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_;
		}

		static void n_SetLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lwr)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as ILightWeightReplyBlock, giving null for zero.
			var lwr = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlock> (native_lwr, JniHandleOwnership.DoNotTransfer);
			// Runs the overriding setter with the value.
			__this.Lwr = lwr;
		}

		/// <summary>
		/// Exposes Java's getLwr/setLwr pair as one virtual ILightWeightReplyBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlock Lwr {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getLwr' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLwr", "()Lio/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock;", "GetGetLwrHandler")]
			get {
				// Method id for getLwr: no parameters and a LightWeightReplyBlock return.
				const string __id = "getLwr.()Lio/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setLwr with the handler above.
			[global::Android.Runtime.Register ("setLwr", "(Lio/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock;)V", "GetSetLwr_Lio_intercom_android_sdk_blocks_blockInterfaces_LightWeightReplyBlock_Handler")]
			set {
				const string __id = "setLwr.(Lio/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setLwr with the single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for MessengerCardBlock stays null until first requested.
		/// </summary>
		static Delegate cb_getMessengerCardBlock;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for MessengerCardBlock.
		/// </summary>
		static Delegate cb_setMessengerCardBlock_Lio_intercom_android_sdk_blocks_blockInterfaces_MessengerCardBlock_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the MessengerCardBlock getter's Register attribute.
		/// </summary>
		static Delegate GetGetMessengerCardBlockHandler ()
		{
			if (cb_getMessengerCardBlock == null)
				cb_getMessengerCardBlock = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMessengerCardBlock));
			return cb_getMessengerCardBlock;
		}

		/// <summary>
		/// Entry point for getMessengerCardBlock on an overriding subclass instance.
		/// </summary>
		static IntPtr n_GetMessengerCardBlock (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh local reference for the Java caller, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.MessengerCardBlock);
		}

		/// <summary>
		/// Setter handler for MessengerCardBlock.
		/// </summary>
		static Delegate GetSetMessengerCardBlock_Lio_intercom_android_sdk_blocks_blockInterfaces_MessengerCardBlock_Handler ()
		{
			if (cb_setMessengerCardBlock_Lio_intercom_android_sdk_blocks_blockInterfaces_MessengerCardBlock_ == null)
				cb_setMessengerCardBlock_Lio_intercom_android_sdk_blocks_blockInterfaces_MessengerCardBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetMessengerCardBlock_Lio_intercom_android_sdk_blocks_blockInterfaces_MessengerCardBlock_));
			return cb_setMessengerCardBlock_Lio_intercom_android_sdk_blocks_blockInterfaces_MessengerCardBlock_;
		}

		static void n_SetMessengerCardBlock_Lio_intercom_android_sdk_blocks_blockInterfaces_MessengerCardBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messengerCardBlock)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the argument to IMessengerCardBlock, giving null for zero.
			var messengerCardBlock = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IMessengerCardBlock> (native_messengerCardBlock, JniHandleOwnership.DoNotTransfer);
			// Passes the value to the overriding setter.
			__this.MessengerCardBlock = messengerCardBlock;
		}

		/// <summary>
		/// Exposes Java's getMessengerCardBlock/setMessengerCardBlock pair as a virtual
		/// IMessengerCardBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IMessengerCardBlock MessengerCardBlock {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getMessengerCardBlock' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMessengerCardBlock", "()Lio/intercom/android/sdk/blocks/blockInterfaces/MessengerCardBlock;", "GetGetMessengerCardBlockHandler")]
			get {
				// Method id for getMessengerCardBlock: no parameters and a MessengerCardBlock
				// return.
				const string __id = "getMessengerCardBlock.()Lio/intercom/android/sdk/blocks/blockInterfaces/MessengerCardBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IMessengerCardBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setMessengerCardBlock with its handler.
			[global::Android.Runtime.Register ("setMessengerCardBlock", "(Lio/intercom/android/sdk/blocks/blockInterfaces/MessengerCardBlock;)V", "GetSetMessengerCardBlock_Lio_intercom_android_sdk_blocks_blockInterfaces_MessengerCardBlock_Handler")]
			set {
				const string __id = "setMessengerCardBlock.(Lio/intercom/android/sdk/blocks/blockInterfaces/MessengerCardBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setMessengerCardBlock, with the same dispatch rule as the
					// getter.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for NotificationChannelsCard stays null until first
		/// requested.
		/// </summary>
		static Delegate cb_getNotificationChannelsCard;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for NotificationChannelsCard.
		/// </summary>
		static Delegate cb_setNotificationChannelsCard_Lio_intercom_android_sdk_blocks_blockInterfaces_NotificationChannelsCardBlock_;
#pragma warning restore 0169

		/// <summary>
		/// The NotificationChannelsCard getter's Register attribute names this method.
		/// </summary>
		static Delegate GetGetNotificationChannelsCardHandler ()
		{
			if (cb_getNotificationChannelsCard == null)
				cb_getNotificationChannelsCard = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetNotificationChannelsCard));
			return cb_getNotificationChannelsCard;
		}

		/// <summary>
		/// Entry point for getNotificationChannelsCard on an overriding managed instance.
		/// </summary>
		static IntPtr n_GetNotificationChannelsCard (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns zero for null. Otherwise it returns a new local reference that Java owns.
			return JNIEnv.ToLocalJniHandle (__this.NotificationChannelsCard);
		}

		/// <summary>
		/// Setter handler for NotificationChannelsCard.
		/// </summary>
		static Delegate GetSetNotificationChannelsCard_Lio_intercom_android_sdk_blocks_blockInterfaces_NotificationChannelsCardBlock_Handler ()
		{
			if (cb_setNotificationChannelsCard_Lio_intercom_android_sdk_blocks_blockInterfaces_NotificationChannelsCardBlock_ == null)
				cb_setNotificationChannelsCard_Lio_intercom_android_sdk_blocks_blockInterfaces_NotificationChannelsCardBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetNotificationChannelsCard_Lio_intercom_android_sdk_blocks_blockInterfaces_NotificationChannelsCardBlock_));
			return cb_setNotificationChannelsCard_Lio_intercom_android_sdk_blocks_blockInterfaces_NotificationChannelsCardBlock_;
		}

		static void n_SetNotificationChannelsCard_Lio_intercom_android_sdk_blocks_blockInterfaces_NotificationChannelsCardBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notificationChannelsCard)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as INotificationChannelsCardBlock, giving null for zero.
			var notificationChannelsCard = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.INotificationChannelsCardBlock> (native_notificationChannelsCard, JniHandleOwnership.DoNotTransfer);
			// Runs the overriding setter.
			__this.NotificationChannelsCard = notificationChannelsCard;
		}

		/// <summary>
		/// Exposes Java's getNotificationChannelsCard/setNotificationChannelsCard pair as a virtual
		/// INotificationChannelsCardBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.INotificationChannelsCardBlock NotificationChannelsCard {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getNotificationChannelsCard' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNotificationChannelsCard", "()Lio/intercom/android/sdk/blocks/blockInterfaces/NotificationChannelsCardBlock;", "GetGetNotificationChannelsCardHandler")]
			get {
				// Method id for getNotificationChannelsCard: no parameters and a
				// NotificationChannelsCardBlock return.
				const string __id = "getNotificationChannelsCard.()Lio/intercom/android/sdk/blocks/blockInterfaces/NotificationChannelsCardBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.INotificationChannelsCardBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setNotificationChannelsCard with its handler.
			[global::Android.Runtime.Register ("setNotificationChannelsCard", "(Lio/intercom/android/sdk/blocks/blockInterfaces/NotificationChannelsCardBlock;)V", "GetSetNotificationChannelsCard_Lio_intercom_android_sdk_blocks_blockInterfaces_NotificationChannelsCardBlock_Handler")]
			set {
				const string __id = "setNotificationChannelsCard.(Lio/intercom/android/sdk/blocks/blockInterfaces/NotificationChannelsCardBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls the Java setter with the prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for OrderedList stays null until first requested.
		/// </summary>
		static Delegate cb_getOrderedList;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for OrderedList.
		/// </summary>
		static Delegate cb_setOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the OrderedList getter's Register attribute.
		/// </summary>
		static Delegate GetGetOrderedListHandler ()
		{
			if (cb_getOrderedList == null)
				cb_getOrderedList = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetOrderedList));
			return cb_getOrderedList;
		}

		/// <summary>
		/// Entry point for getOrderedList on an overriding subclass instance.
		/// </summary>
		static IntPtr n_GetOrderedList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh local reference for Java, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.OrderedList);
		}

		/// <summary>
		/// Setter handler for OrderedList.
		/// </summary>
		static Delegate GetSetOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_Handler ()
		{
			if (cb_setOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_ == null)
				cb_setOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_));
			return cb_setOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_;
		}

		static void n_SetOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderedList)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the argument to IOrderedListBlock, giving null for zero.
			var orderedList = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock> (native_orderedList, JniHandleOwnership.DoNotTransfer);
			// Forwards the value to the overriding setter.
			__this.OrderedList = orderedList;
		}

		/// <summary>
		/// Exposes Java's getOrderedList/setOrderedList pair as a virtual IOrderedListBlock
		/// property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock OrderedList {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getOrderedList' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOrderedList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock;", "GetGetOrderedListHandler")]
			get {
				// Method id for getOrderedList: no parameters and an OrderedListBlock return.
				const string __id = "getOrderedList.()Lio/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setOrderedList with its handler.
			[global::Android.Runtime.Register ("setOrderedList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock;)V", "GetSetOrderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_OrderedListBlock_Handler")]
			set {
				const string __id = "setOrderedList.(Lio/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setOrderedList with the single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for Paragraph stays null until first requested.
		/// </summary>
		static Delegate cb_getParagraph;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for Paragraph.
		/// </summary>
		static Delegate cb_setParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_;
#pragma warning restore 0169

		/// <summary>
		/// The Paragraph getter's Register attribute refers to this method.
		/// </summary>
		static Delegate GetGetParagraphHandler ()
		{
			if (cb_getParagraph == null)
				cb_getParagraph = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetParagraph));
			return cb_getParagraph;
		}

		/// <summary>
		/// Entry point for getParagraph on an overriding managed instance.
		/// </summary>
		static IntPtr n_GetParagraph (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's value as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.Paragraph);
		}

		/// <summary>
		/// Setter handler for Paragraph.
		/// </summary>
		static Delegate GetSetParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_Handler ()
		{
			if (cb_setParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_ == null)
				cb_setParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_));
			return cb_setParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_;
		}

		static void n_SetParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paragraph)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as IParagraphBlock, giving null for zero.
			var paragraph = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock> (native_paragraph, JniHandleOwnership.DoNotTransfer);
			// Runs the overriding setter.
			__this.Paragraph = paragraph;
		}

		/// <summary>
		/// Exposes Java's getParagraph/setParagraph pair as a virtual IParagraphBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock Paragraph {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getParagraph' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParagraph", "()Lio/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock;", "GetGetParagraphHandler")]
			get {
				// Method id for getParagraph: no parameters and a ParagraphBlock return.
				const string __id = "getParagraph.()Lio/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setParagraph with its handler.
			[global::Android.Runtime.Register ("setParagraph", "(Lio/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock;)V", "GetSetParagraph_Lio_intercom_android_sdk_blocks_blockInterfaces_ParagraphBlock_Handler")]
			set {
				const string __id = "setParagraph.(Lio/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setParagraph, with dispatch chosen by the threshold check.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for Subheading stays null until first requested.
		/// </summary>
		static Delegate cb_getSubheading;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for Subheading.
		/// </summary>
		static Delegate cb_setSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the Subheading getter's Register attribute.
		/// </summary>
		static Delegate GetGetSubheadingHandler ()
		{
			if (cb_getSubheading == null)
				cb_getSubheading = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetSubheading));
			return cb_getSubheading;
		}

		/// <summary>
		/// Entry point for getSubheading on an overriding subclass instance.
		/// </summary>
		static IntPtr n_GetSubheading (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh local reference for the Java caller, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.Subheading);
		}

		/// <summary>
		/// Setter handler for Subheading.
		/// </summary>
		static Delegate GetSetSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_Handler ()
		{
			if (cb_setSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_ == null)
				cb_setSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_));
			return cb_setSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_;
		}

		static void n_SetSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subheading)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the argument to ISubheadingBlock, giving null for zero.
			var subheading = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlock> (native_subheading, JniHandleOwnership.DoNotTransfer);
			// Forwards the value to the overriding setter.
			__this.Subheading = subheading;
		}

		/// <summary>
		/// Exposes Java's getSubheading/setSubheading pair as a virtual ISubheadingBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlock Subheading {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getSubheading' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSubheading", "()Lio/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock;", "GetGetSubheadingHandler")]
			get {
				// Method id for getSubheading: no parameters and a SubheadingBlock return.
				const string __id = "getSubheading.()Lio/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setSubheading with its handler.
			[global::Android.Runtime.Register ("setSubheading", "(Lio/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock;)V", "GetSetSubheading_Lio_intercom_android_sdk_blocks_blockInterfaces_SubheadingBlock_Handler")]
			set {
				const string __id = "setSubheading.(Lio/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setSubheading with the prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache stays null until the runtime first asks for this getter's
		/// callback.
		/// </summary>
		static Delegate cb_getTwitterButton;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for the same property.
		/// </summary>
		static Delegate cb_setTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_;
#pragma warning restore 0169

		/// <summary>
		/// The getter's Register attribute names this method.
		/// </summary>
		static Delegate GetGetTwitterButtonHandler ()
		{
			if (cb_getTwitterButton == null)
				cb_getTwitterButton = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetTwitterButton));
			return cb_getTwitterButton;
		}

		/// <summary>
		/// Runs when Java calls this getter on a managed subclass that overrides the property.
		/// </summary>
		static IntPtr n_GetTwitterButton (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns zero for null. Otherwise it returns a new local reference that Java owns.
			return JNIEnv.ToLocalJniHandle (__this.TwitterButton);
		}

		/// <summary>
		/// Setter handler, built on the first request.
		/// </summary>
		static Delegate GetSetTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_Handler ()
		{
			if (cb_setTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_ == null)
				cb_setTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_));
			return cb_setTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_;
		}

		static void n_SetTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_twitterButton)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as ITwitterBlock, giving null for zero.
			var twitterButton = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock> (native_twitterButton, JniHandleOwnership.DoNotTransfer);
			// Runs the overriding setter.
			__this.TwitterButton = twitterButton;
		}

		/// <summary>
		/// Exposes a Java getter/setter pair as one virtual ITwitterBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock TwitterButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getTwitterButton' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTwitterButton", "()Lio/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock;", "GetGetTwitterButtonHandler")]
			get {
				// The id has no parameters and returns an object of class TwitterBlock in the
				// blockInterfaces package.
				const string __id = "getTwitterButton.()Lio/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter registration: Java name, signature and handler name.
			[global::Android.Runtime.Register ("setTwitterButton", "(Lio/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock;)V", "GetSetTwitterButton_Lio_intercom_android_sdk_blocks_blockInterfaces_TwitterBlock_Handler")]
			set {
				const string __id = "setTwitterButton.(Lio/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls the Java setter with the single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for UnorderedList stays null until first requested.
		/// </summary>
		static Delegate cb_getUnorderedList;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for UnorderedList.
		/// </summary>
		static Delegate cb_setUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the UnorderedList getter's Register attribute.
		/// </summary>
		static Delegate GetGetUnorderedListHandler ()
		{
			if (cb_getUnorderedList == null)
				cb_getUnorderedList = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetUnorderedList));
			return cb_getUnorderedList;
		}

		/// <summary>
		/// Entry point for getUnorderedList on an overriding managed instance.
		/// </summary>
		static IntPtr n_GetUnorderedList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh local reference for Java, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.UnorderedList);
		}

		/// <summary>
		/// Setter handler for UnorderedList.
		/// </summary>
		static Delegate GetSetUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_Handler ()
		{
			if (cb_setUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_ == null)
				cb_setUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_));
			return cb_setUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_;
		}

		static void n_SetUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unorderedList)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the argument to IUnorderedListBlock, giving null for zero.
			var unorderedList = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock> (native_unorderedList, JniHandleOwnership.DoNotTransfer);
			// Passes the value to the overriding setter.
			__this.UnorderedList = unorderedList;
		}

		/// <summary>
		/// Exposes Java's getUnorderedList/setUnorderedList pair as a virtual IUnorderedListBlock
		/// property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock UnorderedList {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getUnorderedList' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUnorderedList", "()Lio/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock;", "GetGetUnorderedListHandler")]
			get {
				// Method id for getUnorderedList: no parameters and an UnorderedListBlock return.
				const string __id = "getUnorderedList.()Lio/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setUnorderedList with its handler.
			[global::Android.Runtime.Register ("setUnorderedList", "(Lio/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock;)V", "GetSetUnorderedList_Lio_intercom_android_sdk_blocks_blockInterfaces_UnorderedListBlock_Handler")]
			set {
				const string __id = "setUnorderedList.(Lio/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setUnorderedList, with the same dispatch rule as the getter.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter delegate cache for Video stays null until first requested.
		/// </summary>
		static Delegate cb_getVideo;
#pragma warning disable 0169
		/// <summary>
		/// Setter delegate cache for Video.
		/// </summary>
		static Delegate cb_setVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_;
#pragma warning restore 0169

		/// <summary>
		/// The Video getter's Register attribute refers to this method.
		/// </summary>
		static Delegate GetGetVideoHandler ()
		{
			if (cb_getVideo == null)
				cb_getVideo = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetVideo));
			return cb_getVideo;
		}

		/// <summary>
		/// Entry point for getVideo on an overriding subclass instance.
		/// </summary>
		static IntPtr n_GetVideo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's value as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.Video);
		}

		/// <summary>
		/// Setter handler for Video, built once and then reused.
		/// </summary>
		static Delegate GetSetVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_Handler ()
		{
			if (cb_setVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_ == null)
				cb_setVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_));
			return cb_setVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_;
		}

		static void n_SetVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_video)
		{
			var __this = global::Java.Lang.Object.GetObject<BlocksViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as IVideoBlock, giving null for zero.
			var video = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock> (native_video, JniHandleOwnership.DoNotTransfer);
			// Runs the overriding setter with the value.
			__this.Video = video;
		}

		/// <summary>
		/// Exposes Java's getVideo/setVideo pair as a virtual IVideoBlock property.
		/// </summary>
		public virtual unsafe IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock Video {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks']/class[@name='BlocksViewHolder']/method[@name='getVideo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVideo", "()Lio/intercom/android/sdk/blocks/blockInterfaces/VideoBlock;", "GetGetVideoHandler")]
			get {
				// Method id for getVideo: no parameters and a VideoBlock return.
				const string __id = "getVideo.()Lio/intercom/android/sdk/blocks/blockInterfaces/VideoBlock;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the other object getters.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IVideoBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setVideo with the handler above.
			[global::Android.Runtime.Register ("setVideo", "(Lio/intercom/android/sdk/blocks/blockInterfaces/VideoBlock;)V", "GetSetVideo_Lio_intercom_android_sdk_blocks_blockInterfaces_VideoBlock_Handler")]
			set {
				const string __id = "setVideo.(Lio/intercom/android/sdk/blocks/blockInterfaces/VideoBlock;)V";
			
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is passed as Java null. A non-null value must be a Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setVideo. The finally block below still runs if this throws.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}
	}
}
