/*
 * Loads a Typeface from a raw resource by copying the resource's bytes to a temporary file in the
 * app cache directory, creating the typeface from that file's path, then deleting the file. A
 * missing resource gives null, and so does an IOException.
 */
using System;

using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.IO;
using System.IO;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Utilities;

static class FontLoader
{
    internal static Typeface GetFontFromResource(Context context, int resource)
    {
        Typeface returnValue = null;

        Stream stream = null;
        try
        {
            // A missing resource leaves the stream null, so the copy is skipped and null is
            // returned.
            stream = context.Resources.OpenRawResource(resource);
        }
        catch (Resources.NotFoundException)
        {
        }

        // The name uses the current thread's CPU time in milliseconds, not wall-clock time.
        String filePath = context.CacheDir + "/tmp" + SystemClock.CurrentThreadTimeMillis() + ".raw";
        try
        {
            if (stream != null)
            {
                var tempFile = new Java.IO.File(filePath);
                AndroidUtility.WriteFile(tempFile, stream.ToByte());
                // CreateFromFile takes a file path, which is why the bytes are written to disk
                // first.
                returnValue = Typeface.CreateFromFile(filePath);

                tempFile.Delete();
            }
        }
        catch (Java.IO.IOException)
        {
            return null;
        }
        return returnValue;
    }
}
