// Stand-in for the Fensalix framework's account: written from its callers.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Intersoft.Fensalix.Services.Auth
{
    public class Account : IAccount
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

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
