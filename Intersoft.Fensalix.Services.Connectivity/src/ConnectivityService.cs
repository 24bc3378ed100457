/*
 * Keeps a registry of peripheral connections by device key, so every PeripheralDevice object with
 * the same Key shares one IPeripheralConnection. PeripheralDevice finds the concrete service
 * through the service provider and routes its Connection getter and setter to ResolveConnection
 * and RegisterConnection.
 */
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;

namespace Intersoft.Fensalix.Services.Connectivity
{
    public abstract class ConnectivityService : MobileComponentServiceBase
    {

        #region Member Variables

        private Dictionary<string, IPeripheralConnection> _connectionDictionary;

        #endregion

        #region Private Properties

        /// <summary>
        /// Created on first access, so callers going through this property never see null.
        /// </summary>
        private Dictionary<string, IPeripheralConnection> ConnectionDictionary
        {
            get
            {
                _connectionDictionary = _connectionDictionary ?? new Dictionary<string, IPeripheralConnection>();
                return this._connectionDictionary;
            }
        }

        #endregion

        /// <summary>
        /// Registers connection
        /// </summary>
        /// <param name="key">Key where we can look for connection</param>
        /// <param name="connection">Connection object [Can be null to remove connection object]</param>
        public void RegisterConnection(string key, IPeripheralConnection connection)
        {
            // A null connection deletes the entry instead of storing null; a null key throws from
            // the dictionary in either branch.
            if (connection != null)
            {
                this.ConnectionDictionary[key] = connection;
            }
            else
            {
                ConnectionDictionary.Remove(key);
            }
        }

        public IPeripheralConnection ResolveConnection(string key)
        {
            // A null, empty or unknown key yields null instead of throwing.
            if (!string.IsNullOrEmpty(key) && ConnectionDictionary.ContainsKey(key))
            {
                return ConnectionDictionary[key];
            }

            return null;
        }

    }
}
