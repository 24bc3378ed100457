/*
 * Lists the two fixed work modes, checker and driver, and tracks the active one by name.
 * Navigation passes the current mode name and selects its item. Choosing an item records its name,
 * selects it and raises Close. A SelectedItem change notification marks the named item active and
 * the other inactive.
 */
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;
using cyleTec.Resources;

namespace cyleTec.ViewModels
{
    public class CloudKitchenModeListViewModel : ListViewModelBase<ModeItem>
    {
        public CloudKitchenModeListViewModel()
        {
            List<ModeItem> list = new List<ModeItem>();
            list.Add(new ModeItem("Checker Mode", false));
            list.Add(new ModeItem("Driver Mode", false));
            
            if(ActiveModeItem != null)
            {
                list.Where(o => o.ModeName == ActiveModeItem).FirstOrDefault().Active = true;
            }            
  
            this.SourceItems = list;
        }
        
        public string ActiveModeItem { get; set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            ActiveModeItem = parameter.Data as string;
            var currentItem = SourceItems.Where(o => o.ModeName == ActiveModeItem).FirstOrDefault();
            this.SelectedItem = currentItem;
        }

        public void RaisePropertyChange(string parameter)
        {
            OnPropertyChanged(parameter);
        }

        /// <summary>
        /// ActiveModeItem is set before SelectedItem so that a SelectedItem notification marks the
        /// newly chosen mode rather than the previous one.
        /// </summary>
        protected override async void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            ModeItem item = parameter as ModeItem;
            ActiveModeItem = item.ModeName;
            this.SelectedItem = item;
            OnPropertyChanged("Close");
        }
        
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "SelectedItem")
            {               
                // The constructor adds exactly two items, so the second query always finds the one
                // mode that is not the active one.
                SourceItems.Where(o => o.ModeName == ActiveModeItem).FirstOrDefault().Active = true;
                SourceItems.Where(o => o.ModeName != ActiveModeItem).FirstOrDefault().Active = false;
            }
        }

    }
}
