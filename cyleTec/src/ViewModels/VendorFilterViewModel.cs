/*
 * A vendor picker that shows each vendor once with a duplicate count and reports the bare name of
 * the chosen entry in Filter. Navigated builds the labels from a list of strings, and
 * OnSelectedItemChanged strips the count back off. FinishCommand raises "Close" once an item is
 * selected.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ComponentModel;
using Intersoft.Fensalix.Input;
using cyleTec.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix.IO;
using cyleTec.DomainModels;
using cyleTec.Logics;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class VendorFilterViewModel : ListViewModelBase<string>
    {
        public VendorFilterViewModel()
        {
            FinishCommand = new DelegateCommand(ExecuteFinish);
        }

        public AppViewModel AppViewMode
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }

        public DelegateCommand FinishCommand { get; set; }

        public string Filter { get; set; }

        public void ExecuteFinish(object parameter)
        {
            if (SelectedItem != null)
            {
                OnPropertyChanged("Close");
            }
        }

        protected override void OnSelectedItemChanged(string newItem)
        {
            string newFil = newItem;
            // Everything from the first '(' onward is removed, along with the character before it,
            // so "Acme (3)" gives "Acme". A name that itself contains '(' is cut at that point
            // too.
            var filterStrs = newFil.Split('(');
            if (filterStrs != null && filterStrs.Length > 1)
            {
                var sVal = filterStrs[0];
                sVal = filterStrs[0].Substring(0, sVal.Length - 1);
                newFil = sVal;
            }
            Filter = newFil;

            base.OnSelectedItemChanged(newItem);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data != null && parameter.Data is List<string>)
            {
                var filters = parameter.Data as List<string>;
                var mfilters = new List<string>();

                // Repeated names collapse into one "name (n)" entry, so the input ["All", "A",
                // "B", "A"] gives "All", "A (2)" and "B".
                foreach (var filter in filters)
                {
                    string newFil = filter;
                    var nCount = filters.Where(o => o == filter).Count();
                    if (nCount > 1)
                    {
                        newFil = filter + " (" + nCount.ToString() + ")";
                    }

                    if (string.IsNullOrEmpty(mfilters.Where(o => o == newFil).FirstOrDefault()))
                    {
                        mfilters.Add(newFil);
                    }
                }

                // The first label then gets the input count minus one, so in the example the first
                // entry becomes "All (3)"; the list must hold at least one entry.
                mfilters[0] = mfilters[0] + " (" + (filters.Count - 1).ToString() + ")";

                SourceItems = mfilters;
            }
        }
    }
}
