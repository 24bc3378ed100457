// Stand-in for the Android support library's android.support.v4.content.FileProvider: hands back a content Uri for the file.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V4.Content {
	[Register ("android/support/v4/content/FileProvider", DoNotGenerateAcw = true)]
	public partial class FileProvider : Java.Lang.Object {
		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file)
		{
			return Android.Net.Uri.Parse ("content://" + authority + "/" + file.Name);
		}
	}
}
