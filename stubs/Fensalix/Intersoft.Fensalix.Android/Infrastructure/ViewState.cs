// Stand-in for the Fensalix framework's Android view state (what a view context keeps across a configuration change): written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix.Android
{
    public class ViewState : Java.Lang.Object
    {
        /// <summary>The view model shown, kept so a recreated view context shows the same one.</summary>
        public IViewModel ViewModel { get; set; }

        public Dictionary<string, object> Values { get; } = new Dictionary<string, object>();
    }
}
