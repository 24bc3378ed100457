// AppInitializer registers ZipService for 035's IZipService (ToolsViewModel zips a log into the log's folder before mailing it).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Intersoft.Fensalix.Services;
using cyleTec.Infrastructure;

namespace pelleNor.Android.Infrastructure
{
    /// <summary>
    /// Zips the listed files, each under its own file name, into sZipFileName inside
    /// sZipToDirectory, replacing an older zip of that name; false when any step fails.
    /// </summary>
    public class ZipService : MobileComponentServiceBase, IZipService
    {
        public bool Zip(List<string> arrFiles, string sZipToDirectory, string sZipFileName)
        {
            try
            {
                string zipPath = Path.Combine(sZipToDirectory, sZipFileName);
                if (File.Exists(zipPath))
                    File.Delete(zipPath);

                using (var archive = ZipFile.Open(zipPath, ZipArchiveMode.Create))
                {
                    foreach (string file in arrFiles)
                        archive.CreateEntryFromFile(file, Path.GetFileName(file));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
