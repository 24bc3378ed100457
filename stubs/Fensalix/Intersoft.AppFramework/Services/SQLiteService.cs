// Stand-in for the Fensalix framework's SQLiteService: written from its callers. Database files live in DatabaseFolder; the connections hand on to sqlite-net-pcl.
using System;
using System.IO;
using Intersoft.Fensalix.Data.SQLite;

namespace Intersoft.AppFramework.Services
{
    public class SQLiteService : ISQLiteService
    {
        private static string databaseFolder;

        /// <summary>
        /// The folder of the app's database files: the user's local application data folder
        /// (the temporary folder when there is none) unless set.
        /// </summary>
        public static string DatabaseFolder
        {
            get
            {
                if (databaseFolder == null)
                {
                    string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    databaseFolder = string.IsNullOrEmpty(folder) ? Path.GetTempPath() : folder;
                }
                return databaseFolder;
            }
            set { databaseFolder = value; }
        }

        public virtual ISQLiteAsyncConnection OpenConnection(string databaseName)
        {
            return new SQLiteEntityConnection(Path.Combine(DatabaseFolder, databaseName));
        }

        public virtual ISQLiteAsyncConnection OpenDefaultConnection()
        {
            AppSettings settings = Container.Current.CanResolve<AppSettings>() ? Container.Current.Resolve<AppSettings>() : null;
            return OpenConnection(settings != null && !string.IsNullOrEmpty(settings.LocalDatabaseName) ? settings.LocalDatabaseName : "local.db3");
        }
    }
}
