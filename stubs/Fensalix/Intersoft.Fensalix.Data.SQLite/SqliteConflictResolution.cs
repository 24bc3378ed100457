// Stand-in for the Fensalix framework's SqliteConflictResolution (what a local save does with a row that already exists): written from its callers.
namespace Intersoft.Fensalix.Data.SQLite
{
    public enum SqliteConflictResolution
    {
        /// <summary>The stored row takes the entity's values (and a new row is inserted when there is none).</summary>
        InsertOrReplace,
        /// <summary>A row that already exists is kept as it is.</summary>
        InsertOrIgnore
    }
}
