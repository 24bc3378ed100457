/*
 * Gives shared code access to Android logging: Log writes an info entry under a fixed tag, and
 * Execute runs the commands from a LogCatParameter as a native process and copies its standard
 * output to a text file. WriteFile does the copy and reports success as a boolean, which Execute
 * turns into the file's base name or an empty string.
 */
using System;
using System.IO;
using Intersoft.Fensalix.Services;
using Java.IO;
using Java.Lang;
using ProcessBuilder = Java.Lang.ProcessBuilder;
using Environment = System.Environment;
using Android.Util;
using Console = System.Console;

namespace cyleTec.Android.Infrastructure
{
	public class LogCatService : MobileComponentServiceBase, cyleTec.Utilities.ILogCatService
    {

		/// <summary>
		/// Always true, so the service counts as available on every Android device.
		/// </summary>
		public override bool IsSupported()
		{
			return true;
		}

		public void Log(string message)
		{
			global::Android.Util.Log.Info("cyleTec_Info", message);
		}

		/// <summary>
		/// Starts the commands from the parameter, copies their standard output to
		/// cyletec_logcat.txt and returns the name without ".txt", or an empty string if the copy
		/// fails.
		/// </summary>
		public string Execute(cyleTec.Utilities.LogCatParameter parameter)
		{
            Java.Lang.Process process = new ProcessBuilder().Command(parameter.GetCommands()).Start();
            // On Xamarin.Android the Personal folder is the app's private files directory.
            string folderResponse = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var filename = "cyletec_logcat";
            // The name is fixed and FileOutputStream truncates, so each run overwrites the
            // previous output.
            var file = new Java.IO.File(folderResponse, filename + ".txt");
            if (WriteFile(process.InputStream, file))
            {
                return filename;
            }
            return string.Empty;
        }

        /// <summary>
        /// Copies in 1024-byte chunks until Read returns 0, which happens only when the process
        /// closes its output, so Execute blocks until then. Any error while opening or copying
        /// makes the result false; both streams are closed in finally, and a failure while closing
        /// is ignored and leaves the result unchanged.
        /// </summary>
        private bool WriteFile(System.IO.Stream inputStream, Java.IO.File file)
        {
            bool success = true;
            OutputStream outpf = null;
            try
            {
                outpf = new FileOutputStream(file);

                byte[] buf = new byte[1024];

                int len;
                while ((len = inputStream.Read(buf, 0, buf.Length)) > 0)
                {
                    outpf.Write(buf, 0, len);
                }
            }
            catch (System.Exception)
            {
                success = false;
            }
            finally
            {
                try
                {
                    if (outpf != null)
                        outpf.Close();

                    inputStream.Close();
                }
                catch (System.Exception)
                {
                    // ignore
                }
            }

            return success;
        }
    }
}
