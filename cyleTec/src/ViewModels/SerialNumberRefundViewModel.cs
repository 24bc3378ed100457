/*
 * Lets the user choose which serial numbers of a line are refunded. Navigated receives the
 * candidate rows and the required count. OK closes with IsValid set only when the number of
 * selected rows equals that count; Cancel just closes.
 */
using System.Collections.Generic;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.ComponentModel;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Services.Barcode;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Data;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Navigation payload: Items are the candidate rows, Required is how many of them must be
    /// selected.
    /// </summary>
    public class SerialNumberRefundData : ModelBase
    {
        public int Required { get; set; }
        public List<SerialNumberInputData> Items { get; set; }
    }
    public class SerialNumberToRefundViewModel : EditableListViewModelBase<SerialNumberInputData>
    {
        public bool IsValid { get; set; }

        public DelegateCommand OkCommand { get; set; }
        public DelegateCommand CancelCommand { get; set; }

        public int RefundQuantity { get; set; }

        public SerialNumberToRefundViewModel()
        {
            OkCommand = new DelegateCommand(ExecuteOk);
            CancelCommand = new DelegateCommand(ExecuteCancel);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data is SerialNumberRefundData)
            {
                var data = parameter.Data as SerialNumberRefundData;
                SourceItems = data.Items;
                Items = SourceItems;
                RefundQuantity = data.Required;
            }
        }

        public void ExecuteCancel(object parameter)
        {
            OnPropertyChanged("Close");
        }

        public void ExecuteOk(object parameter)
        {
            // Requires exact equality: with 2 required, selecting 1 or 3 rows shows the message
            // and keeps the screen open.
            if (SelectedItems.Count != RefundQuantity)
            {
                MessagePresenter.Show("Selected count is not valid");
                return;
            }

            // Callers read IsValid after Close to tell a confirmed selection from a cancel.
            IsValid = true;

            OnPropertyChanged("Close");
        }
    }
}
