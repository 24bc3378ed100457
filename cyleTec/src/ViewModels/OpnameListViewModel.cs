/*
 * Loads the active outlet's counting sessions from the stock-count repository, tints each one by
 * its status and binds the list to the view. On navigation it restores the last user when none is
 * active, then calls LoadData. A pull-to-refresh runs ExecuteRefresh and then RefreshData, which
 * sets IsDataLoading around the same LoadData. IsLoading makes concurrent loads return at once.
 * Selecting a session opens its item list, and the create command opens the add screen only when
 * the stock-opname add-on is enabled.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Input;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using cyleTec.ModelServices;
using cyleTec.Services;
using cyleTec.Utility;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
	/// <summary>
	/// Lists the outlet's counting sessions, colouring each status, and opens a session's items on
	/// selection.
	/// </summary>
	public class OpnameListViewModel : ListViewModelBase<OpnameParameter>, ISupportRefresh
    {
        public OpnameListViewModel()
        {
            this.Title = "Session";
            this.SelectedCommand = new DelegateCommand(this.ExecuteSelect);
            // Registers this list as the drawer's centre view so that selection can navigate
            // through the drawer's navigation service.
            this.AppViewModel.DrawerCenterViewModel = this;

            NoItemText = "There are no session";
            // Create goes through ExecuteAdd, which checks the add-on before any navigation.
            this.CreateCommand = new DelegateCommand(this.ExecuteAdd);
            this.CreateText = "CREATE SESSION";
            this.EnableRefresh = true;
        }

        public AppViewModel AppViewModel
        {
            get
            {
                // Each read resolves the view model again from the container, so every member of
                // this class works with whatever instance the container returns.
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        #region Repositories

        /// <summary>
        /// The container registration is used when it exists; otherwise each read builds a new
        /// repository. LoadData reads this once per load.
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

        public DelegateCommand CreateCommand
        {
            get;
            set;
        }

        #region Properties

        private bool _createLayoutVisible;

        /// <summary>
        /// This is true when a load returns an empty list, so the view can show the create prompt
        /// instead of the list.
        /// </summary>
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

        private string _createText;

        public string CreateText
        {
            get
            {
                return this._createText;
            }
            set
            {
                if (this._createText != value)
                {
                    this._createText = value;
                    OnPropertyChanged("CreateText");
                }
            }
        }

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

        private bool _isDataLoading;

        /// <summary>
        /// This flag is set only by RefreshData and is separate from the IsLoading reentry guard.
        /// </summary>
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
        /// This is a plain flag without change notification. It only guards LoadData against
        /// overlapping runs.
        /// </summary>
        public bool IsLoading
        {
            get;
            set;
        }

        public IAppEcosystemService AppEcosystemService
        {
            get
            {
                // The service is looked up on every access. ExecuteAdd reads it once per tap.
                return ServiceProvider.GetService<IAppEcosystemService>();
            }
        }

        public override async void Navigated(NavigatedParameter parameter)
		{
            // Navigating back here registers this list again as the drawer's centre view, so
            // ExecuteSelect navigates through this screen's host.
            this.AppViewModel.DrawerCenterViewModel = this; 
            // Restores the user first so that outlet settings are available before LoadData reads
            // them.
            if (this.AppViewModel.ActiveUser == null)
            {
				await this.AppViewModel.RestoreLastActiveUser();
            }

			await this.LoadData();
		}

		/// <summary>
		/// A call made while another load is running returns at once without fetching. The running
		/// load then hides the loader and clears IsLoading.
		/// </summary>
		public async System.Threading.Tasks.Task LoadData()
		{
            if (IsLoading)
            {
                return;
            }
			IsLoading = true;

			// The blocking style stops taps on the list while the request is running.
			if (base.ActivityPresenter != null)
				base.ActivityPresenter.Show("Loading...", ActivityStyle.DefaultWithBlockedInteractions);

            OpnameRequest request = new OpnameRequest();

			try
			{
                // A missing or malformed outlet id fails the load like any other error below, so
                // the loader is hidden and IsLoading cleared.
                request.OutletId = Guid.Parse(AppViewModel.CommerceAppSettings.OutletId);
				// The result is cast to List. Any other collection type throws here, and the catch
				// below handles it like a network error.
				List<OpnameParameter> opnames =
				 (List<OpnameParameter>)await StockOpnameRepository.GetOpnames(request);

				// A null result leaves Items and CreateLayoutVisible as they were before the load.
				if (opnames != null)
				{
                    foreach (var opname in opnames)
					{
						// A status outside the four known values leaves StatusStyle unset, so the
						// default style is used; a null status throws.
						StyleAttributes stat = new StyleAttributes();
						if (opname.Status.Equals("pending") || opname.Status.Equals("submitted"))
						{
							// Pending and submitted share grey; rejected is red and approved is
							// green.
							stat.ForegroundColor = Color.FromHex("#FF757575");
							opname.StatusStyle = stat;
						}
						if (opname.Status.Equals("rejected"))
						{
							stat.ForegroundColor = Color.FromHex("#FFF44336");
							opname.StatusStyle = stat;
						}
						if (opname.Status.Equals("approved"))
						{
							stat.ForegroundColor = Color.FromHex("#FF4CAF50");
							opname.StatusStyle = stat;
						}

					}

					// SourceItems and Items point to the same list. The view sees it through the
					// explicit Items notification.
					SourceItems = opnames;
					Items = SourceItems;
					OnPropertyChanged("Items");

					// For example, three sessions hide the create layout and zero sessions show
					// it. The extra notification is raised even when the setter saw no change.
					if (SourceItems != null && SourceItems.Count > 0)
					{
						this.CreateLayoutVisible = false;
						this.OnPropertyChanged("CreateLayoutVisible");
					}
					else
					{
						this.CreateLayoutVisible = true;
						this.OnPropertyChanged("CreateLayoutVisible");
					}
				}
			}
			catch (Exception ex)
			{
                // On failure the source is emptied, but Items keeps the previous list until the
                // next successful load.
                this.SourceItems = new List<OpnameParameter>();
				if (this.ToastPresenter != null)
					this.ToastPresenter.Show("Unable to load data. Please check your Internet connection.");
			}

		    // The loader is hidden and IsLoading is cleared after both a successful load and a
		    // caught failure, so the next load can start.
		    ActivityPresenter.Hide();
            IsLoading = false;
		}

        /// <summary>
        /// The base selection handling runs first. The selected session then becomes the navigation
        /// Data, which OpnameProductListViewModel.Navigated casts to OpnameParameter to read its
        /// id, status and name.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
		{
			base.ExecuteSelect(parameter);

            // Navigation goes through the drawer centre view's service, which Navigated has set to
            // this instance.
            this.AppViewModel.DrawerCenterViewModel.NavigationService.Navigate<OpnameProductListViewModel>(new NavigationParameter()
                {
                  NavigationMode= NavigationMode.New,
                  Data = parameter  
                });
		}

        public void ExecuteAdd(object parameter)
		{
			// Creating a session requires the "stock-opname" add-on to be enabled for the
			// subscription.
			bool allow= AppEcosystemService.IsEnable("stock-opname");
			if(allow)
			{
				NavigationService.Navigate<OpnameAddViewModel>();
			}
			else
			{
				// When the add-on is off, only the message is shown and the user stays on this
				// list.
				MessagePresenter.Show("This app requires Stock Control add-on installed in your subscription. Please activate the add-on in cyleTec web portal and relaunch this app.");
			}
        }
		
		/// <summary>
		/// IsDataLoading is true while LoadData is awaited. If a load is already running, LoadData
		/// returns at once and the indicator clears immediately.
		/// </summary>
		public async void RefreshData()
		{
			IsDataLoading = true;
			await this.LoadData();
			IsDataLoading = false;
		}

		/// <summary>
		/// RefreshData is async void and is not awaited, so this method returns before the data has
		/// loaded.
		/// </summary>
		protected override void ExecuteRefresh(object parameter)
		{
			base.ExecuteRefresh(parameter);

			this.RefreshData();
		}
    }
}
