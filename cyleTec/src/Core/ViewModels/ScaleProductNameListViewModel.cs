using System.Collections.Generic;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// A ScaleProductNameListViewModel is responsible for presenting a list of scale product names to user. 
    /// </summary>
    public class ScaleProductNameListViewModel : ListViewModelBase<string>
    {
        public ScaleProductNameListViewModel()
        {
            // The list offers a single fixed entry.
            var scaleProducts = new List<string>
            {
                "MettlerScale"
            };

            SourceItems = scaleProducts;
        }
    }
}
