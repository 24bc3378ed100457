/*
 * Reuses the express order-type list as a multi-select and pre-selects entries from a list passed
 * in on navigation. A non-empty list selects the options whose Value matches; an empty list
 * selects every option; null or any other kind of data selects nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Resources;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.DomainModels;
using cyleTec.Services;
using cyleTec.ViewModels.FnB;

namespace cyleTec.ViewModels
{
    public class PrinterOrderTypeListViewModel : ExpressOrderTypeListViewModel
    {
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Each passed type is looked up by Value because it may be a separate instance;
            // unknown keys are skipped, and the Contains check stops duplicates, e.g. passing
            // "delivery" twice selects Delivery once.
            if (parameter != null && parameter.Data != null && parameter.Data is List<ExpressOrderTypeDisplay>)
            {
                var orderTypes = parameter.Data as List<ExpressOrderTypeDisplay>;
                if (orderTypes.Any())
                {
                    foreach (var o in orderTypes)
                    {
                        var selectedItem =
                            SourceItems.FirstOrDefault(t => t.Value == o.Value);
                        if (selectedItem != null && !SelectedItems.Contains(selectedItem))
                        {
                            SelectedItems.Add(selectedItem);
                        }
                    }
                }
                else
                {
                    // An empty list stands for all types, so every source item not yet selected is
                    // added.
                    foreach (var o in SourceItems)
                    {
                        if (!SelectedItems.Contains(o))
                        {
                            SelectedItems.Add(o);
                        }
                    }
                }
            }
        }
    }
   
}
