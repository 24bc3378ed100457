/*
 * Lists the promotions from the order's CommerceAppSettings and preselects the ones already
 * chosen.
 */
#region Using Directives

using System.Collections.Generic;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Containers;

#endregion

namespace cyleTec.ViewModels
{
    public class PromotionListViewModel : ListViewModelBase<Promotion>
    {
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();

            }
        }


        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // When Promotions is null, nothing is loaded and SelectedPromotions is ignored as
            // well.
            if (OrderViewModel.CommerceAppSettings.Promotions != null)
            {
                // Copied into a new list, so SourceItems is not the settings collection itself.
                var promotions = new List<Promotion>();

                foreach (var promotion in OrderViewModel.CommerceAppSettings.Promotions)
                {

                    promotions.Add(promotion);

                }

                SourceItems = promotions;

                if (OrderViewModel.CommerceAppSettings.SelectedPromotions != null)
                {
                    // Preselection runs after SourceItems is assigned, on every navigation,
                    // without clearing SelectedItems first.
                    foreach (var promotion in OrderViewModel.CommerceAppSettings.SelectedPromotions)
                    {
                        SelectedItems.Add(promotion);
                    }
                }
                
            }

        }




        
    }
}
