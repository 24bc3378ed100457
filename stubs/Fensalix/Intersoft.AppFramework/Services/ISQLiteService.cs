// Stand-in for the Fensalix framework's ISQLiteService (opens the app's local SQLite databases): written from its callers.
using Intersoft.Fensalix.Data.SQLite;

namespace Intersoft.AppFramework.Services
{
    public interface ISQLiteService
    {
        /// <summary>A connection to the database file of that name in the app's database folder.</summary>
        ISQLiteAsyncConnection OpenConnection(string databaseName);

        /// <summary>A connection to the app settings' LocalDatabaseName.</summary>
        ISQLiteAsyncConnection OpenDefaultConnection();
    }
}
