/*
 * Lets managed code call a Gson TypeAdapter whose concrete Java class has no managed counterpart,
 * and lets Java call back into managed overrides. Managed calls to Read and Write pack their
 * arguments into JNI values and dispatch through the shared _members table to the Java
 * implementation. Java-side calls arrive at the static n_ callbacks, which are handed out through
 * lazily created delegates, wrap the raw handles, and forward to Read or Write.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Google.Gson {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.com.google.gson']/class[@name='TypeAdapter']"
	[Register ("io/intercom/com/google/gson/TypeAdapter", DoNotGenerateAcw=true)]
	internal class TypeAdapterInvoker : global::IO.Intercom.Com.Google.Gson.TypeAdapter {
		/// <summary>
		/// Wraps an existing JNI reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		public TypeAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Shared by every instance; it caches Java method lookups keyed by the name-plus-signature
		/// strings used in Read and Write.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/com/google/gson/TypeAdapter", typeof (TypeAdapterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Taken from the same member table as JniPeerMembers so both properties describe one peer
		/// type.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate cb_read_Lio_intercom_com_google_gson_stream_JsonReader_;
#pragma warning disable 0169
		static Delegate GetRead_Lio_intercom_com_google_gson_stream_JsonReader_Handler ()
		{
			// The delegate is built on first request and reused by later calls.
			if (cb_read_Lio_intercom_com_google_gson_stream_JsonReader_ == null)
				cb_read_Lio_intercom_com_google_gson_stream_JsonReader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Read_Lio_intercom_com_google_gson_stream_JsonReader_);
			return cb_read_Lio_intercom_com_google_gson_stream_JsonReader_;
		}

		static IntPtr n_Read_Lio_intercom_com_google_gson_stream_JsonReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because references passed into a native callback belong to the JNI
			// frame, so the wrappers must not delete them.
			global::IO.Intercom.Com.Google.Gson.TypeAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Google.Gson.TypeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Google.Gson.Stream.JsonReader p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Google.Gson.Stream.JsonReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.Read (p0);
			// Keeps the result reachable until a fresh local reference to it exists, which then
			// goes back to Java as the return value.
			global::System.GC.KeepAlive (__ret);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_write_Lio_intercom_com_google_gson_stream_JsonWriter_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetWrite_Lio_intercom_com_google_gson_stream_JsonWriter_Ljava_lang_Object_Handler ()
		{
			if (cb_write_Lio_intercom_com_google_gson_stream_JsonWriter_Ljava_lang_Object_ == null)
				cb_write_Lio_intercom_com_google_gson_stream_JsonWriter_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_Lio_intercom_com_google_gson_stream_JsonWriter_Ljava_lang_Object_);
			return cb_write_Lio_intercom_com_google_gson_stream_JsonWriter_Ljava_lang_Object_;
		}

		static void n_Write_Lio_intercom_com_google_gson_stream_JsonWriter_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Intercom.Com.Google.Gson.TypeAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Google.Gson.TypeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Google.Gson.Stream.JsonWriter p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Google.Gson.Stream.JsonWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.com.google.gson']/class[@name='TypeAdapter']/method[@name='read'][@return='T']"
		// Return type is found in type map for 'T' to 'Java.Lang.Object'
		[Register ("read", "(Lio/intercom/com/google/gson/stream/JsonReader;)Ljava/lang/Object;", "GetRead_Lio_intercom_com_google_gson_stream_JsonReader_Handler")]
		public override unsafe global::Java.Lang.Object Read (global::IO.Intercom.Com.Google.Gson.Stream.JsonReader p0)
		{
			// Holds one JNI argument; a null reader is passed as a zero handle, which Java sees as
			// null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Dispatches virtually, so the concrete Java subclass's read runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("read.(Lio/intercom/com/google/gson/stream/JsonReader;)Ljava/lang/Object;", this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, so it is
			// released instead of piling up in the JNI local table.
			var __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the reader's wrapper, and thus its handle, valid until the Java call has
			// returned.
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.com.google.gson']/class[@name='TypeAdapter']/method[@name='write']"
		[Register ("write", "(Lio/intercom/com/google/gson/stream/JsonWriter;Ljava/lang/Object;)V", "GetWrite_Lio_intercom_com_google_gson_stream_JsonWriter_Ljava_lang_Object_Handler")]
		public override unsafe void Write (global::IO.Intercom.Com.Google.Gson.Stream.JsonWriter p0, global::Java.Lang.Object p1)
		{
			// Unlike p0, the value gets its own new local reference (zero for null), which must be
			// freed afterwards.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("write.(Lio/intercom/com/google/gson/stream/JsonWriter;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so repeated writes cannot exhaust the local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p1);
				// Both arguments stay reachable until Java is done with their handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
