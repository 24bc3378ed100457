// Stand-in for the Fensalix framework's account: written from its callers. (Namespace Intersoft.Fensalix, as 035's view models name it beside IAccount.)
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Intersoft.Fensalix
{
    public class Account : IAccount
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public Account()
        {
        }

        /// <summary>An account of the service with the given properties (copied).</summary>
        public Account(string username, string authenticatorServiceId, IDictionary<string, object> properties)
        {
            Username = username;
            AuthenticatorServiceId = authenticatorServiceId;
            if (properties != null)
                foreach (KeyValuePair<string, object> property in properties)
                    this.properties[property.Key] = property.Value;
        }

        public string Username { get; set; }
        public string AuthenticatorServiceId { get; set; }

        public IDictionary<string, object> Properties
        {
            get { return properties; }
        }

        /// <summary>The property as text, or null when it is not set.</summary>
        public string GetProperty(string key)
        {
            object value;
            if (!properties.TryGetValue(key, out value) || value == null)
                return null;

            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
