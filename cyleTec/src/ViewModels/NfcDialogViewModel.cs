/*
 * A detail view model whose Item is an OrderReceiptModel, taken from the navigation data.
 */
using cyleTec.Containers;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Services;
using Intersoft.Fensalix.Input;

namespace cyleTec.ViewModels
{
    public class NfcDialogViewModel : Intersoft.Fensalix.ViewModels.DetailViewModelBase<OrderReceiptModel>
    {

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Data of any other type, or null, leaves Item unchanged.
            if (parameter.Data is OrderReceiptModel)
            {
                this.Item = parameter.Data as OrderReceiptModel;
            }
        }
     
    }
}
