// Stand-in for the Fensalix framework's v7 cell template selector: written from its callers (the adapter asks CallBack, a Func<int, object, string>, for a row's template key).
using System.Collections.Generic;

namespace Intersoft.Fensalix.Android.v7
{
    public class ViewTemplateSelector
    {
        public ViewTemplateSelector()
        {
            CellTemplates = new Dictionary<string, int>();
        }

        /// <summary>The item layout id for each template key.</summary>
        public Dictionary<string, int> CellTemplates { get; set; }

        /// <summary>A Func&lt;int, object, string&gt;: position and item to template key.</summary>
        public object CallBack { get; set; }
    }
}
