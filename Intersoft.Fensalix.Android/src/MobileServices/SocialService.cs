/*
 * Shares text and images with the Facebook and Twitter Android apps by filling two reusable send
 * intents and starting an activity with them. OnInitialize creates both intents. IsSupported and
 * the post methods call Initialize while the intent they check is still null, so callers need no
 * setup step first. Each post method checks for an owner, an Activity context and the installed
 * app package. It then writes image bytes to cached files through WriteBitmapToCache, attaches
 * their file URIs as stream extras and looks up a composer activity to set as the component.
 * Exceptions from starting the activity become a toast message instead of propagating.
 */
namespace Intersoft.Fensalix.Android.MobileServices
{
	using System.Globalization;
	using Intersoft.Fensalix.Android.UI;
	using global::Android.App;
	using global::Android.Content;
	using global::Android.Content.PM;
	using global::Android.Database;
	using global::Android.Graphics;
	using global::Android.OS;
	using global::Android.Provider;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Java.IO;
	using Mobile;
	using Mobile.UI;
	using Uri = global::Android.Net.Uri;

	/// <summary>
	/// Provides the SocialService support for Android.
	/// </summary>
	public class SocialService : AndroidMobileComponentServiceBase, ISocialService
	{
		#region Fields

		/// <summary>
		/// Typed as image/png at initialization; PostToFacebook sets its action and stream extras
		/// on each call and starts it.
		/// </summary>
		private Intent delegateShareIntent;
		/// <summary>
		/// Created with ActionSend; both post methods may set its component, and PostToTwitter
		/// fills and starts it.
		/// </summary>
		private Intent delegateShareIntentWithApps;
		/// <summary>
		/// Package names checked with IsApplicationInstalled; a missing package ends the post with
		/// a toast.
		/// </summary>
		private const string FacebookPackageName = "com.facebook.katana";
		private const string TwitterPackageName = "com.twitter.android";
		/// <summary>
		/// Composer activity names are tried in order: the new name, then the old one, then any
		/// activity name containing the app word.
		/// </summary>
		private const string FacebookComomposerComponentNameNew = "com.facebook.katana.activity.composer.ImplicitShareIntentHandler";
		private const string FacebookComomposerComponentNameOld = "com.facebook.composer.activity.ImplicitShareIntentHandler";
		private const string TwitterComomposerComponentNameNew = "com.twitter.android.PostActivity";
		private const string TwitterComomposerComponentNameOld = "com.twitter.applib.PostActivity";		

		#endregion

		#region Overridable Methods
		
		/// <summary>
		/// The intents are released only when disposing is true; a finalizer-driven call with false
		/// leaves these managed wrappers alone.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if(disposing)
			{
				if (delegateShareIntent != null)
					delegateShareIntent.Dispose();

				if (delegateShareIntentWithApps != null)
					delegateShareIntentWithApps.Dispose();
			}
		}
		
