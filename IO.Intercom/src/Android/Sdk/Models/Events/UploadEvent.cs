using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <java-name>io/intercom/android/sdk/models/events/UploadEvent</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/events/UploadEvent", DoNotGenerateAcw=true)]
	public class UploadEvent : global::Java.Lang.Object {
		internal static IntPtr class_ref {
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

		protected UploadEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/events/UploadEvent", typeof (UploadEvent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='UploadEvent']/constructor[@name='UploadEvent' and count(parameter)=4 and parameter[1][@type='io.intercom.android.sdk.models.Upload'] and parameter[2][@type='long'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/intercom/android/sdk/models/Upload;JILjava/lang/String;)V", "")]
		public unsafe UploadEvent (global::IO.Intercom.Android.Sdk.Models.Upload upload, long size, int tempPartPosition, string tempPartId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A null tempPartId becomes a zero handle; created before the try so that the finally
			// block can free it.
			IntPtr native_tempPartId = JNIEnv.NewString (tempPartId);
			try {
				// Four stack slots, one per descriptor parameter, which live only for the duration
				// of this constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((upload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) upload).Handle);
				// J in the descriptor is a 64-bit long, so size goes into slot 1 as a long; a size
				// of 5000000000 fits here but would not fit in the int slot that follows.
				__args [1] = new JniArgumentValue (size);
				// Slot 2 matches I, a 32-bit int; the slot order must follow the descriptor, or
				// Java reads the arguments with the wrong widths.
				__args [2] = new JniArgumentValue (tempPartPosition);
				__args [3] = new JniArgumentValue (native_tempPartId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/intercom/android/sdk/models/Upload;JILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/intercom/android/sdk/models/Upload;JILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary ID string once the Java constructor has run or failed.
				JNIEnv.DeleteLocalRef (native_tempPartId);
				// Keeps the Upload wrapper reachable until the JNI calls that use its handle are
				// done.
				global::System.GC.KeepAlive (upload);
			}
		}


#pragma warning disable 169
		/// <summary>
		/// Static so that the delegate stays reachable while native code may call it.
		/// </summary>
		static Delegate cb_getSize;
#pragma warning restore 169

		static Delegate GetGetSizeHandler ()
		{
			// Built once, with a long-returning delegate type to match the J return of getSize.
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSize);
			return cb_getSize;
		}

		static long n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Size, which may be an override, directly to Java as a long.
			return __this.Size;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='UploadEvent']/method[@name='getSize' and count(parameter)=0]"
		public virtual unsafe long Size {
			[global::Android.Runtime.Register ("getSize", "()J", "GetGetSizeHandler")]
			get {
				const string __id = "getSize.()J";
				try {
					// The Int64 invoke matches the ()J descriptor in __id.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 169
		static Delegate cb_getTempPartId;
#pragma warning restore 169

		static Delegate GetGetTempPartIdHandler ()
		{
			if (cb_getTempPartId == null)
				cb_getTempPartId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTempPartId);
			return cb_getTempPartId;
		}

		static IntPtr n_GetTempPartId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null TempPartId becomes a zero handle, which Java receives as null.
			return JNIEnv.NewString (__this.TempPartId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='UploadEvent']/method[@name='getTempPartId' and count(parameter)=0]"
		public virtual unsafe string TempPartId {
			[global::Android.Runtime.Register ("getTempPartId", "()Ljava/lang/String;", "GetGetTempPartIdHandler")]
			get {
				const string __id = "getTempPartId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference from the call is freed after its characters are copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 169
		static Delegate cb_getTempPartPosition;
#pragma warning restore 169

		static Delegate GetGetTempPartPositionHandler ()
		{
			if (cb_getTempPartPosition == null)
				cb_getTempPartPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTempPartPosition);
			return cb_getTempPartPosition;
		}

		static int n_GetTempPartPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TempPartPosition;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='UploadEvent']/method[@name='getTempPartPosition' and count(parameter)=0]"
		public virtual unsafe int TempPartPosition {
			[global::Android.Runtime.Register ("getTempPartPosition", "()I", "GetGetTempPartPositionHandler")]
			get {
				const string __id = "getTempPartPosition.()I";
				try {
					// The Int32 invoke matches ()I, and a primitive needs no reference handling.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 169
		static Delegate cb_getUpload;
#pragma warning restore 169

		static Delegate GetGetUploadHandler ()
		{
			if (cb_getUpload == null)
				cb_getUpload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpload);
			return cb_getUpload;
		}

		static IntPtr n_GetUpload (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.UploadEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the managed Upload; null gives a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Upload);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models.events']/class[@name='UploadEvent']/method[@name='getUpload' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Models.Upload Upload {
			[global::Android.Runtime.Register ("getUpload", "()Lio/intercom/android/sdk/models/Upload;", "GetGetUploadHandler")]
			get {
				const string __id = "getUpload.()Lio/intercom/android/sdk/models/Upload;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes ownership of the returned local reference; a null result
					// returns null.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Upload> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
