// Used by TransactionViewModel.GenerateSqlSaveErrorData.
using System;
using System.IO;
using System.Threading.Tasks;

namespace cyleTec.Infrastructure
{
    /// <summary>
    /// Keeps the data of errors the app reports (an entity that failed to save, with its message) in text files
    /// in the temporary folder, one file per run, so they can be sent with a log.
    /// </summary>
    public static class ExceptionReporter
    {
        private static string _tempFile;

        /// <summary>The text file of this run that error reports are added to.</summary>
        public static string GetTempFile()
        {
            if (_tempFile == null)
            {
                _tempFile = Path.Combine(Path.GetTempPath(), "cyletec_exception_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");
            }

            return _tempFile;
        }

        /// <summary>Starts a new file for the SQL data of a failed save and returns its name.</summary>
        public static string GenerateFileForSqlData()
        {
            string fileName = Path.Combine(Path.GetTempPath(), "cyletec_sql_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(fileName, string.Empty);
            return fileName;
        }

        public static Task AddTextToFile(string fileName, string text)
        {
            return File.AppendAllTextAsync(fileName, text + Environment.NewLine);
        }
    }
}
