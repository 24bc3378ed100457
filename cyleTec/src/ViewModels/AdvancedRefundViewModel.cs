/*
 * Lets the user adjust the refund amount of each transaction without the overall refund exceeding
 * the original total. Navigated stores the incoming transactions, sums them into Max and builds
 * the warning text. ExecuteSelect then opens an amount editor for one transaction, with a ceiling
 * equal to what is left of Max after the other transactions, and writes the edited value back into
 * that transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Service.Interface;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Carries the current amount and its allowed ceiling to the amount editor dialog.
    /// </summary>
    public class AdvanceRefundData {
        public decimal Amount { get; set; }
        public decimal MaxAmount { get; set; }
    }

    public class AdvancedRefundViewModel : ListViewModelBase<Transaction>
    {
        /// <summary>
        /// Sum of all transaction amounts at navigation time; it stays fixed while individual
        /// amounts are edited.
        /// </summary>
        public decimal Max { get; set; }
        string _warning;
        public string Warning
        {
            get { return _warning; }
            set { if (_warning != value) { _warning = value; OnPropertyChanged(() => Warning); } }
        }

        public AdvancedRefundViewModel() { }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (parameter.Data != null && parameter.Data is List<Transaction>)
            {
                this.SourceItems = parameter.Data as List<Transaction>;

                decimal amount = 0;
                foreach (var item in Items)
                {
                    amount += item.Amount;
                }

                Max = amount;
                cyleTec.Converters.CurrencyFormatConverter formatConverter = new cyleTec.Converters.CurrencyFormatConverter();
                Warning = "Total amount to refund: " + formatConverter.Convert(Max, false, false);

                // Any cyletec_pay debit transaction only adds a note to the warning; such
                // transactions are still kept in the list.
                var cyleTecDebit = Items.Where(o => o.Gateway == "cyletec_pay" && o.IscyleTecPayDebit).FirstOrDefault();

                if (cyleTecDebit != null)
                    Warning += "\ncyleTec debit transactions can't be refunded";
            }
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            var selectedItem = parameter as Transaction;
            decimal selectedAmount = selectedItem.Amount;
            decimal sumExceptSelected = 0;
            foreach (var item in Items)
            {
                if (item != selectedItem)
                    sumExceptSelected += item.Amount;
            }

            AdvanceRefundData data = new AdvanceRefundData();
            data.Amount = selectedItem.Amount;
            // Example: amounts 30, 20 and 50 give Max 100. If the 30 was already cut to 10,
            // selecting the 20 gives 100 - 60 = 40 as its ceiling, so the edited total can never
            // rise above Max.
            data.MaxAmount = Max - sumExceptSelected;

            this.DialogPresenter.Show<CashInputViewModel>(new NavigationParameter(data), new DialogOptions("Edit Amount"),(r) => {
                CashInputViewModel vm = (CashInputViewModel)r.ViewModel;
                selectedItem.Amount = vm.Item.Amount;
                // Raised for Items as a whole, because only a field of one item changed and the
                // list itself did not.
                OnPropertyChanged(() => Items);
            });
        }
    }



}
