/*
 * Lists the transactions of one register shift. Automatic data loading is turned off, so items
 * arrive only through LoadItems. On a phone, navigation from RegisterShiftDetailViewModel hands
 * over that detail's register shift transactions.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyleTec.ViewModels
{
    public class RegisterShiftActivityViewModel : DataListViewModelBase<RegisterShiftTransaction, IRegisterShiftTransactionRepository>
    {
        public RegisterShiftActivityViewModel()
        {
            AutoLoadData = false;
        }

        private Guid _registerShiftId;
        public Guid RegisterShiftId
        {
            get
            {
                return _registerShiftId;
            }
            set
            {
                if (_registerShiftId != value)
                {
                    _registerShiftId = value;
                    OnPropertyChanged("RegisterShiftId");
                }
            }
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (ViewModelExtensions.IsPhone(this) && parameter.Sender is RegisterShiftDetailViewModel)
            {
                var vm = parameter.Sender as RegisterShiftDetailViewModel;
                if (vm.RegisterShiftViewModel != null)
                {
                    LoadItems(vm.RegisterShiftViewModel.RegisterShiftTransactions);
                }
            }
        }

        public void LoadItems(List<RegisterShiftTransaction> items)
        {
            SourceItems = items;

            // After the source is assigned, every item except the first gets IsNotFirstItem and
            // every item except the last gets IsNotLastItem. Example: with three items the middle
            // one gets both flags, and a single item gets neither. Flags are only ever set to true
            // here.
            var first = this.Items.FirstOrDefault();
            var last = this.Items.LastOrDefault();
            foreach (var item in this.Items.ToList())
            {
                if (item != first)
                {
                    item.IsNotFirstItem = true;
                }

                if (item != last)
                {
                    item.IsNotLastItem = true;
                }
            }

            // Items is re-announced so the list refreshes after the flags change.
            OnPropertyChanged("Items");
        }
    }
}
