/*
 * Edit form for a customer's address, laid out by AddressFormMetadata. The constructor gives the
 * editor a blank AddressModel. When Navigated receives a Customer, it either attaches that blank
 * model as the customer's address or swaps in the address the customer already has.
 */
using System;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Services;
using Intersoft.AppFramework;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class AddCustomerAddressViewModel : EditorViewModelBase<AddressModel>
	{
		public AddCustomerAddressViewModel()
		{
            Item = new AddressModel();
        }

        public override Type FormMetadataType
        {
            get { return typeof(AddressFormMetadata); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (parameter.Data != null && parameter.Data is Customer)
            {
                var customer = parameter.Data as Customer;
                Item.FirstName = customer.FirstName;
                Item.LastName = customer.LastName;
                // The names copied above only last when the customer has no address yet. Otherwise
                // the existing address replaces Item and keeps its own names.
                if (customer.MetaFieldsModel.Address == null)
                {
                    customer.MetaFieldsModel.Address = Item;
                }
                else
                {
                    Item = customer.MetaFieldsModel.Address;
                }
            }
        }
    }
}
