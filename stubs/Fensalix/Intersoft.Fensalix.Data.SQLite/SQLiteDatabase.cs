// Stand-in for the Fensalix framework's SQLite connection object (ISQLiteAsyncConnection.Connection): written from its callers.
namespace Intersoft.Fensalix.Data.SQLite
{
    /// <summary>One local database file, shared by every connection opened on it.</summary>
    public class SQLiteDatabase
    {
        public SQLiteDatabase(string databasePath)
        {
            DatabasePath = databasePath;
        }

        public string DatabasePath { get; private set; }

        /// <summary>
        /// True when this database answers synchronization requests itself (the point-of-order
        /// store that other devices synchronize with), rather than sending its changes to a server.
        /// </summary>
        public bool IsLocalSynchronization { get; set; }
    }
}
