/*
 * Collects an email address. When opened from a TransactionStatusViewModel whose order has a
 * customer, it prefills the address with that customer's email.
 */
using cyleTec.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;

namespace cyleTec.ViewModels
{
    public class EmailInputViewModel : EditorViewModelBase<EmailFormModel>
    {
        public EmailInputViewModel()
        {
            Item = new EmailFormModel();
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(EmailFormMetadata);
            }
        }


        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Sender is TransactionStatusViewModel)
            {
                var viewmodel = (parameter.Sender as TransactionStatusViewModel);
                // Without a customer on the order, Email keeps the new EmailFormModel's default.
                if (viewmodel.OrderViewModel.Order.Customer != null)
                {
                    Item.Email = viewmodel.OrderViewModel.Order.Customer.Email;
                }
            }
        }

    }
}