		/// <summary>
		/// Both post methods treat null intents as not yet initialized, so this is where they
		/// become non-null.
		/// </summary>
		protected override void OnInitialize()
		{
			base.OnInitialize();

			delegateShareIntent = new Intent();
            delegateShareIntent.SetType("image/png");
            delegateShareIntentWithApps = new Intent(Intent.ActionSend);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Keys are display labels and values the share types, so the ContainsValue check stops a
		/// second Add of the same label from throwing; calling with Facebook twice leaves one "Post
		/// to Facebook" entry, and types without a case are ignored.
		/// </summary>
		private void ProcessShareActivityType(Dictionary<string, ShareActivityType> buttonsDictionary, ShareActivityType shareActivityType)
		{
			if (buttonsDictionary.ContainsValue(shareActivityType))
				return;

			switch (shareActivityType)
			{
                case ShareActivityType.Twitter:
                    buttonsDictionary.Add("Post to Twitter", shareActivityType);                   
                    break;
                case ShareActivityType.Facebook:
                    buttonsDictionary.Add("Post to Facebook", shareActivityType);
                    break;
                case ShareActivityType.CopyToClipboard:
                    buttonsDictionary.Add("Copy to Clipboard", shareActivityType);
                    break;
                case ShareActivityType.SinaWeibo:
                    buttonsDictionary.Add("Post to Weibo", shareActivityType);
                    break;
                case ShareActivityType.AssignToContact:
                    buttonsDictionary.Add("Assign to Contact", shareActivityType);
                    break;
                case ShareActivityType.Mail:
                    buttonsDictionary.Add("Mail", shareActivityType);
                    break;
                case ShareActivityType.Message:
                    buttonsDictionary.Add("Message", shareActivityType);
                    break;
                case ShareActivityType.Print:
                    buttonsDictionary.Add("Print", shareActivityType);
                    break;
                case ShareActivityType.SaveToCameraRoll:
                    buttonsDictionary.Add("Save to Camera", shareActivityType);
                    break;
			}
		}

		/// <summary>
		/// Adds eight types through ProcessShareActivityType, skipping any already present;
		/// SinaWeibo is not among them.
		/// </summary>
		private void ShowAllShareOptions(Dictionary<string, ShareActivityType> buttonsDictionary)
		{
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.Facebook);
			ProcessShareActivityType(buttonsDictionary, ShareActivityType.Twitter);
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.AssignToContact);
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.CopyToClipboard);
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.Mail);
			ProcessShareActivityType(buttonsDictionary, ShareActivityType.Message);
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.Print);
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.SaveToCameraRoll);            
		}

		/// <summary>
		/// Returns null when the context or data is null or the bytes do not decode to a bitmap.
		/// The file name is the bitmap's hash code in invariant digits, so a hash of 12345 gives
		/// "12345", or "12345.png" with useExtension.
		/// </summary>
		private File WriteBitmapToCache(Context context, byte[] imageData, bool useExtension)
		{
            if (context != null && imageData != null)
            {
                Bitmap image = BitmapUtility.LoadAndResizeBitmap(imageData, 0, 0);
                if (image != null)
                {
                    string filename = !useExtension
                                               ? image.GetHashCode().ToString(CultureInfo.InvariantCulture)
                                               : image.GetHashCode().ToString(CultureInfo.InvariantCulture) + ".png";

                    return AndroidUtility.WriteToCache(context, filename, image);
                }
            }

            return null;
		}

		#endregion

		#region ISocialService Implementation
		
		/// <summary>
		/// Always reports support; it only ensures the intents exist.
		/// </summary>
		public override bool IsSupported()
		{
			if (delegateShareIntent == null)
				Initialize();

			return true;
		}
		
		/// <summary>
		/// Picks one of three shapes: a main image with no additional list sends one stream, a
		/// non-null additional list sends multiple streams, and no images at all sends a generated
		/// placeholder picture.
		/// </summary>
		public void PostToFacebook(string text, byte[] image, IEnumerable<byte[]> additionalImages)
		{
			if (Owner == null)
				return;

			if (delegateShareIntent == null)
				Initialize();

			Context context = DispatchContext(Owner);

			// A context that is not an Activity ends the call silently, without a toast.
			if (!(context is Activity))
				return;

			if (AndroidUtility.IsApplicationInstalled(context, FacebookPackageName) && delegateShareIntent != null)
			{
				if (image != null && additionalImages == null)
				{
					// The action is set before writing the file, so the intent stays ActionSend
					// even if the image fails to decode and no stream is attached.
					delegateShareIntent.SetAction(Intent.ActionSend);

					File iamgeFile = WriteBitmapToCache(context, image, true);
					if (iamgeFile != null)
					{
						delegateShareIntent.SetAction(Intent.ActionSend);
						delegateShareIntent.PutExtra(Intent.ExtraStream, Uri.FromFile(iamgeFile));
					}
				}

				else if (additionalImages != null)
				{
					delegateShareIntent.SetAction(Intent.ActionSendMultiple);

					// The main image, when it writes successfully, is placed before the additional
					// images in the stream list.
					List<IParcelable> imageFiles = new List<IParcelable>();

					if (image != null)
					{
						File imageFile = WriteBitmapToCache(context, image, true);

						if (imageFile != null)
							imageFiles.Add(Uri.FromFile(imageFile));
					}

					// Images that fail to decode yield null files and are filtered out before
					// Uri.FromFile, so the list may hold fewer URIs than inputs.
					imageFiles.AddRange(
						additionalImages.Select(additionalImage => 
							WriteBitmapToCache(context, additionalImage, true))
						.Where(imageFile => imageFile != null)
						.Select(Uri.FromFile));

					delegateShareIntent.PutParcelableArrayListExtra(Intent.ExtraStream, imageFiles);
				}

				else
				{
					delegateShareIntent.SetAction(Intent.ActionSend);

					Bitmap.Config bitmapConfig = Bitmap.Config.Argb8888;
					// A 1x1 ARGB_8888 bitmap is written without a file extension and used as the
					// stream.
					Bitmap image1pxlTmp = Bitmap.CreateBitmap(1, 1, bitmapConfig);

					File file = WriteBitmapToCache(context, image1pxlTmp.ToByteArray(), false);

					delegateShareIntent.PutExtra(Intent.ExtraStream, Uri.FromFile(file));

					file.Delete();
			}

				// The lookup runs only while no component is set, so the first match found is kept
				// for later calls.
				if (delegateShareIntentWithApps.Component == null)
				{
                    // Queries activities that accept delegateShareIntentWithApps, which starts as
                    // a bare ActionSend intent.
                    IList<ResolveInfo> packages = context.PackageManager.QueryIntentActivities(delegateShareIntentWithApps, 0);

					if (packages != null)
					{
                        ResolveInfo package =
                            packages.FirstOrDefault(p => p.ActivityInfo.Name == FacebookComomposerComponentNameNew);

                        if (package == null)
                            package =
                                packages.FirstOrDefault(p => p.ActivityInfo.Name == FacebookComomposerComponentNameOld);

                        if (package == null)
                            package = packages.FirstOrDefault(p => p.ActivityInfo.Name.Contains("facebook"));

                        if (package != null)
						{
							ActivityInfo activity = package.ActivityInfo;
                            var name = new ComponentName(activity.ApplicationInfo.PackageName,
                                activity.Name);
							delegateShareIntentWithApps.SetComponent(name);
						}
					}
				}
			}
			else
			{
				ShowToast("Facebook is not installed.");
				return;
			}

			try
			{
                // Exceptions thrown by StartActivity are shown as a toast with their message.
                context.StartActivity(delegateShareIntent);
			}
			catch (Exception e)
			{
				ShowToast(e.Message);
			}
		}

		/// <summary>
		/// Sends the text as ExtraText with at most one picture, which is taken from the main image
		/// or else from the first additional image.
		/// </summary>
		public void PostToTwitter(string text, byte[] image, IEnumerable<byte[]> additionalImages)
		{
			if (Owner == null)
				return;

            if (delegateShareIntentWithApps == null)
                Initialize();

            Context context = DispatchContext(Owner);

			if (!(context is Activity))
				return;

			if (AndroidUtility.IsApplicationInstalled(context, TwitterPackageName) && delegateShareIntentWithApps != null)
			{
				// Both share intents are fields reused across calls, so extras and types set by an
				// earlier post stay on them unless overwritten here; an earlier post's picture is
				// removed first.
				delegateShareIntentWithApps.PutExtra(Intent.ExtraText, text);
				delegateShareIntentWithApps.RemoveExtra(Intent.ExtraStream);

				if (image != null)
				{
					File imageFile = WriteBitmapToCache(context, image, true);

					if (imageFile != null)
					{						
						// The intent's type follows the written file through GetMimeTypeExtension
						// rather than a fixed value.
						delegateShareIntentWithApps.SetType(AndroidUtility.GetMimeTypeExtension(imageFile));
						delegateShareIntentWithApps.PutExtra(Intent.ExtraStream, Uri.FromFile(imageFile));
					}
				}

				// Count() enumerates the sequence once here. With no main image and two additional
				// images, the first one is attached and the toast is shown. With exactly one
				// additional image and no main image, this branch is skipped, so no picture is
				// attached.
				if (additionalImages != null && additionalImages.Count() > 1)
				{
					if (image == null)
					{
						byte[] additionalImage = additionalImages.FirstOrDefault();
						File imageFile = WriteBitmapToCache(context, additionalImage, true);
						if (imageFile != null)
						{
                            delegateShareIntentWithApps.SetType(AndroidUtility.GetMimeTypeExtension(imageFile));
                            delegateShareIntentWithApps.PutExtra(Intent.ExtraStream, Uri.FromFile(imageFile));
						}
					}

					ShowToast("Twitter does not support sending of multiple images.");
				}

                // Once an earlier call has set a component, later calls reuse it without querying
                // the package manager again.
                if (delegateShareIntentWithApps.Component == null)
				{
                    IList<ResolveInfo> packages = context.PackageManager.QueryIntentActivities(delegateShareIntentWithApps, 0);

					if (packages != null)
					{
                        ResolveInfo package =
                            packages.FirstOrDefault(p => p.ActivityInfo.Name == TwitterComomposerComponentNameNew);

                        if (package == null)
                            package =
                                packages.FirstOrDefault(p => p.ActivityInfo.Name == TwitterComomposerComponentNameOld);

                        if (package == null)
                            package = packages.FirstOrDefault(p => p.ActivityInfo.Name.Contains("twitter"));

                        if (package != null)
						{
                            ActivityInfo activity = package.ActivityInfo;
                            var name = new ComponentName(activity.ApplicationInfo.PackageName,
                                activity.Name);
                            delegateShareIntentWithApps.SetComponent(name);
						}
					}
				}
			}
			else
			{
				ShowToast("Twitter is not installed.");
				return;
			}

			try
			{
				// The intent started here carries the component found above, if one was found.
				context.StartActivity(delegateShareIntentWithApps);
			}
			catch (Exception e)
			{
				ShowToast(e.Message);
			}
		}	
		
		#endregion
	}
}
