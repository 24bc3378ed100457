// Stand-in for the Fensalix framework's account store (keeps signed-in accounts on the device between starts): written
// from its callers. The accounts are one JSON file in the app's local data (LocalStorageService's Private folder).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using Intersoft.Fensalix.Mobile;

namespace Intersoft.Fensalix.Services.Auth
{
    public class AccountStoreService : IAccountStoreService
    {
        private class Entry
        {
            public string ServiceId { get; set; }
            public string Username { get; set; }
            public string AuthenticatorServiceId { get; set; }
            public Dictionary<string, string> Properties { get; set; }
        }

        private static readonly object Sync = new object();

        private static string FilePath
        {
            get { return LocalStorageService.GetPath("accounts.json", LocalFolderKind.Private); }
        }

        public void Save(IAccount account, string serviceId)
        {
            lock (Sync)
            {
                var entries = Read().Where(o => o.ServiceId != serviceId).ToList();
                entries.Add(new Entry
                {
                    ServiceId = serviceId,
                    Username = account.Username,
                    AuthenticatorServiceId = account.AuthenticatorServiceId,
                    Properties = account.Properties.Where(o => o.Value != null).ToDictionary(o => o.Key, o => System.Convert.ToString(o.Value, CultureInfo.InvariantCulture)),
                });
                File.WriteAllText(FilePath, JsonSerializer.Serialize(entries));
            }
        }

        public IEnumerable<IAccount> FindAccountsForService(string serviceId)
        {
            lock (Sync)
                return Read().Where(o => o.ServiceId == serviceId)
                    .Select(o => (IAccount)new Account(o.Username, o.AuthenticatorServiceId, o.Properties.ToDictionary(p => p.Key, p => (object)p.Value))).ToList();
        }

        public void Delete(IAccount account)
        {
            if (account == null)
                return;
            lock (Sync)
                File.WriteAllText(FilePath, JsonSerializer.Serialize(Read().Where(o => o.Username != account.Username || o.AuthenticatorServiceId != account.AuthenticatorServiceId).ToList()));
        }

        private static List<Entry> Read()
        {
            return File.Exists(FilePath) ? JsonSerializer.Deserialize<List<Entry>>(File.ReadAllText(FilePath)) : new List<Entry>();
        }
    }
}
