/*
 * Drives a customer picker list. Customers load from the customer repository with incremental
 * loading, and a debounced search narrows them by name or phone. The user picks, adds or edits a
 * customer through an AddNewCustomerViewModel dialog. Adding and editing share the same checks on
 * phone characters and first name. Adding also asks AppViewModel about the phone and searches for
 * an undeleted customer with the same email or phone before saving. After a save the whole list is
 * reloaded and the saved customer is reselected by CustomerId.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Common.Logging;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.ViewModels;
using Microsoft.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace cyleTec.ViewModels.CheckOut
{
    public class CustomerListViewModel : DataListViewModelBase<Customer, ICustomerRepository>
    {
        #region Properties
        /// <summary>
        /// Cached query definition, created on the first read of ViewQuery.
        /// </summary>
        private IQueryDefinition _viewQuery;
       

        /// <summary>
        /// Gets or sets the customer that was newly added.
        /// </summary>
        public Customer NewCustomer
        {
            get;
            set;
        }
       

        /// <summary>
        /// Get the AccountService.
        /// </summary>
        public IAccountService AccountService
        {
            // Resolved through GetService on every read rather than cached.
            get { return this.GetService<IAccountService>(); }
        }

        /// <summary>
        /// Get the query definition that defines the query for the customers list.
        /// </summary>
        protected override IQueryDefinition ViewQuery
        {
            get
            {
                // Built once; later reads return the same instance, so the list query stays fixed
                // for the view model's lifetime.
                if (_viewQuery == null)
                {
                    _viewQuery = new CustomerQueryDefinition();
                }

                return _viewQuery;
            }
        }

        /// <summary>
        /// Get the application view model.
        /// </summary>
        public AppViewModel AppViewModel
        {
            // Resolved from the global container on every access, so each of the several reads in
            // the add and edit callbacks goes through Resolve.
            get { return Container.Current.Resolve<AppViewModel>(); }
        }
        #endregion

        #region Constructors
        /// <summary>
        ///     Initializes a new instance of the <see cref="CustomerListViewModel" /> class.
        /// </summary>
        /// <remarks>
        ///     The constructor also initializes the <see cref="ViewModelBase.Title" /> of the ViewModel and
        ///     enables incremental loading which is used in user interface scenarios that display the list item one group at a
        ///     time.
        /// </remarks>
        public CustomerListViewModel()
        {
            this.Title = Resources.GetString("SelectCustomer");
            EnableIncrementalLoading = true;
            // When incremental loading is on, items are fetched 200 at a time.
            this.IncrementalLoadingSize = 200;

            // The cast yields null for any other repository type, and then only the view model's
            // own flag is set.
            LocalEntityRepository<Customer> repository = this.Repository as LocalEntityRepository<Customer>;

            if (repository != null)
            {
                repository.EnableIncrementalLoading = true;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// As an async void method, it returns as soon as the dialog is shown and nothing awaits
        /// it. All validation and saving happen in the dialog's callback.
        /// </summary>
        protected override async void ExecuteAdd(object parameter)
        {
            base.ExecuteAdd(parameter);
            
            this.DialogPresenter.Show<AddNewCustomerViewModel>(new DialogOptions(), async (dialogResult) =>
                {
                    // Any button other than OK leaves the list untouched.
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var viewModel = ((AddNewCustomerViewModel)dialogResult.ViewModel);

                        if (viewModel.Item != null)
                        {

                            bool canSave = true;
                            string errorMessage = "";

                            // The phone may contain only digits, parentheses, plus signs and
                            // hyphens. An empty phone passes because the field is optional. For
                            // example, "(021)555" passes but "(021) 555" fails on the space.
                            if (!string.IsNullOrEmpty(viewModel.Item.Phone) && !Regex.IsMatch(viewModel.Item.Phone, "^[()+0-9-]*$"))
                            {
                                canSave = false;
                                errorMessage = "Invalid phone number";
                            }

                            // A blank or whitespace-only first name blocks the save and appends
                            // the localized message plus " ,".
                            if (string.IsNullOrEmpty(viewModel.Item.FirstName) || string.IsNullOrWhiteSpace(viewModel.Item.FirstName))
                            {
                                canSave = false;
                                errorMessage += Resources.GetString("NameRequired") + " ,";
                            }

                            // Drops the last character, which removes the trailing comma when the
                            // name message was appended.
                            if (errorMessage.Length > 1)
                            {
                                errorMessage = errorMessage.Substring(0, errorMessage.Length - 1);
                            }

                            if (canSave && !string.IsNullOrEmpty(viewModel.Item.Phone))
                            {
                                // Phone existence is checked through AppViewModel when the input is
                                // valid and a phone is given. The dialog is marked to close before
                                // the lookup awaits, so a non-empty ErrorMessage in the reply is
                                // shown through MessagePresenter and blocks the save.
                                var request = new CheckExistingCustomerRequest() { PhoneNumber = viewModel.Item.Phone };
                                dialogResult.ShouldClose = true;
                                var response = await this.AppViewModel.CheckExistingCustomer(request);

                                // A null response, or one with no ErrorMessage, lets the save go
                                // on.
                                if (response != null && !string.IsNullOrEmpty(response.ErrorMessage))
                                {
                                    if (this.MessagePresenter != null)
                                    {
                                        this.MessagePresenter.Show(response.ErrorMessage);
                                    }

                                    return;
                                }
                            }

                            // canSave is true here only if both input checks passed; the phone
                            // lookup above returns early instead of clearing it.
                            if (canSave)
                            {
                                dialogResult.ShouldClose = true;
                                IAccount account = this.AccountService.GetAccount();

                                // Before anything is stored, the new customer gets a fresh id,
                                // active and undeleted flags, audit fields from the signed-in
                                // account and zero store credit, points and balance.
                                viewModel.Item.CustomerId = Guid.NewGuid();
                                viewModel.Item.IsActive = true;
                                viewModel.Item.IsDeleted = false;
                                viewModel.Item.CreatedBy = account.Username;
                                viewModel.Item.CreatedDate = DateTime.Now;
                                viewModel.Item.ModifiedBy = account.Username;
                                viewModel.Item.ModifiedDate = DateTime.Now;
                                viewModel.Item.StoreCredit = 0;
                                viewModel.Item.LoyaltyPoints = 0;
                                viewModel.Item.AccountBalance = 0;

                                // The address is carried inside the customer's MetaFieldsModel,
                                // stamped with the active user's name when there is one, and then
                                // Update is called with the item and "MetaFields".
                                if (viewModel.Address != null)
                                {

                                    if (AppViewModel.ActiveUser != null)
                                    {
                                        viewModel.Address.CreatedBy = AppViewModel.ActiveUser.FullName;
                                    }

                                    viewModel.Item.MetaFieldsModel.Address = viewModel.Address;
                                    viewModel.Item.MetaFieldsModel.Update(viewModel.Item, "MetaFields");
                                }

                                // A customer counts as already existing when it is not deleted and
                                // matches the email or either form of the phone. With neither
                                // email nor phone given, the search is skipped entirely.
                                if (!string.IsNullOrEmpty(viewModel.Item.Email) || !string.IsNullOrEmpty(viewModel.Item.Phone))
                                {
                                    SelectParameter selectParameter = new SelectParameter();

                                    CompositeFilterDescriptor compositeFilter = new CompositeFilterDescriptor();
                                    compositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;

                                    if (!string.IsNullOrEmpty(viewModel.Item.Email))
                                    {
                                        compositeFilter.FilterDescriptors.Add(new FilterDescriptor("Email", FilterOperator.IsEqualTo, viewModel.Item.Email));
                                    }

                                    if (!string.IsNullOrEmpty(viewModel.Item.Phone))
                                    {
                                        string phone = viewModel.Item.Phone;
                                        string localPhone = phone;
                                        string internationalPhone = phone;

                                        // Example: "0811" stays "0811" locally and becomes
                                        // "+62811" internationally. "62811" becomes "+62811" with
                                        // local "0811". "811" becomes "+811" while local stays
                                        // "811".
                                        if (phone.StartsWith("0"))
                                        {
                                            internationalPhone = "+62" + phone.Substring(1);
                                        }
                                        else
                                        {
                                            if (!phone.StartsWith("+"))
                                            {
                                                phone = "+" + phone;
                                                internationalPhone = phone;
                                            }

                                            if (phone.StartsWith("+62"))
                                            {
                                                localPhone = "0" + phone.Substring(3);
                                            }
                                        }

                                        // Both forms go into the OR group, so a stored number
                                        // written either way is found.
                                        compositeFilter.FilterDescriptors.Add(new FilterDescriptor("Phone", FilterOperator.IsEqualTo, localPhone));
                                        compositeFilter.FilterDescriptors.Add(new FilterDescriptor("Phone", FilterOperator.IsEqualTo, internationalPhone));
                                    }

                                    selectParameter.QueryDescriptor.FilterDescriptors.Add(compositeFilter);
                                    // The IsDeleted filter sits beside the OR group, so it applies
                                    // to every email or phone alternative.
                                    selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));

                                    var existing = await this.Repository.GetAllAsync(selectParameter);

                                    if (existing != null && existing.Items != null && existing.Items.Count > 0)
                                    {
                                        if (this.MessagePresenter != null)
                                        {
                                            this.MessagePresenter.Show("Customer already exist");
                                        }

                                        // Returning here saves nothing, and the dialog stays
                                        // marked to close because ShouldClose was set above.
                                        return;
                                    }
                                }

                                // The new customer is stored through the order transaction
                                // repository's SaveAll. The cast throws InvalidCastException if
                                // the container hands back another implementation.
                                var orderTransactionRepository = (OrderTransactionRepository)Container.Current.Resolve<IOrderTransactionRepository>();
                                var entities = new List<IEntity>() { viewModel.Item };
                                // LastSyncDate is stamped on the entity before it is saved.
                                viewModel.Item.EntityAspect.LastSyncDate = DateTime.Now;

                                await orderTransactionRepository.SaveAll(entities);

                                var repository = this.Repository;

                                // Attaches the saved entity to the customer repository's entity
                                // container when it has one; default(EntityConflictResolution) is
                                // the enum's zero value.
                                if (repository.EntityContainer != null)
                                {
                                    repository.EntityContainer.AttachEntity(viewModel.Item, default(EntityConflictResolution));
                                }

                                // The full list is reloaded rather than appended to, and the new
                                // customer is looked up in it by CustomerId. SelectedItem ends up
                                // null if the reload does not contain it.
                                var result = await this.Repository.GetAllAsync();
                                this.SourceItems = result.Items;

                                if (viewModel.Item != null)
                                    this.SelectedItem = SourceItems.Where(o => o.CustomerId == viewModel.Item.CustomerId).FirstOrDefault();

                                // NewCustomer is set before the Close notification is raised, so a
                                // handler of that notification can read it.
                                this.NewCustomer = viewModel.Item;
                                OnPropertyChanged("Close");
                            }
                            else
                            {
                                // Keeps the dialog open so the input can be corrected, and shows
                                // the message through the dialog's own toast presenter.
                                dialogResult.ShouldClose = false;

                                if (viewModel.ToastPresenter != null)
                                {
                                    viewModel.ToastPresenter.Show(errorMessage);
                                }
                            }

                        }
                    }
                });
        }

        /// <summary>
        /// Source behind the pending debounced search; Filter replaces it on every call.
        /// </summary>
        private CancellationTokenSource CancellationToken { get; set; }
        /// <summary>
        /// True only while Filter cancels the previous source, so that source's callback skips its
        /// search.
        /// </summary>
        private bool CancellationTokenCancelRequested { get; set; }
        /// <summary>
        /// Runs one search for non-deleted customers whose first name, last name or phone contains
        /// the query, up to 100 rows, and stores them in FilterItems. Any exception is swallowed,
        /// leaving FilterItems as it was.
        /// </summary>
        public async void FilterCore(string query)
        {
            try
            {

                // A fresh query definition is used here; this local shadows the cached _viewQuery
                // field.
                var _viewQuery = new CustomerQueryDefinition();

                SelectParameter parameter = new SelectParameter();

                parameter.QueryDescriptor = _viewQuery.GetQueryDescriptor();

                CompositeFilterDescriptor compositeFilter = new CompositeFilterDescriptor();
                compositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;

                compositeFilter.FilterDescriptors.Add(new FilterDescriptor("FirstName", FilterOperator.Contains, query));
                compositeFilter.FilterDescriptors.Add(new FilterDescriptor("LastName", FilterOperator.Contains, query));
                compositeFilter.FilterDescriptors.Add(new FilterDescriptor("Phone", FilterOperator.Contains, query));

                parameter.QueryDescriptor.FilterDescriptors.Add(compositeFilter);

                parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));

                parameter.QueryDescriptor.PageDescriptor.PageSize = 100;

                var result = await Repository.GetAllAsync(parameter);

                FilterItems = result.Items.ToList();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Debounces the search: each call cancels the pending source and starts a new one that
        /// times out after 500 ms. FilterCore runs only on that timeout, so typing "an" then "ana"
        /// within 500 ms searches only for "ana".
        /// </summary>
        public override void Filter(string query, string scope)
        {
            base.Filter(query, scope);

            if (CancellationToken != null)
            {
                CancellationTokenCancelRequested = true;
                // Cancel runs the registered callback synchronously while the flag is true, so the
                // superseded query is never searched.
                CancellationToken.Cancel();
                CancellationToken = null;
                CancellationTokenCancelRequested = false;
            }

            CancellationToken = new CancellationTokenSource(500);
            // The callback also fires when the 500 ms timer cancels the source, with the flag
            // false. Passing false means it is not posted to a captured synchronization context.
            CancellationToken.Token.Register(() =>
            {
                if (!CancellationTokenCancelRequested)
                    FilterCore(query);
            }, false);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Customers are synced through AppViewModel on every navigation here, before any
            // passed-in customer is selected.
            this.AppViewModel.SyncCustomer();
           
            // Navigation data that is a Customer becomes the selection; any other data is ignored.
            if (parameter.Data != null && parameter.Data is Customer)
            {
                Customer c = parameter.Data as Customer;
                SelectedItem = c;
            }
        }

        /// <summary>
        ///     Executes the <see cref="DataViewModelBase{TEntity,TRepository}.SelectCommand" /> command.
        /// </summary>
        /// <param name="parameter">The <see cref="Customer" /> to select.</param>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            // A parameter that is not a Customer clears the selection before the Close
            // notification is raised.
            SelectedItem = parameter as Customer;
            OnPropertyChanged("Close");


        }

        /// <summary>
        /// Determines whether the customer can be edited.
        /// </summary>
        /// <param name="parameter">A <see cref="EditingParameter" /> containing the <see cref="Customer" /> to edit.</param>
        /// <returns>Returns true if the item can be edited else returns false.</returns>
        protected override bool CanExecuteEdit(object parameter)
        {
            // Editing is allowed for any parameter, including null.
            return true;
        }

        /// <summary>
        ///     Executes the <see cref="ViewModelBase.EditCommand" /> command.
        /// </summary>
        /// <param name="parameter">A <see cref="EditingParameter" /> containing the <see cref="Customer" /> to edit.</param>
        protected override void ExecuteEdit(object parameter)
        {
            base.ExecuteEdit(parameter);

        }

        /// <summary>
        ///     Executes the <see cref="ViewModelBase.EditActionCommand" /> command.
        /// </summary>
        /// <param name="parameter">A <see cref="EditingParameter" /> containing the <see cref="Customer" /> to edit.</param>
        protected override void ExecuteEditAction(object parameter)
        {
            base.ExecuteEditAction(parameter);

            var editingParameter = parameter as EditingParameter;
            if (editingParameter != null)
            {
                var item = editingParameter.Item as Customer;

                // The dialog opens with the customer being edited as its navigation parameter.
                this.DialogPresenter.Show<AddNewCustomerViewModel>(new NavigationParameter(item), new DialogOptions(), async (dialogResult) =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var viewModel = ((AddNewCustomerViewModel)dialogResult.ViewModel);

                        if (viewModel.Item != null)
                        {

                            bool canSave = true;
                            string errorMessage = "";

                            // Same phone-character and first-name checks as when adding, with the
                            // same message trimming.
                            if (!string.IsNullOrEmpty(viewModel.Item.Phone) && !Regex.IsMatch(viewModel.Item.Phone, "^[()+0-9-]*$"))
                            {
                                canSave = false;
                                errorMessage = "Invalid phone number";
                            }

                            if (string.IsNullOrEmpty(viewModel.Item.FirstName) || string.IsNullOrWhiteSpace(viewModel.Item.FirstName))
                            {
                                canSave = false;
                                errorMessage += Resources.GetString("NameRequired") + " ,";
                            }

                            if (errorMessage.Length > 1)
                            {
                                errorMessage = errorMessage.Substring(0, errorMessage.Length - 1);
                            }

                            // Unlike adding, editing runs neither the phone lookup nor the
                            // duplicate search.
                            if (canSave)
                            {
                                dialogResult.ShouldClose = true;
                                this.AccountService.GetAccount();

                                if (viewModel.Address != null)
                                {
                                    if (AppViewModel.ActiveUser != null)
                                    {
                                        viewModel.Address.CreatedBy = AppViewModel.ActiveUser.FullName;
                                    }

                                    viewModel.Item.MetaFieldsModel.Address = viewModel.Address;
                                    viewModel.Item.MetaFieldsModel.Update(viewModel.Item, "MetaFields");
                                }

                                // Saves the repository's pending changes, then reloads the full
                                // list and reselects the edited customer by CustomerId.
                                await this.Repository.SaveChangesAsync();
                                var result = await this.Repository.GetAllAsync();
                                this.SourceItems = result.Items;

                                if (viewModel.Item != null)
                                    this.SelectedItem = SourceItems.Where(o => o.CustomerId == viewModel.Item.CustomerId).FirstOrDefault();

                                
                            }
                            else
                            {
                                // On invalid input the dialog stays open and the message is shown
                                // through the dialog's MessagePresenter.
                                dialogResult.ShouldClose = false;
                                viewModel.MessagePresenter.Show(errorMessage);
                            }

                        }
                    }
                   
                });
            }
        }

        #endregion
    }
}
