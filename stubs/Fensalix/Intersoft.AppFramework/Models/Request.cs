// Stand-in for the Fensalix framework's channel Request (how a channel's sync call is made): written from its callers.
using System.Collections.Generic;

namespace Intersoft.AppFramework.Models
{
    public class Request
    {
        public Request()
        {
            ExtendedSettings = new ExtendedSettingCollection();
            Method = RequestMethod.POST;
        }

        public string Url { get; set; }
        public RequestMethod Method { get; set; }
        public ExtendedSettingCollection ExtendedSettings { get; set; }
    }

    public class ExtendedSettingCollection : Dictionary<string, string>
    {
        public bool Contains(string key)
        {
            return ContainsKey(key);
        }
    }
}
