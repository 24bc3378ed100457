using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Bumptech.Glide.Load {

	// Peer of the Java interface io.intercom.com.bumptech.glide.load.ResourceDecoder: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/load/ResourceDecoder", "", "IO.Intercom.Com.Bumptech.Glide.Load.IResourceDecoderInvoker")]
	public partial interface IResourceDecoder : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		[global::Android.Runtime.Register ("decode", "(Ljava/lang/Object;IILio/intercom/com/bumptech/glide/load/Options;)Lio/intercom/com/bumptech/glide/load/engine/Resource;", "GetDecode_Ljava_lang_Object_IILio_intercom_com_bumptech_glide_load_Options_Handler:IO.Intercom.Com.Bumptech.Glide.Load.IResourceDecoderInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.IResource Decode (global::Java.Lang.Object p0, int p1, int p2, global::IO.Intercom.Com.Bumptech.Glide.Load.Options p3);

		[global::Android.Runtime.Register ("handles", "(Ljava/lang/Object;Lio/intercom/com/bumptech/glide/load/Options;)Z", "GetHandles_Ljava_lang_Object_Lio_intercom_com_bumptech_glide_load_Options_Handler:IO.Intercom.Com.Bumptech.Glide.Load.IResourceDecoderInvoker, IntercomSdkBase51AarBinding")]
		bool Handles (global::Java.Lang.Object p0, global::IO.Intercom.Com.Bumptech.Glide.Load.Options p1);
	}
}
