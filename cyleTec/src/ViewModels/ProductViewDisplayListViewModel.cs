/*
 * Fills a selection list with the product view layouts: a list, or a small, medium or large grid.
 */
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class ProductViewDisplayListViewModel : ListViewModelBase<ProductViewDislay>
    {
        public ProductViewDisplayListViewModel()
        {
            // The list form comes first, then the grids from smallest to largest.
            this.SourceItems = new List<ProductViewDislay>()
            {
                ProductViewDislay.List,
                ProductViewDislay.SmallGrid,
                ProductViewDislay.MediumGrid,
                ProductViewDislay.LargeGrid
            };
        }
    }
}
