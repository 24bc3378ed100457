/*
 * Wraps a Java object that holds an event together with its source. Both are read and written
 * straight from the Java fields with each access. A getter fetches a new local reference and hands
 * its ownership to the returned wrapper. A setter makes a temporary local reference to the value
 * and deletes it after the write. The constructor creates the Java object from a source and an
 * event, in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Squareup.Otto {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.com.squareup.otto']/class[@name='DeadEvent']"
	[global::Android.Runtime.Register ("io/intercom/com/squareup/otto/DeadEvent", DoNotGenerateAcw=true)]
	public partial class DeadEvent : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.com.squareup.otto']/class[@name='DeadEvent']/field[@name='event']"
		[Register ("event")]
		public global::Java.Lang.Object Event {
			get {
				// Each read is a fresh JNI field fetch with no caching. TransferLocalRef makes the
				// returned wrapper responsible for releasing the local reference.
				var __v = _members.InstanceFields.GetObjectValue ("event.Ljava/lang/Object;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The temporary local reference is deleted in the finally block even if SetValue
				// throws.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("event.Ljava/lang/Object;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.com.squareup.otto']/class[@name='DeadEvent']/field[@name='source']"
		[Register ("source")]
		public global::Java.Lang.Object Source {
			get {
				// Same fetch-and-transfer pattern as Event, against the source field.
				var __v = _members.InstanceFields.GetObjectValue ("source.Ljava/lang/Object;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same temporary-reference pattern as the Event setter, deleted after the write.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("source.Ljava/lang/Object;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		/// <summary>
		/// Field and constructor lookups use "name.signature" strings resolved against this table,
		/// so they must match the Java declarations.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/com/squareup/otto/DeadEvent", typeof (global::IO.Intercom.Com.Squareup.Otto.DeadEvent));
		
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
		/// Wraps an existing Java reference; transfer decides whether this peer owns it.
		/// </summary>
		protected DeadEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		public override IntPtr ClassHandle {
			get { return class_ref; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.com.squareup.otto']/class[@name='DeadEvent']/constructor[@name='DeadEvent' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public unsafe DeadEvent (global::Java.Lang.Object source, global::Java.Lang.Object e)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java handle is already attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Source is argument 0 and the event is argument 1, matching the signature. A null
				// in either position is passed to Java as null.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (e);
			}
		}
		
	}
}
