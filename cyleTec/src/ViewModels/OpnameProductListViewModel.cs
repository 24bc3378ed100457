/*
 * Shows the counted items of one stock-count session and drives its edit and submit flow.
 * Navigated receives the session, records its id and status, loads items through the REST
 * repository and enables submit only for pending sessions. LoadData derives each item's final
 * stock and display flags before publishing the list. Selection, add and submit act only while the
 * status is pending. The status string read on navigation is the shared state every command
 * checks, and ExecuteSubmit changes the session object held in OpnameParameter, which is also
 * handed to the details dialog.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using cyleTec.ModelServices;
using cyleTec.Services;
using cyleTec.Utility;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public class OpnameProductListViewModel : ListViewModelBase<OpnameItemParameter>, ISupportRefresh
    {
        /// <summary>
        /// Commands are wired before any data arrives; Navigated must run before they are used,
        /// since each reads StockOpnameStatus.
        /// </summary>
        public OpnameProductListViewModel()
        {
            AddCommand = new DelegateCommand(ExecuteAdd);
            DetailCommand = new DelegateCommand(ExecuteDetail);
            SubmitCommand = new DelegateCommand(ExecuteSubmit);
            NoItemText = "There are no item";
            this.EnableRefresh = true;
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        #region Repositories

        /// <summary>
        /// Uses the container registration when one exists and otherwise builds a repository
        /// directly, so the list still works without registration; the container is queried on
        /// every access.
        /// </summary>
        private IStockOpnameRepository1 StockOpnameRepository
        {
            get
            {
                if (Container.Current.CanResolve<IStockOpnameRepository1>())
                {
                    return Container.Current.Resolve<IStockOpnameRepository1>();
                }
                return new StockOpnameRepository1();
            }
        }
        
        #endregion
        
        #region Commands

        public DelegateCommand AddCommand
        {
            get;
            set;
        }

        public DelegateCommand DetailCommand
        {
            get;
            set;
        }

        /// <summary>
        /// True after a load returns an empty list and false when it returns items; LoadData sets
        /// it.
        /// </summary>
        private bool _createLayoutVisible;

        public bool CreateLayoutVisible
        {
            get
            {
                return this._createLayoutVisible;
            }
            set
            {
                if (this._createLayoutVisible != value)
                {
                    this._createLayoutVisible = value;
                    OnPropertyChanged("CreateLayoutVisible");
                }
            }
        }
        
        #endregion
        
        #region Properties

        private string _noItemText;

        public string NoItemText
        {
            get
            {
                return this._noItemText;
            }
            set
            {
                if (this._noItemText != value)
                {
                    this._noItemText = value;
                    OnPropertyChanged("NoItemText");
                }
            }
        }

		/// <summary>
		/// Taken from the session on navigation and sent as the filter for item loading and as the
		/// data for the add screen.
		/// </summary>
		public Guid StockOpnameId { get; set; }

		/// <summary>
		/// Navigation, loading, selection, add and submit all compare this against the exact
		/// lowercase string pending.
		/// </summary>
		public string StockOpnameStatus { get; set; }
        private bool _enableIncrementalRefresh;

        public bool EnableIncrementalRefresh
        {
            get
            {
                return this._enableIncrementalRefresh;
            }
            set
            {
                if (this._enableIncrementalRefresh != value)
                {
                    this._enableIncrementalRefresh = value;
                    OnPropertyChanged("EnableIncrementalRefresh");
                }
            }
        }

        private bool _enableRefresh;

        public bool EnableRefresh
        {
            get
            {
                return this._enableRefresh;
            }
            set
            {
                if (this._enableRefresh != value)
                {
                    this._enableRefresh = value;
                    OnPropertyChanged("EnableRefresh");
                }
            }
        }

        /// <summary>
        /// Raised only by RefreshData, around a reload, separately from the IsLoading guard.
        /// </summary>
        private bool _isDataLoading;

        public bool IsDataLoading
        {
            get
            {
                return this._isDataLoading;
            }
            set
            {
                if (this._isDataLoading != value)
                {
                    this._isDataLoading = value;
                    OnPropertyChanged("IsDataLoading");
                }
            }
        }
        
        #endregion

        /// <summary>
        /// Re-entrancy guard for LoadData; it is a plain auto property, so setting it raises no
        /// change notification.
        /// </summary>
        public bool IsLoading
        {
            get;
            set;
        }

        public OpnameParameter OpnameParameter
        {
            get;
            set;
        }

		/// <summary>
		/// Expects parameter.Data to be the OpnameParameter of the selected session; the cast
		/// throws for any other type.
		/// </summary>
		public override async void Navigated(NavigatedParameter parameter)
		{
            OpnameParameter opname = (OpnameParameter)parameter.Data;
            var stockOpnameId = opname.StockOpnameId;
            StockOpnameStatus = opname.Status;
            base.Title = opname.Name;

			StockOpnameId = stockOpnameId;
            this.OpnameParameter = opname;

            // Items load before CanExecuteSubmit is set, so submit stays disabled until the first
            // load has finished.
            await this.LoadData();

            if (StockOpnameStatus.Equals("pending"))
            {
                this.CanExecuteSubmit = true;
            }
            else
            {
                this.CanExecuteSubmit = false;
            }
		}

		public async System.Threading.Tasks.Task LoadData()
		{
            // A call made while a load is in progress returns at once without loading again.
            if (IsLoading)
            {
                return;
            }
			IsLoading = true;

			OpnameRequest request = new OpnameRequest();
			request.StockOpnameId = StockOpnameId;

			if (base.ActivityPresenter != null)
				base.ActivityPresenter.Show("Loading...", ActivityStyle.DefaultWithBlockedInteractions);

			try
			{
				// A failure from the repository jumps to the catch below, which shows a toast and
				// leaves the current items unchanged.
				List<OpnameItemParameter> items =
				(List<OpnameItemParameter>)await StockOpnameRepository.GetOpnameItems(request);
				
                if (items != null)
				{
					foreach (var item in items)
					{
                        // FinalStock is counted stock minus wasted stock, with missing waste
                        // treated as zero; for example, counted 10 and wasted 2 give 8.
                        if(item.WastedStock == null)
                        {
                            item.FinalStock = item.CountedStock - 0;
                        }
                        else
                        {
                            item.FinalStock = item.CountedStock - Convert.ToDouble(item.WastedStock);
                        }
                        
						// Pending items stay editable with neither marker. Submitted items get a
						// checkmark when final stock equals expected stock and a warning
						// otherwise, so with expected 8 the example above is checked.
						if (StockOpnameStatus.Equals("pending"))
                        {
                            item.Edit = true;
                            item.Warning = false;
                            item.Checklis = false;
                        }
						else
                        {
                            item.Edit = false;
                            if (item.FinalStock == item.ExpectedStock)
                            {
                                item.Warning = false;
                                item.Checklis = true;
                            }
                            else
                            {
                                item.Warning = true;
                                item.Checklis = false;
                            }
                        }
                        // Items with waste show the waste layout and get the note Wasted if they
                        // have none. Null or zero hides it, and a negative value matches neither
                        // branch, leaving the flag as received.
                        if (item.WastedStock > 0)
						{
							item.WastedStockLayout = true;
                            if(string.IsNullOrEmpty(item.Notes))
                            {
                                item.Notes = "Wasted";
                            }
						}
						else if (item.WastedStock == null | item.WastedStock == 0)
						{
							item.WastedStockLayout = false;
						}
                    }
                }

                if (items != null)
                {
                    ActivityPresenter.Hide();
                    // SourceItems and Items point at the same list, so the displayed list is the
                    // full loaded set.
                    SourceItems = items;
                    Items = SourceItems;
                }

				// A null result counts as empty here, so the create layout is shown and the
				// previous items remain.
				if (items != null && items.Count > 0)
				{
					this.CreateLayoutVisible = false;
                    OnPropertyChanged("CreateLayoutVisible");
				}
				else
				{
					this.CreateLayoutVisible = true;
					this.OnPropertyChanged("CreateLayoutVisible");	
				}
			}
			catch (Exception ex)
			{
				if (this.ToastPresenter != null)
					this.ToastPresenter.Show("Unable to load data. Please check your Internet connection.");
			}

		    // Runs after both success and failure, releasing the guard so the next refresh can
		    // load.
		    ActivityPresenter.Hide();
            IsLoading = false;
		}

        protected override void ExecuteSelect(object parameter)
		{
            // Selecting an item opens the edit screen only for pending sessions; for other
            // statuses the tap does nothing.
            if (StockOpnameStatus.Equals("pending"))
            {
                NavigationService.Navigate<OpnameProductEditViewModel>(new NavigationParameter()
                {
                    NavigationMode = NavigationMode.New,
                    Data = parameter
                });
            }
		}

        public async void ExecuteAdd(object parameter)
		{
            if(StockOpnameStatus.Equals("pending"))
            {
                // The add screen receives only the session id, not the session object.
                NavigationService.Navigate<OpnameProductAddViewModel>(new NavigationParameter()
                {
                    NavigationMode = NavigationMode.New,
                    Data = StockOpnameId
                });
            }
            else
            {
                MessagePresenter.Show("Opname was submitted");
            }
        }
		
		/// <summary>
		/// Wraps LoadData with IsDataLoading for pull-to-refresh; because it is async void,
		/// ExecuteRefresh does not await its completion.
		/// </summary>
		public async void RefreshData()
		{
			IsDataLoading = true;
			await this.LoadData();
			IsDataLoading = false;
		}

		protected override void ExecuteRefresh(object parameter)
		{
			base.ExecuteRefresh(parameter);

			this.RefreshData();
		}

		public async void ExecuteDetail(object parameter)
		{
            // Opens the session details as a dialog with a single Close button, passing the
            // current OpnameParameter.
            await DialogPresenter.ShowAsync<OpnameDetailsViewModel>(new NavigationParameter(OpnameParameter), new DialogOptions()
			{
                Buttons = DialogButton.Close,
                NegativeButtonText = "Close"     
			});
        }

        protected async void ExecuteSubmit(object parameter)
        {
            // Submission needs a pending session and a Yes answer; otherwise nothing is sent.
            if (StockOpnameStatus.Equals("pending"))
            {
                string yes = this.Resources.GetString("Yes");
                string no = this.Resources.GetString("No");
                var actions = new[] { yes, no };

                MessagePresenter.Show("Are you sure want to submit? You cant edit the opname after submit", "Confirmation", actions, async resultIndex =>
                {
                    // The answer is matched by the localized Yes text, so the chosen index maps
                    // back through the actions array.
                    if (actions[resultIndex] == yes)
                    {
                        // Status and submit date are set on the shared parameter before the
                        // request, and restored if the update fails.
                        var previousStatus = OpnameParameter.Status;
                        var previousSubmitDate = OpnameParameter.SubmitDate;
                        OpnameParameter.Status = "submitted";
                        OpnameParameter.SubmitDate = System.DateTime.Now;

                        bool updated = false;
                        try
                        {
                            updated = await StockOpnameRepository.UpdateOpname(OpnameParameter);
                        }
                        catch (Exception)
                        {
                            updated = false;
                        }

                        if (updated)
                        {
                            if (this.ToastPresenter != null)
                                this.ToastPresenter.Show("Stock session successfully submited");

                            // A change notification named Close is raised instead of a property
                            // value, leaving the screen's reaction to whatever observes it.
                            OnPropertyChanged("Close");
                        }
                        else
                        {
                            OpnameParameter.Status = previousStatus;
                            OpnameParameter.SubmitDate = previousSubmitDate;
                            if (this.ToastPresenter != null)
                                this.ToastPresenter.Show("Unable to submit stock session. Please check your Internet connection.");
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Backing field for CanExecuteSubmit, set only in Navigated from the session status.
        /// </summary>
        private bool _executeSubmit;
        public bool CanExecuteSubmit
        {
            get
            {
                return this._executeSubmit;
            }
            set
            {
                if (this._executeSubmit != value)
                {
                    this._executeSubmit = value;
                    OnPropertyChanged("CanExecuteSubmit");
                }
            }
        }

        public DelegateCommand SubmitCommand
        {
            get;
            set;
        }

    }
}
