using System;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Represents the associated event arguments for the QueryChanged event.
    /// </summary>
    public class QueryChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Returns the action that causes the query to call for refresh
        /// operation.
        /// </summary>
        /// <value>The action.</value>
        public QueryChangedAction Action { get; set; }
    }
}
