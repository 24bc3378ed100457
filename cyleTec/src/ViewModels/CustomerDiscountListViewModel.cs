/*
 * Shows a list of discounts handed in on navigation. When the navigation data is a List<Discount>
 * it becomes SourceItems; otherwise only the base navigation handling runs.
 */
using System.Collections.Generic;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Localization;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class CustomerDiscountListViewModel : ListViewModelBase<Discount>
    {
        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data is List<Discount>)
            {
                this.SourceItems = parameter.Data as List<Discount>;
            }
            
        }

    }
}
