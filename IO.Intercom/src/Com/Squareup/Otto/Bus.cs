/*
 * Exposes a Java event-bus class to managed code through JNI, in both directions. Managed calls
 * pack their arguments into a stack-allocated JniArgumentValue array and forward them, by name and
 * signature, through the shared _members table. The static n_ methods go the other way: they turn
 * incoming Java handles back into managed objects and call the virtual managed method, so a
 * managed override runs when Java calls it. Each Get...Handler method builds and caches the
 * delegate for one of those callbacks. Constructors create the Java object only when no handle is
 * bound yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Squareup.Otto {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.com.squareup.otto']/class[@name='Bus']"
	[global::Android.Runtime.Register ("io/intercom/com/squareup/otto/Bus", DoNotGenerateAcw=true)]
	public partial class Bus : global::Java.Lang.Object {
		/// <summary>
		/// This is a separate copy of the Java DEFAULT_IDENTIFIER value and is inlined by callers,
		/// so editing it here does not change what the Java side uses.
		/// </summary>
		[Register ("DEFAULT_IDENTIFIER")]
		public const string DefaultIdentifier =
			"default";
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Bus ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already attached to this peer, creation is skipped, so one
			// managed object never gets a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			try {
				// this.GetType() is passed so a managed subclass is created against its own type.
				// SetHandle takes ownership of the returned local reference before
				// FinishCreateInstance completes the call with the same signature, and that order
				// must be kept.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same creation sequence as the parameterless constructor, with the enforcer passed as the
		/// single Java argument.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lio/intercom/com/squareup/otto/ThreadEnforcer;)V", "")]
		public unsafe Bus (global::IO.Intercom.Com.Squareup.Otto.IThreadEnforcer enforcer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null enforcer becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((enforcer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enforcer).Handle);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lio/intercom/com/squareup/otto/ThreadEnforcer;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/intercom/com/squareup/otto/ThreadEnforcer;)V", this, __args);
			} finally {
				// Keeps the managed enforcer reachable until the Java call has returned, so its
				// handle stays valid while Java reads it.
				global::System.GC.KeepAlive (enforcer);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lio/intercom/com/squareup/otto/ThreadEnforcer;Ljava/lang/String;)V", "")]
		public unsafe Bus (global::IO.Intercom.Com.Squareup.Otto.IThreadEnforcer enforcer, string identifier)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			// Makes a Java string local reference for the identifier; the finally block deletes it
			// whether or not construction throws.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Arguments go in signature order: the enforcer first, then the identifier string.
				__args [0] = new JniArgumentValue ((enforcer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enforcer).Handle);
				__args [1] = new JniArgumentValue (native_identifier);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lio/intercom/com/squareup/otto/ThreadEnforcer;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/intercom/com/squareup/otto/ThreadEnforcer;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
				global::System.GC.KeepAlive (enforcer);
			}
		}

		/// <summary>
		/// Identifier-only variant; unlike the enforcer variants it has no managed object argument
		/// to keep alive.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Bus (string identifier)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.com.squareup.otto']/class[@name='Bus']/method[@name='dispatchQueuedEvents' and count(parameter)=0]"
		[Register ("dispatchQueuedEvents", "()V", "GetDispatchQueuedEventsHandler")]
		protected virtual unsafe void DispatchQueuedEvents ()
		{
			try {
				// The call is dispatched virtually, so a Java subclass override of
				// dispatchQueuedEvents runs instead of the base method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dispatchQueuedEvents.()V", this, null);
			} finally {
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Null until GetDispatchQueuedEventsHandler first runs; after that the same delegate is
		/// returned on every call.
		/// </summary>
		static Delegate cb_dispatchQueuedEvents;
#pragma warning restore 0169
		
		/// <summary>
		/// Builds the delegate lazily, wrapping n_DispatchQueuedEvents with
		/// JNINativeWrapper.CreateDelegate, then caches it in cb_dispatchQueuedEvents.
		/// </summary>
		static Delegate GetDispatchQueuedEventsHandler ()
		{
			if (cb_dispatchQueuedEvents == null)
				cb_dispatchQueuedEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DispatchQueuedEvents);
			return cb_dispatchQueuedEvents;
		}
		
		static void n_DispatchQueuedEvents (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object without taking ownership of the handle,
			// then calls the virtual method so a managed override runs.
			global::IO.Intercom.Com.Squareup.Otto.Bus __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Squareup.Otto.Bus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DispatchQueuedEvents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.com.squareup.otto']/class[@name='Bus']/method[@name='post' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("post", "(Ljava/lang/Object;)V", "GetPost_Ljava_lang_Object_Handler")]
		public virtual unsafe void Post (global::Java.Lang.Object e)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null event is passed to Java as a null reference rather than rejected here.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("post.(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps the event object reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (e);
			}
		}
		
#pragma warning disable 0169
		static Delegate cb_post_Ljava_lang_Object_;
#pragma warning restore 0169
		
		/// <summary>
		/// Same lazy, cached delegate pattern as GetDispatchQueuedEventsHandler, for the post
		/// callback.
		/// </summary>
		static Delegate GetPost_Ljava_lang_Object_Handler ()
		{
			if (cb_post_Ljava_lang_Object_ == null)
				cb_post_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Post_Ljava_lang_Object_);
			return cb_post_Ljava_lang_Object_;
		}
		
		static void n_Post_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::IO.Intercom.Com.Squareup.Otto.Bus __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Squareup.Otto.Bus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The event argument is nullable here because Java may pass null. It is resolved
			// without taking ownership of the incoming reference.
			global::Java.Lang.Object? e = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.Post (e);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.com.squareup.otto']/class[@name='Bus']/method[@name='register' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("register", "(Ljava/lang/Object;)V", "GetRegister_Ljava_lang_Object_Handler")]
		public virtual unsafe void Register (global::Java.Lang.Object @object)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				// Register and Unregister take the same single-object signature and pass a null
				// argument as a Java null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("register.(Ljava/lang/Object;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (@object);
			}
		}
		
#pragma warning disable 0169
		static Delegate cb_register_Ljava_lang_Object_;
#pragma warning restore 0169
		
		static Delegate GetRegister_Ljava_lang_Object_Handler ()
		{
			if (cb_register_Ljava_lang_Object_ == null)
				cb_register_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Register_Ljava_lang_Object_);
			return cb_register_Ljava_lang_Object_;
		}
		
		static void n_Register_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::IO.Intercom.Com.Squareup.Otto.Bus __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Squareup.Otto.Bus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the receiver, this argument is resolved without the JNI environment pointer,
			// and it may come back null.
			global::Java.Lang.Object? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.Register (@object);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.com.squareup.otto']/class[@name='Bus']/method[@name='unregister' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("unregister", "(Ljava/lang/Object;)V", "GetUnregister_Ljava_lang_Object_Handler")]
		public virtual unsafe void Unregister (global::Java.Lang.Object @object)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				// Forwards to Java unregister; its failure behaviour comes from the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unregister.(Ljava/lang/Object;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (@object);
			}
		}
		
#pragma warning disable 0169
		static Delegate cb_unregister_Ljava_lang_Object_;
#pragma warning restore 0169
		
		static Delegate GetUnregister_Ljava_lang_Object_Handler ()
		{
			if (cb_unregister_Ljava_lang_Object_ == null)
				cb_unregister_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Unregister_Ljava_lang_Object_);
			return cb_unregister_Ljava_lang_Object_;
		}
		
		static void n_Unregister_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::IO.Intercom.Com.Squareup.Otto.Bus __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Squareup.Otto.Bus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the argument the same way as n_Register_Ljava_lang_Object_ before calling
			// the virtual Unregister.
			global::Java.Lang.Object? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.Unregister (@object);
		}
		
		/// <summary>
		/// One member table per class, keyed by the Java class name. Every method and constructor
		/// lookup above uses it with "name.signature" strings, so those strings must match the Java
		/// declarations exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/com/squareup/otto/Bus", typeof (global::IO.Intercom.Com.Squareup.Otto.Bus));
		
		/// <summary>
		/// Returns the shared table so base-class JNI helpers resolve members against this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this class's Java class handle and its managed type, taken
		/// from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps an existing Java reference instead of creating one; transfer states whether this
		/// peer takes ownership of that reference.
		/// </summary>
		protected Bus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		public override IntPtr ClassHandle {
			get { return class_ref; }
		}

		/// <summary>
		/// The Java class handle comes from _members on each read; it is not cached in a separate
		/// field.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.com.squareup.otto']/class[@name='Bus.EventWithHandler']"
		[global::Android.Runtime.Register ("io/intercom/com/squareup/otto/Bus$EventWithHandler", DoNotGenerateAcw=true)]
		public partial class EventWithHandler : global::Java.Lang.Object {
			
			
			/// <summary>
			/// The nested class keeps its own member table for its Java class. Its only constructor
			/// wraps an existing reference, so managed code cannot create one directly.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/com/squareup/otto/Bus$EventWithHandler", typeof (global::IO.Intercom.Com.Squareup.Otto.Bus.EventWithHandler));
			
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// This is the only constructor here, so instances come only from Java references that
			/// already exist.
			/// </summary>
			protected EventWithHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			public override IntPtr ClassHandle {
				get { return class_ref; }
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
		}
		
	}
}
