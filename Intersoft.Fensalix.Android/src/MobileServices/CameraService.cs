/*
 * Captures a photo or video through the system camera app, can pass the photo through the system
 * crop activity, and hands the outcome to a callback as a MediaPickerResult. Capture picks the
 * path by mode: photo capture first waits for camera permission in CheckCameraPermission, while
 * video goes straight to ProcessIntent. ProcessIntent creates a temp file in the cache directory,
 * launches the intent as a modal activity and, in its result callback, reads the file, may launch
 * the crop intent, calls the caller's callback and, for photos, deletes the temp files. The fields
 * capturedFile, croppedFile and cacheDirectory are shared across these steps, so a second capture
 * started before the first returns overwrites them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Intersoft.Fensalix.Mobile;
using Java.IO;
using Uri = Android.Net.Uri;
using AndroidApp = Android.App.Application;
using Environment = Android.OS.Environment;
using Support_V4_Content = Android.Support.V4.Content;
using Bitmap = Android.Graphics.Bitmap;

namespace Intersoft.Fensalix.Android.MobileServices
{
    public class CameraService : AndroidMobileComponentServiceBase, ICameraService
    {
        /// <summary>
        /// Last crop intent built by PrepareCropIntent; ProcessRequestCode compares against this
        /// reference, and it stays null until the first capture with editing.
        /// </summary>
        private Intent cropIntent;
        /// <summary>
        /// Temp file the camera app writes into through the output extra; set for each capture in
        /// ProcessIntent and read in its result callbacks.
        /// </summary>
        private File capturedFile;
        private Intent imageCaptureIntent;
        /// <summary>
        /// Folder for temp files: the external cache when one exists, else the internal cache. It
        /// is assigned in ProcessIntent before CreateTempFile uses it.
        /// </summary>
        private File cacheDirectory;
        /// <summary>
        /// Temp file the crop activity writes to; created only on the editing path.
        /// </summary>
        private File croppedFile;
        private Intent videoCaptureIntent;

        /// <summary>
        /// Creates an empty temp file in cacheDirectory named from a prefix, the short date with
        /// slashes removed, a random part from File.CreateTempFile and an extension. The kind
        /// depends on reference identity: the image intent gives IMG_ and .png, the video intent
        /// gives VID_ and .mp4, and any other intent, cropIntent included, returns null. The date
        /// format follows the current culture, so separators other than slashes stay in the name.
        /// </summary>
        private File CreateTempFile(Intent intent)
        {
            DateTime createTime = DateTime.Now;
            string date = createTime.ToShortDateString().Replace("/", "");

            File file = null;
            if (intent == imageCaptureIntent)
            {
                string tempFileName = "IMG_" + date + "_";
                file = File.CreateTempFile(tempFileName, ".png", cacheDirectory);
            }
            else if (intent == videoCaptureIntent)
            {
                string tempFileName = "VID_" + date + "_";
                file = File.CreateTempFile(tempFileName, ".mp4", cacheDirectory);
            }

            if (file != null && !file.Exists())
                file.Mkdirs();

            return file;
        }

        /// <summary>
        /// Deletes whichever of the captured and cropped files still exists. The fields keep their
        /// File references, and Exists is checked first, so a second call does nothing.
        /// </summary>
        private void DeleteTempFiles()
        {
            if (capturedFile != null)
            {
                bool fileExists = capturedFile.Exists();

                if (fileExists)
                    capturedFile.Delete();
            }

            if (croppedFile != null && croppedFile.Exists())
                croppedFile.Delete();
        }

        /// <summary>
        /// Only the two capture intents are released, and only when disposing is true, after the
        /// base class has done its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                if (imageCaptureIntent != null)
                    imageCaptureIntent.Dispose();

                if (videoCaptureIntent != null)
                    videoCaptureIntent.Dispose();
            }
        }

        /// <summary>
        /// The intents are created only when an Owner exists; otherwise both stay null, and the
        /// identity checks in ProcessRequestCode and CreateTempFile then match nothing.
        /// </summary>
        protected override void OnInitialize()
        {
            if (Owner != null)
            {
                imageCaptureIntent = new Intent(MediaStore.ActionImageCapture);
                videoCaptureIntent = new Intent(MediaStore.ActionVideoCapture);
            }
        }

        /// <summary>
        /// Builds an intent for the com.android.camera.action.CROP action that reads capturedFile
        /// and writes to croppedFile, so both fields must be set before this is called.
        /// </summary>
        private Intent PrepareCropIntent(global::Android.Content.Context context, int thumbnailWidth, int thumbnailHeight, byte[] imageData)
        {
            Intent cropIntent = new Intent("com.android.camera.action.CROP");

            try
            {
                // ExternalCacheDir is null when external storage is unavailable; reading
                // AbsolutePath then throws, and the catch falls back to the internal CacheDir.
                cacheDirectory = new File(context.ExternalCacheDir.AbsolutePath);
            }
            catch (NullReferenceException)
            {
                cacheDirectory = new File(context.CacheDir.AbsolutePath);
            }

            if (!cacheDirectory.Exists())
            {
                cacheDirectory.Mkdirs();
            }

            try
            {
                // The FileProvider authority is the package name plus ".provider". If
                // GetUriForFile throws, for example because the path is outside the provider's
                // configured paths, the catch uses plain file URIs instead.
                Uri capturedFileUri = Support_V4_Content.FileProvider.GetUriForFile(context, context.ApplicationContext.PackageName + ".provider", capturedFile);
                Uri croppedFileUri = Support_V4_Content.FileProvider.GetUriForFile(context, context.ApplicationContext.PackageName + ".provider", croppedFile);

                cropIntent.SetDataAndType(capturedFileUri, "image/*");
                cropIntent.PutExtra("output", croppedFileUri);
            }
            catch
            {
                cropIntent.SetDataAndType(Uri.FromFile(capturedFile), "image/*");
                cropIntent.PutExtra("output", Uri.FromFile(croppedFile));
            }
            cropIntent.PutExtra("scale", "true");
            cropIntent.PutExtra("crop", "true");
            cropIntent.PutExtra("aspectX", 1);
            cropIntent.PutExtra("aspectY", 1);
            // Each side is capped at 256, so a 400 by 120 thumbnail request becomes 256 by 120,
            // while the 1:1 aspect extras ask the crop activity for a square selection.
            cropIntent.PutExtra("outputX", thumbnailWidth > 256 ? 256 : thumbnailWidth);
            cropIntent.PutExtra("outputY", thumbnailHeight > 256 ? 256 : thumbnailHeight);
            cropIntent.PutExtra("outputFormat", Bitmap.CompressFormat.Jpeg.ToString());
            cropIntent.PutExtra("return-data", true);

            return cropIntent;
        }

        /// <summary>
        /// Launches a capture intent and routes its result. If the dispatch context is not an
        /// ISupportModalActivity, nothing is launched and resultCallback is never called.
        /// </summary>
        private void ProcessIntent(Intent intent, Action<MediaPickerResult> resultCallback, CameraCaptureSettings cameraCaptureSettings)
        {
            if (intent == null)
                Initialize();

            if (intent != null)
            {
                // The request code comes from the intent's identity, so intent must be one of the
                // field instances.
                int requestCode = ProcessRequestCode(intent);

                Context context = DispatchContext(Owner);
                ISupportModalActivity modalActivity = context as ISupportModalActivity;

                if (modalActivity != null)
                {
                    try
                    {
                        cacheDirectory = new File(context.ExternalCacheDir.AbsolutePath);
                    }
                    catch (NullReferenceException)
                    {
                        cacheDirectory = new File(context.CacheDir.AbsolutePath);
                    }

                    if (!cacheDirectory.Exists())
                    {
                        cacheDirectory.Mkdirs();
                    }

                    // Created before launch so its URI can go into the output extra, where the
                    // camera app writes the full-size capture.
                    capturedFile = CreateTempFile(intent);

                    try
                    {
                        Uri capturedFilerUri = Support_V4_Content.FileProvider.GetUriForFile(context, context.ApplicationContext.PackageName + ".provider", capturedFile);
                        intent.PutExtra("output", capturedFilerUri);
                    }
                    catch
                    {
                        intent.PutExtra("output", Uri.FromFile(capturedFile));
                    }

                    modalActivity.StartModalActivity(intent, requestCode, mediaResult =>
                        {
                            Intent resultIntent = mediaResult as Intent;

                            if (resultIntent != null)
                            {
                                // The branch depends on the request code stored in the result's
                                // extras under Constants.RequestCode, not on the requestCode
                                // passed to StartModalActivity.
                                int resultCode = resultIntent.Extras.GetInt(Constants.RequestCode);

                                if (resultCode == Constants.CameraIntentRequestCode)
                                {
                                    if (cameraCaptureSettings.AllowEditing)
                                    {
                                        ImagePickerSettings imageSettings = cameraCaptureSettings.GetImageSettings();

                                        // Built from the capture intent, so the cropped file also
                                        // gets the IMG_ prefix and the .png extension.
                                        croppedFile = CreateTempFile(intent);

                                        // A positive size on the capture settings wins; zero or
                                        // less falls back to the image settings. For example,
                                        // ThumbnailWidth 0 with an image setting of 300 gives 300,
                                        // which PrepareCropIntent then caps at 256.
                                        int width = cameraCaptureSettings.ThumbnailWidth > 0 ? cameraCaptureSettings.ThumbnailWidth : imageSettings.ThumbnailWidth;
                                        int height = cameraCaptureSettings.ThumbnailHeight > 0 ? cameraCaptureSettings.ThumbnailHeight : imageSettings.ThumbnailHeight;

                                        byte[] imageRaw = AndroidUtility.ReadFile(capturedFile);

                                        // When the read returns null or no bytes, cropping is
                                        // skipped and MediaPickerResult(true) is reported at once.
                                        if (imageRaw != null && imageRaw.Length > 0)
                                        {
                                            cropIntent = PrepareCropIntent(context, width, height, AndroidUtility.ReadFile(capturedFile));
                                            
                                            // The crop result o is ignored; the outcome depends
                                            // only on which temp files exist. If the files needed
                                            // by the chosen mode are missing, the switch breaks
                                            // without calling resultCallback and the temp files
                                            // stay on disk.
                                            modalActivity.StartModalActivity(cropIntent, Constants.CropIntentRequestCode, o =>
                                                    {
                                                        if (imageSettings == null)
                                                            return;

                                                        switch (imageSettings.ImageResultMode)
                                                        {
                                                            case ImageResultMode.CapturedImage:
                                                                if (capturedFile != null && capturedFile.Exists())
                                                                {
                                                                    resultCallback(new MediaPickerResult(AndroidUtility.ReadFile(capturedFile)));
                                                                    DeleteTempFiles();

                                                                    return;
                                                                }

                                                                break;
                                                            case ImageResultMode.CroppedImage:
                                                                if (croppedFile != null && croppedFile.Exists())
                                                                {
                                                                    byte[] croppedData = AndroidUtility.ReadFile(croppedFile);
                                                                    // A cropped file that exists but reads back empty
                                                                    // gives MediaPickerResult(true) instead of data.
                                                                    resultCallback(croppedData != null && croppedData.Length > 0 ? new MediaPickerResult(croppedData) : new MediaPickerResult(true));
                                                                    DeleteTempFiles();

                                                                    return;
                                                                }

                                                                break;
                                                            case ImageResultMode.Both:
                                                                if (capturedFile != null && croppedFile != null && capturedFile.Exists() && croppedFile.Exists())
                                                                {
                                                                    resultCallback(new MediaPickerResult(
                                                                        AndroidUtility.ReadFile(capturedFile), AndroidUtility.ReadFile(croppedFile)));
                                                                    DeleteTempFiles();

                                                                    return;
                                                                }

                                                                break;
                                                        }
                                                    });
                                        }
                                        else
                                        {
                                            resultCallback(new MediaPickerResult(true));

                                            DeleteTempFiles();
                                        }
                                    }
                                    else
                                    {
                                        // Without editing, the captured bytes are passed as both
                                        // arguments of MediaPickerResult.
                                        byte[] imageData = AndroidUtility.ReadFile(capturedFile);
                                        resultCallback(imageData != null && imageData.Length > 0 ? new MediaPickerResult(imageData, imageData) : new MediaPickerResult(true));
                                        DeleteTempFiles();
                                    }
                                }
                                else if (resultCode == Constants.VideoIntentRequestCode)
                                {
                                    // Video results are returned as the result intent's data URI
                                    // string; a null or empty string gives a null result.
                                    string uri = resultIntent.DataString;

                                    if (resultCallback != null)
                                    {
                                        if (!string.IsNullOrEmpty(uri))
                                            resultCallback(new MediaPickerResult(uri));
                                        else
                                            resultCallback(null);
                                    }
                                }
                            }
                        });
                }
            }
        }

        /// <summary>
        /// Maps an intent to its request constant by reference equality with the fields; any other
        /// instance yields 0.
        /// </summary>
        private int ProcessRequestCode(Intent intent)
        {
            if (intent == imageCaptureIntent)
                return Constants.CameraIntentRequestCode;
            else if (intent == videoCaptureIntent)
                return Constants.VideoIntentRequestCode;
            else if (intent == cropIntent)
                return Constants.CropIntentRequestCode;

            return 0;
        }

        /// <summary>
        /// Requires an Owner. It fills in any missing capture intent through Initialize, then
        /// reports whether the device has the camera feature.
        /// </summary>
        public override bool IsSupported()
        {
            if (Owner != null)
            {
                global::Android.Content.Context context = DispatchContext(Owner);
                if (imageCaptureIntent == null || videoCaptureIntent == null)
                    Initialize();

                return context.PackageManager.HasSystemFeature(PackageManager.FeatureCamera);
            }

            return false;
        }

        /// <summary>
        /// Wraps the mode in settings whose other properties keep their defaults, so AllowEditing
        /// and the thumbnail sizes are not set by the caller.
        /// </summary>
        public void Capture(CameraCaptureMode mode, Action<MediaPickerResult> resultCallback)
        {
            Capture(new CameraCaptureSettings { CaptureMode = mode }, resultCallback);
        }

        /// <summary>
        /// The while loop runs once and only gives break a block to leave early; a missing context,
        /// an unsupported device or null settings ends with no callback. Modes other than Default
        /// and Video do nothing.
        /// </summary>
        public void Capture(CameraCaptureSettings settings, Action<MediaPickerResult> resultCallback)
        {
            if (Owner != null)
            {
                Context context = DispatchContext(Owner);

                while (true)
                {
                    if (context == null || !IsSupported() || settings == null)
                        break;

                    switch (settings.CaptureMode)
                    {
                        case CameraCaptureMode.Default:
                            // Photo capture goes through the permission check; video is launched
                            // directly.
                            CheckCameraPermission(settings, resultCallback);
                            break;
                        case CameraCaptureMode.Video:
                            ProcessIntent(videoCaptureIntent, resultCallback, settings);
                            break;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Being async void, this returns to the caller before the permission answer arrives, and
        /// its exceptions cannot be awaited. Nothing happens when the active activity does not
        /// implement IPermissionActivity or camera permission is not granted.
        /// </summary>
        public async void CheckCameraPermission(CameraCaptureSettings settings, Action<MediaPickerResult> resultCallback)
        {
            Activity activity = AndroidUtility.GetActiveActivity();
            IPermissionActivity permissionActivity = activity as IPermissionActivity;

            if (permissionActivity != null)
            {
                Dictionary<string, bool> permissionResult = await permissionActivity.CheckPermission(new string[] { global::Android.Manifest.Permission.Camera });
                if (permissionResult.ContainsKey(global::Android.Manifest.Permission.Camera) && permissionResult[global::Android.Manifest.Permission.Camera])
                {
                    // A new image intent replaces the field before ProcessIntent.
                    // ProcessRequestCode and CreateTempFile compare against this field, so the new
                    // instance still maps to the camera request and to the IMG_ file kind.
                    imageCaptureIntent = new Intent(MediaStore.ActionImageCapture);
                    ProcessIntent(imageCaptureIntent, resultCallback, settings);
                }
            }
        }
    }
}
