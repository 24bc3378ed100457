/*
 * Lists the EDC names offered for selection, built once in the constructor from the store's
 * payment settings.
 */
using System.Collections.Generic;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// A EdcNameListViewModel is responsible for presenting a list of EDC names to user. 
    /// </summary>
    public class EdcNameListViewModel : ListViewModelBase<string>
    {
        /// <summary>
        /// Resolved from the container on every access rather than kept in a field.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return
                Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public EdcNameListViewModel()
        {
            var edcProducts = new List<string>();

            // "Edc Mandiri" is the only entry that can appear, and only when it is enabled;
            // otherwise the list is empty.
            if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.EdcMandiriEnabled)
            {
                edcProducts.Add("Edc Mandiri");
            }
           
            SourceItems = edcProducts;
        }

        
    }
}
