/*
 * Turns an OrderReceiptModel passed as navigation data into two-column rows for the promotion
 * confirmation dialog opened by EdcMandiriDialogViewModel.ApplyPromo. Rows run line items, a
 * separator, order properties, then the grand total. PromoTitle names the promotion taken from
 * AssociatedPromo.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Converters;
using cyleTec.Models;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// One dialog row: left and right text, or a separator when IsSeparator is set, in which case
    /// both texts stay null.
    /// </summary>
    public class ReceiptItemsModel
    {
        public string Left { get; set; }
        public string Right { get; set; }
        public bool IsSeparator { get; set; }
    }

    public class PromoPaymentConfirmationViewModel : ListViewModelBase<ReceiptItemsModel>
    {
        private string _promoTitle;
        public string PromoTitle
        {
            get { return _promoTitle; }
            set
            {
                if (_promoTitle != value)
                {
                    _promoTitle = value;
                    OnPropertyChanged("PromoTitle");
                }
            }
        }
        public OrderReceiptModel OrderReceiptModel { get; set; }
        public PromoPaymentConfirmationViewModel()
        {
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            OrderReceiptModel = parameter.Data as OrderReceiptModel;

            // Rows are built in a new list and assigned to SourceItems once, at the end.
            var lst = new List<ReceiptItemsModel>();

            foreach (var item in OrderReceiptModel.Items)
            {
                var obj = new ReceiptItemsModel();
                // An item's left text joins its title and subtitle with a space.
                obj.Left = item.Title + " " + item.Subtitle;
                obj.Right = item.ValueWithSymbol;
                lst.Add(obj);
            }

            //pemisah
            var separator = new ReceiptItemsModel();
            separator.IsSeparator = true;
            lst.Add(separator);

            foreach (var item in OrderReceiptModel.Properties)
            {
                var obj = new ReceiptItemsModel();
                obj.Left = item.Title;
                obj.Right = item.ValueWithSymbol;
                lst.Add(obj);
            }

            var symbol = "";
            // Without a currency format the symbol is empty and the total shows with a leading
            // space; with symbol $ and TotalValue 12.50 it reads $ 12.50.
            if (CurrencyFormatConverter.CurrencyFormatModel != null)
                symbol = CurrencyFormatConverter.CurrencyFormatModel.CurrencySymbol;

            var grandTotal = new ReceiptItemsModel();
            grandTotal.Left = OrderReceiptModel.TotalTitle;
            grandTotal.Right = symbol + " " + OrderReceiptModel.TotalValue;
            lst.Add(grandTotal);


            var stringMessage = "The promotion " + OrderReceiptModel.AssociatedPromo + " is valid for this payment. Please review the following changes and click OK to apply the changes.";
            
            PromoTitle = stringMessage;

            SourceItems = lst;
        }
    }
}
