/*
 * Writes info-level messages to logcat under the "cyleTec_Info" tag. It can also run a command
 * built from a LogCatParameter and copy that command's output into cyletec_logcat.txt in the
 * personal folder. Execute returns the base file name without its folder or extension when the
 * copy succeeds, and an empty string when it fails.
 */
using System;
using System.IO;

using Android.Content;
using Android.Util;
using Intersoft.Fensalix.Mobile;
using cyleTec.Utilities;
using Intersoft.Fensalix.Services;
using Java.Lang;

namespace norroRen.Android.Infrastructure
{
    public class LogCatService : MobileComponentServiceBase, ILogCatService
    {
        public override bool IsSupported()
        {
            return true;
        }

        public void Log(string message)
        {
            global::Android.Util.Log.Info("cyleTec_Info", message);
        }

        public string Execute(LogCatParameter parameter)
        {
            var folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            var filename = "cyletec_logcat";

            // The command starts right away, and WriteFile reads its output until the stream ends.
            var process = new ProcessBuilder()
                            .Command(parameter.GetCommands())
                            .Start();
            var file = new Java.IO.File(folderPath, $"{filename}.txt");

            if (WriteFile(process.InputStream, file))
                return filename;
            else
                return string.Empty;
        }

        /// <summary>
        /// Copies the stream in 1024-byte chunks until Read returns 0. Any exception during the
        /// copy makes the result false, but bytes already written stay in the file.
        /// </summary>
        private bool WriteFile(Stream inputStream, Java.IO.File file)
        {
            bool result = true;
            Java.IO.OutputStream outputStream = null;
            try
            {
                // Opening the file without an append flag overwrites anything a previous run left
                // there.
                outputStream = new Java.IO.FileOutputStream(file);
                byte[] bytes = new byte[1024];
                int count;

                while ((count = inputStream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    outputStream.Write(bytes, 0, count);
                }
            }
            catch (System.Exception)
            {
                result = false;
            }
            finally
            {
                // Both streams are closed whether or not the copy succeeded, and any error while
                // closing is ignored.
                try
                {
                    if (outputStream != null)
                        outputStream.Close();
                    inputStream.Close();
                }
                catch (System.Exception) { }
            }
            return result;
        }
    }
}
