/*
 * Backs the form that creates a stock opname group. ExecuteAdd needs only Name, which it sends to
 * the repository with a newly generated group id and the outlet from the app settings. On success
 * the view closes with NavigationResult(true) so an awaiting caller can tell a group was made.
 * Navigated also starts LoadData, which fills OpnameGroupList with the outlet's existing groups.
 */
using System;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Logging;
using System.Threading.Tasks;
using System.Collections.Generic;
using cyleTec.ModelServices;
using IStockOpnameRepository = cyleTec.ModelServices.IStockOpnameRepository1;
using StockOpnameRepository = cyleTec.ModelServices.StockOpnameRepository1;

namespace cyleTec.ViewModels
{
    public class OpnameGroupAddViewModel : ViewModelBase
    {

        #region Fields

        private List<DomainModels.Commerce.StockOpnameGroup> _opnameGroupList;
        private String _createDate;
        private String _time;
        private String _name;

        public OpnameGroupAddViewModel()
        {
            this.Title = "Add Group Session";
            this.AddButton = new DelegateCommand(ExecuteAdd);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the AppViewModel instance used by the application.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        /// <summary>
        /// Resolved again on each access, with a new StockOpnameRepository1 built whenever the
        /// container has no IStockOpnameRepository1 registered.
        /// </summary>
        private IStockOpnameRepository StockOpnameRepository
        {
            get
            {
                if (Container.Current.CanResolve<IStockOpnameRepository>())
                {
                    return Container.Current.Resolve<IStockOpnameRepository>();
                }

                return new StockOpnameRepository();
            }
        }

        /// <summary>
        /// Plain auto-property, so the assignment in LoadData raises no PropertyChanged.
        /// </summary>
        public List<StockOpnameGroup> OpnameGroupList { get; set; }


        public Intersoft.Fensalix.Input.DelegateCommand AddButton { get; set; }

        public String CreateDate
        {
            get { return _createDate; }
            set
            {
                if (_createDate != value)
                {
                    _createDate = value;
                    this.OnPropertyChanged("CreateDate");
                }
            }
        }

        public String Time
        {
            get { return _time; }
            set
            {
                if (_time != value)
                {
                    _time = value;
                    this.OnPropertyChanged("Time");
                }
            }
        }

        public String Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        #endregion

        public async Task LoadData()
        {
            OpnameRequest opnameRequest = new OpnameRequest();
            // Guid.Parse runs before the try, so a missing or malformed outlet id throws out of
            // LoadData; only failures of the repository call are swallowed.
            opnameRequest.OutletId = Guid.Parse(this.AppViewModel.CommerceAppSettings.OutletId);

            try
            {
                this.OpnameGroupList = await this.StockOpnameRepository.GetOpnameGroups(opnameRequest);
            }
            catch (Exception ex)
            {
            }
        }
       
        public async override void Navigated(NavigatedParameter parameter)
        {
            // LoadData is not awaited, so navigation finishes before the groups arrive, and any
            // exception stays in the returned Task.
            LoadData();
        }

        public async void ExecuteAdd(object parameter)
        {
            // Only Name is checked, and CreateDate and Time are not sent with the group.
            if (!String.IsNullOrEmpty(Name))
            {
                try
                {

                    OpnameParameter opname = new OpnameParameter();
                    opname.Name = Name;
                    // The new group's id is generated here and carried in the StockOpnameGroupId
                    // field of an OpnameParameter, the same type used for sessions.
                    opname.StockOpnameGroupId = Guid.NewGuid();
                    opname.OutletId = Guid.Parse(this.AppViewModel.CommerceAppSettings.OutletId);
                    if (await this.StockOpnameRepository.AddOpnameGroup(opname))
                    {
                        // Closing with a true NavigationResult reports success to an awaiting
                        // caller. A false result or an exception shows the connectivity message
                        // and keeps the form open.
                        this.NavigationService.Close(new NavigationResult(true));
                    }
                    else
                    {
                        this.MessagePresenter.Show("Unable to perform add due to poor connectivity. Please make sure you are connected to Internet.");
                    }
                }
                catch (Exception ex)
                {
                    this.MessagePresenter.Show("Unable to perform add due to poor connectivity. Please make sure you are connected to Internet.");
                }
            }
            else
            {
                MessagePresenter.Show("Please enter the group name for this session group", "Error");
            }
        }     
    }
}
