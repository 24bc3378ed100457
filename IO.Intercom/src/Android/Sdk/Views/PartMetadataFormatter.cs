/*
 * Wraps a Java formatter that takes a conversation part, a flag saying whether it is the last
 * item, and an Android Resources object, and returns a metadata string. An instance is built
 * around a TimeFormatter, and GetMetadataString converts its arguments to JNI values, calls the
 * Java method through _members and copies the returned Java string into a .NET string. The n_
 * callback does the reverse for managed subclasses, wrapping the raw Java arguments and turning
 * the managed result back into a new Java string.
 */
using System;
using Android.Content.Res;
using IO.Intercom.Android.Sdk.Models;
using Android;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Views
{
    [Register("io/intercom/android/sdk/views/PartMetadataFormatter", DoNotGenerateAcw = true)]
    public class PartMetadataFormatter : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("io/intercom/android/sdk/views/PartMetadataFormatter", typeof(PartMetadataFormatter));

        /// <summary>
        /// The single cached callback delegate, for getMetadataString; null until its handler first
        /// runs.
        /// </summary>
        static Delegate cb_getMetadataString_Lio_intercom_android_sdk_models_Part_ZLandroid_content_res_Resources_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java formatter; transfer says whether this wrapper takes over the
        /// reference.
        /// </summary>
        protected PartMetadataFormatter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lio/intercom/android/sdk/utilities/TimeFormatter;)V", "")]
        public unsafe PartMetadataFormatter(IO.Intercom.Android.Sdk.Utilities.TimeFormatter timeFormatter) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lio/intercom/android/sdk/utilities/TimeFormatter;)V";
            // Non-zero handle means Java created this object first, so only the managed side is
            // being attached.
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(timeFormatter == null ? IntPtr.Zero : timeFormatter.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                // Binds the new Java object to this wrapper before the Java constructor is
                // finished by FinishCreateInstance.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                GC.KeepAlive(timeFormatter);
            }
        }

        static Delegate GetGetMetadataString_Lio_intercom_android_sdk_models_Part_ZLandroid_content_res_Resources_Handler()
        {
            if (cb_getMetadataString_Lio_intercom_android_sdk_models_Part_ZLandroid_content_res_Resources_ == null)
                cb_getMetadataString_Lio_intercom_android_sdk_models_Part_ZLandroid_content_res_Resources_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>(n_GetMetadataString_Lio_intercom_android_sdk_models_Part_ZLandroid_content_res_Resources_));
            return cb_getMetadataString_Lio_intercom_android_sdk_models_Part_ZLandroid_content_res_Resources_;
        }

        /// <summary>
        /// Returns a JNI reference: JNIEnv.NewString builds a new Java string from the managed
        /// result, or a null reference when the override returns null, and Java receives it as the
        /// method's String result.
        /// </summary>
        static IntPtr n_GetMetadataString_Lio_intercom_android_sdk_models_Part_ZLandroid_content_res_Resources_(IntPtr jnienv, IntPtr native__this, IntPtr native_conversationPart, bool isLastItem, IntPtr native_resources)
        {
            var formatter = Java.Lang.Object.GetObject<PartMetadataFormatter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var conversationPart = Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Models.Part>(native_conversationPart, JniHandleOwnership.DoNotTransfer);
            var resources = Java.Lang.Object.GetObject<Resources>(native_resources, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(formatter.GetMetadataString(conversationPart, isLastItem, resources));
        }

        [Register("getMetadataString", "(Lio/intercom/android/sdk/models/Part;ZLandroid/content/res/Resources;)Ljava/lang/String;", "GetGetMetadataString_Lio_intercom_android_sdk_models_Part_ZLandroid_content_res_Resources_Handler")]
        public virtual unsafe string GetMetadataString(IO.Intercom.Android.Sdk.Models.Part conversationPart, bool isLastItem, Resources resources)
        {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(conversationPart == null ? IntPtr.Zero : conversationPart.Handle);
                // isLastItem is a primitive sent by value as a JNI boolean, so it needs no
                // KeepAlive.
                args[1] = new JniArgumentValue(isLastItem);
                args[2] = new JniArgumentValue(resources == null ? IntPtr.Zero : resources.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getMetadataString.(Lio/intercom/android/sdk/models/Part;ZLandroid/content/res/Resources;)Ljava/lang/String;", this, args);
                // GetString copies the Java string into a .NET string and, with TransferLocalRef,
                // releases the local reference the call returned; a null Java result comes back as
                // null.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps both argument wrappers alive until Java has finished with their handles.
                GC.KeepAlive(conversationPart);
                GC.KeepAlive(resources);
            }
        }
    }
}
