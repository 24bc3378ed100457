/*
 * Shows the store names from the saved store account as a list and preselects the one that matches
 * the current store. The list is rebuilt on every navigation, so it follows the current settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;

using Container = Intersoft.AppFramework.Container;
namespace cyleTec.ViewModels
{
    public class ChangeStoreViewModel : Intersoft.Fensalix.ViewModels.ListViewModelBase<String>
    {
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public ChangeStoreViewModel()
        {
            Title = "Stores";
        }

        private void LoadItems()
        {
            var stores = new List<String>();
            // With no store account, or one without stores, the list stays empty.
            if (this.CommerceAppSettings.StoreAccount != null && this.CommerceAppSettings.StoreAccount.Stores.Any())
            {
                foreach(var store in this.CommerceAppSettings.StoreAccount.Stores)
                {
                    // Each store entry is keyed by field name, and only its StoreName value is
                    // listed.
                    stores.Add(store["StoreName"].ToString());
                }
            }

            this.SourceItems = stores;
            this.Items = this.SourceItems;

            // Selection is by equality with Store.Id. The loop does not stop at a match, so the
            // last equal name wins, and with no match SelectedItem is left as it was.
            foreach (var s in this.Items)
            {
                if (this.CommerceAppSettings.Store.Id == s)
                {
                    this.SelectedItem = s;
                }
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            LoadItems();
        }
    }
}
