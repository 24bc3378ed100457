/*
 * Lets the user add a new customer or edit one and attach it to the form's Item. The two commands
 * open the same AddNewCustomerViewModel dialog and differ only in the title and in calling Insert
 * or Update. Each runs only when the dialog closes with OK. It then takes the dialog's Item as the
 * customer, writes it through the repository, marks the current order from the container's
 * OrderViewModel as IsNewCustomer when an order exists, and awaits the save.
 */
using System;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using cyleTec.ModelServices;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Logging;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix.Input;
using cyleTec.Models.FormsModel;
using Intersoft.Fensalix.Services.Auth;
using Intersoft.Fensalix.Data.ComponentModel;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public class AddCustomerViewModel : EditorViewModelBase<AddCustomerFormModel>
    {
        public AddCustomerViewModel()
        {
            Item = new AddCustomerFormModel();
            AddNewCustomerCommand = new DelegateCommand(ExecuteAddNewCustomer);
            EditExistingCustomerCommand = new DelegateCommand(ExecuteEditExistingCustomer);
        }

        public DelegateCommand AddNewCustomerCommand { get; set; }
        public DelegateCommand EditExistingCustomerCommand { get; set; }

        /// <summary>
        /// Every read asks the container again. When ICustomerRepository is not registered, each
        /// read builds a new CustomerRepository with a null argument. Insert or Update and
        /// SaveChangesAsync are separate reads of this property.
        /// </summary>
        ICustomerRepository CustomerRepository
        {
            get
            {
                if (Container.Current.CanResolve<ICustomerRepository>())
                {
                    return Container.Current.Resolve<ICustomerRepository>();
                }
                return new CustomerRepository(null);
            }
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(AddCustomerFormMetadata);
            }
        }

        /// <summary>
        /// Resolved from the container on every read rather than held, so it reflects whatever
        /// OrderViewModel the container returns at the time of the dialog callback.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        public void ExecuteAddNewCustomer(object parameter)
        {
            DialogPresenter.Show<AddNewCustomerViewModel>(new DialogOptions(Resources.GetString("AddNewCustomer")), async delegate(DialogResult dialogResult)
            {
                // Any button other than Ok leaves Item.Customer and the repository untouched.
                if (dialogResult.Button == Intersoft.Fensalix.DialogButton.Ok)
                {
                    var addNewCustomerViewModel = ((AddNewCustomerViewModel)dialogResult.ViewModel);
                    // Item.Customer is replaced by the dialog's object itself, so later edits to
                    // it show up in both places.
                    Item.Customer = addNewCustomerViewModel.Item;
                    CustomerRepository.Insert(Item.Customer);
                    // With no current order, the customer is still stored; only the flag is
                    // skipped.
                    if (OrderViewModel.Order != null)
                    {
                        OrderViewModel.Order.IsNewCustomer = true;
                    }
                    // Awaited last, after the insert and the order flag, so the flag is already
                    // set when the save starts.
                    await CustomerRepository.SaveChangesAsync();
                }
            });
        }

        public void ExecuteEditExistingCustomer(object parameter)
        {
            DialogPresenter.Show<AddNewCustomerViewModel>(new DialogOptions(Resources.GetString("EditCustomer")), async delegate(DialogResult dialogResult)
            {
                if (dialogResult.Button == Intersoft.Fensalix.DialogButton.Ok)
                {
                    var editExistingCustomerViewModel = (AddNewCustomerViewModel)dialogResult.ViewModel;
                    Item.Customer = editExistingCustomerViewModel.Item;
                    // The edit path sets IsNewCustomer to true as well, exactly like the add path.
                    CustomerRepository.Update(Item.Customer);
                    if (OrderViewModel.Order != null)
                    {
                        OrderViewModel.Order.IsNewCustomer = true;
                    }
                    await CustomerRepository.SaveChangesAsync();
                }
            });
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }
    }
}
