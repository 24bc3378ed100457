/*
 * Gives shared code access to Android logging and to command output. Log writes an info entry
 * under a fixed tag. Execute starts the commands through ProcessBuilder, then has WriteFile copy
 * the process's standard output into a file in the app's personal folder.
 */
using System;
using Intersoft.Fensalix.Mobile;
using Java.Lang;
using Java.IO;
using cyleTec.Utilities;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.Android;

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

        /// <summary>
        /// Runs the commands from the parameter and writes their standard output to
        /// cyletec_logcat.txt. Returns the base name without ".txt" on success, or an empty string
        /// if copying failed.
        /// </summary>
        public string Execute(LogCatParameter parameter)
        {
            var builder = new ProcessBuilder();
            builder.Command(parameter.GetCommands());

            // Start does not wait for the process; the copy in WriteFile reads until the output
            // stream ends, blocking the calling thread meanwhile.
            Process process = builder.Start();
            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string fileName = "cyletec_logcat";
            // Because the name is fixed and FileOutputStream truncates an existing file, each run
            // replaces the previous output.
            var file = new File(folder, fileName + ".txt");
            if (WriteFile(process.InputStream, file))
                return fileName;
            else
                return string.Empty;
        }

        private bool WriteFile(System.IO.Stream inputStream, File file)
        {
            var result = true;
            Java.IO.OutputStream outputStream = null;
            try
            {
                outputStream = new Java.IO.FileOutputStream(file);

                byte[] buffer = new byte[1024];
                var len = 0;
                // Copies in 1 KB chunks until Read returns 0 at the end of the stream.
                while ((len = inputStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    outputStream.Write(buffer, 0, len);
                }
            }
            catch (System.Exception)
            {
                // Any open, read or write error returns false, leaving whatever was copied so far
                // in the file.
                result = false;
            }
            finally
            {
                // Close errors are swallowed here so they cannot change the result, and the input
                // stream is closed even when opening the file failed.
                try
                {
                    if (outputStream != null)
                        outputStream.Close();
                    inputStream.Close();
                }
                catch (System.Exception)
                {
                }
            }

            return result;
        }
    }
}
