/*
 * Declares C# interfaces that stand for Java interfaces in the gallery input package, so .NET code
 * can call them or implement them. Each Register attribute ties a type or member to its Java name
 * and JNI signature. It also names a connector handler on an Invoker type, which the Android
 * runtime uses to route calls across JNI. Every interface extends IJavaObject and IDisposable, so
 * any implementation wraps a Java object handle that can be released with Dispose.
 */
using Android.Runtime;
using Com.Intercom.Input.Gallery;
using System;
using System.Collections.Generic;

namespace Com.Intercom.Input.Gallery
{
    [Register("com/intercom/input/gallery/GalleryInputScreen", "", "Com.Intercom.Input.Gallery.IGalleryInputScreenInvoker")]
    public interface IGalleryInputScreen : IJavaObject, IDisposable
    {
        /// <summary>
        /// The JNI signature "([Ljava/lang/String;I)V" means a Java String array, then an int, with
        /// a void return. It matches the C# parameters in order, so changing only one side breaks
        /// the mapping.
        /// </summary>
        [Register("requestPermissions", "([Ljava/lang/String;I)V", "GetRequestPermissions_arrayLjava_lang_String_IHandler:Com.Intercom.Input.Gallery.IGalleryInputScreenInvoker, AndroidComposerGalleryAarBinding")]
        void RequestPermissions(String[] permissions, Int32 requestCode);
    }

    [Register("com/intercom/input/gallery/GalleryInputDataSource", "", "Com.Intercom.Input.Gallery.IGalleryInputDataSourceInvoker")]
    public interface IGalleryInputDataSource : IJavaObject, IDisposable
    {
        /// <summary>
        /// Only the getter is registered, as "getCount" with "()I", so Count is read-only from C#
        /// and maps to a Java method returning int.
        /// </summary>
        int Count
        {
            [Register("getCount", "()I", "GetGetCountHandler:Com.Intercom.Input.Gallery.IGalleryInputDataSourceInvoker, AndroidComposerGalleryAarBinding")]
            get;
        }

        /// <summary>
        /// The getter keeps Java's name "isLoading", and "Z" is the JNI code for boolean.
        /// </summary>
        bool IsLoading
        {
            [Register("isLoading", "()Z", "GetIsLoadingHandler:Com.Intercom.Input.Gallery.IGalleryInputDataSourceInvoker, AndroidComposerGalleryAarBinding")]
            get;
        }

        /// <summary>
        /// This is a raw Java int, and no meaning for its values is defined here.
        /// </summary>
        int PermissionStatus
        {
            [Register("getPermissionStatus", "()I", "GetGetPermissionStatusHandler:Com.Intercom.Input.Gallery.IGalleryInputDataSourceInvoker, AndroidComposerGalleryAarBinding")]
            get;
        }

        /// <summary>
        /// The signature "(ILjava/lang/String;)V" takes an int then a String and returns void, so
        /// this call itself hands back no images.
        /// </summary>
        [Register("getImages", "(ILjava/lang/String;)V", "GetGetImages_ILjava_lang_String_Handler:Com.Intercom.Input.Gallery.IGalleryInputDataSourceInvoker, AndroidComposerGalleryAarBinding")]
        void GetImages(Int32 maxNumberOfImages, String types);

        [Register("requestPermission", "()V", "GetRequestPermissionHandler:Com.Intercom.Input.Gallery.IGalleryInputDataSourceInvoker, AndroidComposerGalleryAarBinding")]
        void RequestPermission();

        /// <summary>
        /// The "$" in the Java name marks the nested type GalleryInputDataSource$Listener, which
        /// maps to the separate C# interface IGalleryInputDataSourceListener.
        /// </summary>
        [Register("setListener", "(Lcom/intercom/input/gallery/GalleryInputDataSource$Listener;)V", "GetSetListener_Lcom_intercom_input_gallery_GalleryInputDataSource_Listener_Handler:Com.Intercom.Input.Gallery.IGalleryInputDataSourceInvoker, AndroidComposerGalleryAarBinding")]
        void SetListener(IGalleryInputDataSourceListener listener);
    }

    [Register("com/intercom/input/gallery/GalleryInputDataSource$Listener", "", "Com.Intercom.Input.Gallery.IGalleryInputDataSourceListenerInvoker")]
    public interface IGalleryInputDataSourceListener : IJavaObject, IDisposable
    {
        [Register("onError", "()V", "GetOnErrorHandler:Com.Intercom.Input.Gallery.IGalleryInputDataSourceListenerInvoker, AndroidComposerGalleryAarBinding")]
        void OnError();

        /// <summary>
        /// The Java side declares a plain java.util.List, which is exposed here as
        /// IList&lt;GalleryImage&gt;.
        /// </summary>
        [Register("onSuccess", "(Ljava/util/List;)V", "GetOnSuccess_Ljava_util_List_Handler:Com.Intercom.Input.Gallery.IGalleryInputDataSourceListenerInvoker, AndroidComposerGalleryAarBinding")]
        void OnSuccess(IList<GalleryImage> images);
    }

    [Register("com/intercom/input/gallery/GalleryOutputListener", "", "Com.Intercom.Input.Gallery.IGalleryOutputListenerInvoker")]
    public interface IGalleryOutputListener : IJavaObject, IDisposable
    {
        [Register("onGalleryOutputReceived", "(Lcom/intercom/input/gallery/GalleryImage;)V", "GetOnGalleryOutputReceived_Lcom_intercom_input_gallery_GalleryImage_Handler:Com.Intercom.Input.Gallery.IGalleryOutputListenerInvoker, AndroidComposerGalleryAarBinding")]
        void OnGalleryOutputReceived(GalleryImage image);
    }

    [Register("com/intercom/input/gallery/GalleryInputExpandedListener", "", "Com.Intercom.Input.Gallery.IGalleryInputExpandedListenerInvoker")]
    public interface IGalleryInputExpandedListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// This is a callback with no arguments and no result, as its "()V" signature shows.
        /// </summary>
        [Register("onInputExpanded", "()V", "GetOnInputExpandedHandler:Com.Intercom.Input.Gallery.IGalleryInputExpandedListenerInvoker, AndroidComposerGalleryAarBinding")]
        void OnInputExpanded();
    }
}
