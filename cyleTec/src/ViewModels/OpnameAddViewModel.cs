/*
 * Backs the form that creates a stock opname session. Navigated loads the outlet's existing groups
 * into OpnameGroupList, using the outlet id from the app settings. ExecuteAdd checks Name,
 * CreateDate and Time, then merges the date and the time into one DateTime. It builds an
 * OpnameParameter with a newly generated session id, sends it to the repository, and closes the
 * view when the add succeeds. AddGroupCommand opens the group form as a modal on top of this one.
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
    public class OpnameAddViewModel : ViewModelBase
    {
      
        #region Fields
        
        /// <summary>
        /// Holds the groups fetched by LoadData and stays null until a load succeeds.
        /// </summary>
        private List<DomainModels.Commerce.StockOpnameGroup> _opnameGroupList;
        private String _createDate;
        private String _time;
        private String _name;

        public OpnameAddViewModel()
        {
            this.Title = "Add Session";
            // AddButton runs ExecuteAdd to create the session, and AddGroupCommand runs
            // executeAddGroup to open the group form.
            this.AddButton = new DelegateCommand(ExecuteAdd);
            this.AddGroupCommand = new DelegateCommand(executeAddGroup);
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
		/// Resolved again on each access rather than cached. A registered IStockOpnameRepository1
		/// from the container is used if present; otherwise a new StockOpnameRepository1 is built
		/// every time, so LoadData and ExecuteAdd may each work with their own instance.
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

        public List<StockOpnameGroup> OpnameGroupList
        {
            get { return _opnameGroupList; }
            set
            {
                // The check compares references, so assigning the same list again raises nothing,
                // while a new list with equal contents still notifies.
                if (_opnameGroupList != value)
                {
                    _opnameGroupList = value;
                    this.OnPropertyChanged("OpnameGroupList");
                }
            }
        }

        public Intersoft.Fensalix.Input.DelegateCommand AddButton { get; set; }
        public Intersoft.Fensalix.Input.DelegateCommand AddGroupCommand { get; set; }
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

        /// <summary>
        /// Plain auto-property with no change notification. Its default, Guid.Empty, is sent to the
        /// repository as a null group in ExecuteAdd.
        /// </summary>
        public Guid StockOpnameGroupId { get; set; }

        public String Time
        {
            get { return _time;  }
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

        /// <summary>
        /// Replaces OpnameGroupList with the repository's groups for the configured outlet.
        /// Guid.Parse sits inside the try, so a missing or malformed outlet id is swallowed just
        /// like a failed fetch, and the previous list stays in place.
        /// </summary>
        public async Task LoadData()
        {
            OpnameRequest opnameRequest = new OpnameRequest();

            try
            {
                opnameRequest.OutletId = Guid.Parse(this.AppViewModel.CommerceAppSettings.OutletId);
                this.OpnameGroupList = await this.StockOpnameRepository.GetOpnameGroups(opnameRequest);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Every navigation to this view reloads the group list.
        /// </summary>
        public async override void Navigated(NavigatedParameter parameter)
        {
            await LoadData();
        }

        public async void ExecuteAdd(object parameter)
        {
       
            // Checks run in the order Name, CreateDate, Time, and only the first empty one is
            // reported.
            if (String.IsNullOrEmpty(Name))
            {
                MessagePresenter.Show("Please enter the name for this session ", "Error");
            }
            else if (String.IsNullOrEmpty(CreateDate))
            {
                MessagePresenter.Show("Please enter the date for this session ", "Error");
            }
            else if (String.IsNullOrEmpty(Time))
            {
                MessagePresenter.Show("Please enter the time for this session ", "Error");
            }
            else
            {
                try
                {
                    
                    // DateTime.Parse reads CreateDate with the current culture. Only its year,
                    // month and day are kept, because any time part is dropped by the rebuild
                    // below.
                    DateTime tempDate = DateTime.Parse(CreateDate);
                    // Time is expected as hour and minute separated by ':'. Without a ':',
                    // setTime[1] throws and control goes to the catch, which shows the
                    // connectivity message; parts after the second are ignored.
                    String[] setTime = Time.Split(':');
                    String Month = tempDate.Month.ToString();
                    // Month and Day are left-padded to two digits so the text fits the fixed
                    // 'yyyy-MM-dd' pattern; for example, month 3 becomes '03'.
                    if  (Month.Length<2)
                            Month = "0"+ Month;

                    String Day = tempDate.Day.ToString();
                    if (Day.Length < 2)
                        Day = "0" + Day;

                    // Hour and Minute get the same padding: Time '9:5' yields '09' and '05',
                    // giving '09:05'. A part that already has two or more characters is used as
                    // is, so '123' or a non-numeric part makes ParseExact throw.
                    String Hour = setTime[0];
                    if (Hour.Length<2)
                        Hour = "0" + setTime[0];

                    String Minute = setTime[1];
                    if (Minute.Length < 2)
                        Minute = "0" + setTime[1];

                    String standardDate = tempDate.Year.ToString()+ "-" + Month+ "-"+Day+" "+Hour+":"+Minute;
                    // Parsing the rebuilt text with an exact format joins the picked date and time
                    // into one DateTime.
                    DateTime OpnameResult = DateTime.ParseExact(standardDate, "yyyy-MM-dd HH:mm", null);

                    OpnameParameter opname = new OpnameParameter();
                    opname.Name = Name ;
                    opname.UserId = this.AppViewModel.ActiveUser.UserId;
                    if (this.StockOpnameGroupId.Equals(Guid.Empty))
                    {
                        opname.StockOpnameGroupId = null;
                    }
                    else {
                        opname.StockOpnameGroupId = this.StockOpnameGroupId;
                    }
                    opname.OpnameDate = OpnameResult;
                    opname.OutletId = Guid.Parse(this.AppViewModel.CommerceAppSettings.OutletId);
                    // The session id is generated here, so each successful add creates a new
                    // session.
                    opname.StockOpnameId = Guid.NewGuid();
                    // A true result closes the form. False, or any exception above including parse
                    // errors, shows the same connectivity message and keeps the form open with its
                    // values.
                    if (await this.StockOpnameRepository.AddOpname(opname))
                    {
                        this.NavigationService.Close();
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
        }

        /// <summary>
        /// Simple navigation. No event required.
        /// </summary>
        public void executeAddGroup(object parameter)
        {
            // Navigate is not awaited, so the NavigationResult the group form closes with is not
            // read by this view model.
            this.NavigationService.Navigate<OpnameGroupAddViewModel>(
                new NavigationParameter
                {
                    NavigationMode = NavigationMode.Modal,
                });
        }

    }
}
