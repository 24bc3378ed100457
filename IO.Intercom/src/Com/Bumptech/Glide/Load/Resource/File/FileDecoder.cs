/*
 * Presents a Java file-decoder class to managed code as a peer object. Managed calls to Decode and
 * Handles are packed into JNI argument arrays and sent to the Java methods. The static n_
 * callbacks let Java call back into managed overrides of those same methods. Every JNI lookup goes
 * through the shared _members table, keyed by the Java class name. The explicit IResourceDecoder
 * members take untyped Java objects, cast them to a File and forward to the virtual methods, so
 * interface callers and direct callers end up on the same path.
 */
using System;
using System.Runtime;
using System.Security;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Bumptech.Glide.Load.Resource.File {
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/load/resource/file/FileDecoder", DoNotGenerateAcw=true)]
	public class FileDecoder : global::Java.Lang.Object, global::IO.Intercom.Com.Bumptech.Glide.Load.IResourceDecoder {
		// Metadata.xml XPath method reference: path="package[@name='io.intercom.com.bumptech.glide.load.resource.file']/class[@name='FileDecoder']/method[@name='&lt;init&gt;' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FileDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass peer built around an existing Java reference already has Handle set, so
			// no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is built with the no-argument "()V" constructor. SetHandle must
				// take ownership of the returned local reference before FinishCreateInstance runs,
				// because that call works on this peer's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for decode. It is created on first request and reused
		/// afterward.
		/// </summary>
		static Delegate? cb_decode_Ljava_io_File_IILio_intercom_com_bumptech_glide_load_Options_;
#pragma warning disable 0169
		static Delegate GetDecode_Ljava_io_File_IILio_intercom_com_bumptech_glide_load_Options_Handler ()
		{
			// The delegate wraps n_Decode through JNINativeWrapper, so it is built only when a
			// Java caller first needs it.
			if (cb_decode_Ljava_io_File_IILio_intercom_com_bumptech_glide_load_Options_ is null)
				cb_decode_Ljava_io_File_IILio_intercom_com_bumptech_glide_load_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_Decode_Ljava_io_File_IILio_intercom_com_bumptech_glide_load_Options_);
			return cb_decode_Ljava_io_File_IILio_intercom_com_bumptech_glide_load_Options_;
		}

		static IntPtr n_Decode_Ljava_io_File_IILio_intercom_com_bumptech_glide_load_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int width, int height, IntPtr native_options)
		{
			// Java enters managed code here. The Java "this" is resolved to its managed peer, and
			// the arguments are wrapped without taking the caller's references. Calling the
			// virtual Decode lets managed overrides run, and the result goes back to Java as a new
			// local reference.
			global::IO.Intercom.Com.Bumptech.Glide.Load.Resource.File.FileDecoder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Resource.File.FileDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File? source = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_source, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Load.Options? options = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Options> (native_options, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Decode (source, width, height, options));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("decode", "(Ljava/io/File;IILio/intercom/com/bumptech/glide/load/Options;)Lio/intercom/com/bumptech/glide/load/engine/Resource;", "GetDecode_Ljava_io_File_IILio_intercom_com_bumptech_glide_load_Options_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.IResource? Decode (global::Java.IO.File? source, int width, int height, global::IO.Intercom.Com.Bumptech.Glide.Load.Options? options)
		{
			try {
				var __a = stackalloc JniArgumentValue [4];
				// A null source is sent as a null JNI reference (IntPtr.Zero), not as an error.
				// The same holds for options below.
				__a [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__a [1] = new JniArgumentValue (width);
				__a [2] = new JniArgumentValue (height);
				__a [3] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// The call is dispatched virtually, so an override in a Java subclass is the one
				// that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("decode.(Ljava/io/File;IILio/intercom/com/bumptech/glide/load/Options;)Lio/intercom/com/bumptech/glide/load/engine/Resource;", this, __a);
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which then owns it.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.IResource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers reachable until the JNI call has returned, so their
				// handles cannot be released while Java is still using them.
				GC.KeepAlive (source);
				GC.KeepAlive (options);
			}
		}

		static Delegate? cb_handles_Ljava_io_File_Lio_intercom_com_bumptech_glide_load_Options_;
#pragma warning disable 0169
		static Delegate GetHandles_Ljava_io_File_Lio_intercom_com_bumptech_glide_load_Options_Handler ()
		{
			if (cb_handles_Ljava_io_File_Lio_intercom_com_bumptech_glide_load_Options_ is null)
				cb_handles_Ljava_io_File_Lio_intercom_com_bumptech_glide_load_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Handles_Ljava_io_File_Lio_intercom_com_bumptech_glide_load_Options_);
			return cb_handles_Ljava_io_File_Lio_intercom_com_bumptech_glide_load_Options_;
		}

		/// <summary>
		/// Follows the same pattern as n_Decode, but the boolean result goes straight back to Java
		/// and needs no handle conversion.
		/// </summary>
		static bool n_Handles_Ljava_io_File_Lio_intercom_com_bumptech_glide_load_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_options)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Load.Resource.File.FileDecoder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Resource.File.FileDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File? source = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_source, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Load.Options? options = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Options> (native_options, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Handles (source, options);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("handles", "(Ljava/io/File;Lio/intercom/com/bumptech/glide/load/Options;)Z", "GetHandles_Ljava_io_File_Lio_intercom_com_bumptech_glide_load_Options_Handler")]
		public virtual unsafe bool Handles (global::Java.IO.File? source, global::IO.Intercom.Com.Bumptech.Glide.Load.Options? options)
		{
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__a [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// A Java boolean comes back directly, so there is no result reference to take
				// ownership of.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("handles.(Ljava/io/File;Lio/intercom/com/bumptech/glide/load/Options;)Z", this, __a);
				return __rm;
			} finally {
				GC.KeepAlive (source);
				GC.KeepAlive (options);
			}
		}

		IO.Intercom.Com.Bumptech.Glide.Load.Engine.IResource IO.Intercom.Com.Bumptech.Glide.Load.IResourceDecoder.Decode (Java.Lang.Object p0, int p1, int p2, IO.Intercom.Com.Bumptech.Glide.Load.Options? p3)
		{
			// The interface hands over a plain Java.Lang.Object. It is JavaCast to a File before
			// the typed Decode runs, and the result is cast back to IResource.
			return global::Java.Interop.JavaObjectExtensions.JavaCast<IO.Intercom.Com.Bumptech.Glide.Load.Engine.IResource> (Decode (global::Java.Interop.JavaObjectExtensions.JavaCast<Java.IO.File> (p0), p1, p2, p3));
		}

		bool IO.Intercom.Com.Bumptech.Glide.Load.IResourceDecoder.Handles (Java.Lang.Object p0, IO.Intercom.Com.Bumptech.Glide.Load.Options? p1)
		{
			// Narrows p0 to a File in the same way and forwards it to the typed Handles, so
			// overrides of Handles also serve interface callers.
			return Handles (global::Java.Interop.JavaObjectExtensions.JavaCast<Java.IO.File> (p0), p1);
		}

		/// <summary>
		/// Ties the JNI class name to this managed type. The method invocations, class_ref and the
		/// overrides below all read from this one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/com/bumptech/glide/load/resource/file/FileDecoder", typeof (FileDecoder));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the Java.Lang.Object base, which
		/// uses them when dispatching calls for this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference. The transfer argument says
		/// whether ownership of that reference passes to the new wrapper.
		/// </summary>
		protected FileDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
