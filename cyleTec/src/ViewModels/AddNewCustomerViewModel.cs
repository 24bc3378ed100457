/*
 * Edits a Customer record, either starting blank or filled from whatever Navigated receives. The
 * constructor sets up a blank customer with male sex and IdEditable true. Navigated then replaces
 * Item based on the data type. An existing Customer keeps the id editable and switches the title
 * to edit mode. A GetCustomerResponse2 is copied field by field, and a string becomes the id of a
 * fresh customer; both of these set IdEditable false. AddAddressCommand opens an address dialog on
 * the current Item and writes the accepted address into both Address and
 * Item.MetaFieldsModel.Address.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Text;

namespace cyleTec.ViewModels
{
    public class AddNewCustomerViewModel : EditorViewModelBase<Customer>
    {
        /// <summary>
        /// Backing field for IdEditable; the constructor sets it true and Navigated turns it false
        /// only for response or string data.
        /// </summary>
        bool _idEditable;

        public AddNewCustomerViewModel()
        {
            Title = Resources.GetString("AddNewCustomer");
            Item = new Customer();
            // This default is lost when Navigated receives a Customer, since the whole Item is
            // replaced.
            Item.Sex = SexListViewModel.Male;
            AddAddressCommand = new DelegateCommand(ExecuteAddAddress);
            IdEditable = true;
        }

        public bool IdEditable
        {
            get { return _idEditable; }
            set
            {
                // Notification fires only on a real change, so assigning the same value again
                // refreshes no bindings.
                if (_idEditable != value)
                {
                    _idEditable = value;
                    OnPropertyChanged("IdEditable");
                }
            }
        }

        public IAccountService AccountService
        {
            get { return GetService<IAccountService>(); }
        }


        public override Type FormMetadataType
        {
            get { return typeof(Models.AddNewCustomerFormMetadata); }
        }

        public DelegateCommand AddAddressCommand { get; set; }

        public cyleTec.DomainModels.Commerce.AddressModel Address { get; set; }


        /// <summary>
        /// The current Item is handed to the dialog. A cancelled dialog or a null result Item
        /// leaves both address references unchanged.
        /// </summary>
        public void ExecuteAddAddress(object parameter)
        {
            DialogPresenter.Show<AddCustomerAddressViewModel>(new NavigationParameter(Item), new DialogOptions("Input Address"), result =>
            {
                if (result.Button == DialogButton.OK)
                {
                    var viewModel = (AddCustomerAddressViewModel)result.ViewModel;
                    if (viewModel.Item != null)
                    {
                        if (string.IsNullOrEmpty(viewModel.Item.Address1))
                        {
                            viewModel.MessagePresenter.Show("Please input the address");
                            // Setting ShouldClose false with an empty Address1 keeps the dialog
                            // open so the user can correct the input.
                            result.ShouldClose = false;
                            return;
                        }
                        // Address and the customer's meta field end up referring to the same
                        // AddressModel instance returned by the dialog.
                        Address = viewModel.Item;

                        Item.MetaFieldsModel.Address = viewModel.Item;
                    }
                }
            });
        }

        protected override void ExecuteSave(object parameter)
        {
            // Adds nothing to the base save.
            base.ExecuteSave(parameter);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data != null)
            {
                // Cases are tried in the order Customer, response, string; any other data type
                // leaves the constructor's blank customer in place.
                if (parameter.Data is Customer)
                {
                    var entity = parameter.Data as Customer;
                    Item = entity;


                    // IdEditable stays true in this branch, unlike the other two.
                    Title = Resources.GetString("EditCustomer");
                }
                else if (parameter.Data is GetCustomerResponse2)
                {
                    var customerResponse = parameter.Data as GetCustomerResponse2;
                    var item = new Customer();
                    item.Id = customerResponse.CustomerId;
                    item.FirstName = customerResponse.FirstName;
                    item.LastName = customerResponse.LastName;
                    item.Email = customerResponse.Email;
                    item.Phone = customerResponse.Phone;
                    item.Sex = customerResponse.Gender;
                    item.DateOfBirth = customerResponse.BirthdateDateTime;
                    Item = item;

                    // A newly built Customer may have no AddressModel, so one is created before
                    // the response's single address string goes into Address1.
                    if (Item.MetaFieldsModel.Address == null)
                    {
                        Item.MetaFieldsModel.Address = new AddressModel();
                    }
                    Item.MetaFieldsModel.Address.Address1 = customerResponse.Address;

                    IdEditable = false;
                }
                else if(parameter.Data is string)
                {
                    // Only the id and the default sex are set; every other field keeps the new
                    // Customer's defaults.
                    var id = parameter.Data as string;
                    this.Item = new Customer();
                    this.Item.Id = id;
                    this.Item.Sex = SexListViewModel.Male;
                    IdEditable = false;
                }
            }
        }
    }
}
