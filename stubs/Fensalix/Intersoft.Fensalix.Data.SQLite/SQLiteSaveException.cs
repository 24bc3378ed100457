// Stand-in for the Fensalix framework's SQLiteSaveException (a local save that failed, with the entity it failed on): written from its callers.
using System;

namespace Intersoft.Fensalix.Data.SQLite
{
    public class SQLiteSaveException : Exception
    {
        public SQLiteSaveException(string message, object entityWithError, Exception innerException)
            : base(message, innerException)
        {
            EntityWithError = entityWithError;
        }

        /// <summary>The entity whose row could not be written.</summary>
        public object EntityWithError { get; private set; }
    }
}
