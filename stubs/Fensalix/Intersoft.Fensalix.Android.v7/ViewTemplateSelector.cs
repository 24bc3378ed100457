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

        /// <summary>The item layout ids by template key, and the callback that picks a row's key (position, item).</summary>
        public ViewTemplateSelector(Dictionary<string, int> cellTemplates, System.Func<int, object, string> callBack)
        {
            CellTemplates = cellTemplates ?? new Dictionary<string, int>();
            CallBack = callBack;
        }

        /// <summary>The item layout id for each template key.</summary>
        public Dictionary<string, int> CellTemplates { get; set; }

        /// <summary>A Func&lt;int, object, string&gt;: position and item to template key.</summary>
        public object CallBack { get; set; }
    }
}
