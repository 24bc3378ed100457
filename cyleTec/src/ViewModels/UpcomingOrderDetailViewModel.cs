using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using System;

#if WINDOWS_PHONE || NETFX_CORE
using Windows.UI.Xaml.Controls;
#endif

namespace cyleTec.ViewModels
{
    public class UpcomingOrderDetailViewModel : ViewModelBase
    {
        public string EditText
        {
            get
            {
                return Resources.GetString("Edit");
            }
        }

        public string CheckInText
        {
            get
            {
                return Resources.GetString("CheckIn");
            }
        }
        public string CancelText
        {
            get
            {
                return Resources.GetString("Cancel");
            }
        }

        public string SelectedCommand { get; set; }

        private string _tableNameLabel;
        public string TableNameLabel
        {
            get
            {
                return _tableNameLabel;
            }
            set
            {
                if (_tableNameLabel != value)
                {
                    _tableNameLabel = value;
                    OnPropertyChanged("TableNameLabel");
                }
            }
        }

        private string _orderReferenceabel;
        public string OrderReferenceLabel
        {
            get
            {
                return _orderReferenceabel;
            }
            set
            {
                if (_orderReferenceabel != value)
                {
                    _orderReferenceabel = value;
                    OnPropertyChanged("OrderReferenceLabel");
                }
            }
        }

        private string _customerNameLabel;
        public string CustomerNameLabel
        {
            get
            {
                return _customerNameLabel;
            }
            set
            {
                if (_customerNameLabel != value)
                {
                    _customerNameLabel = value;
                    OnPropertyChanged("CustomerNameLabel");
                }
            }
        }

        private string _totalPriceLabel;
        public string TotalPriceLabel
        {
            get
            {
                return _totalPriceLabel;
            }
            set
            {
                if (_totalPriceLabel != value)
                {
                    _totalPriceLabel = value;
                    OnPropertyChanged("TotalPriceLabel");
                }
            }
        }

        private string _totalPaxLabel;
        public string TotalPaxLabel
        {
            get
            {
                return _totalPaxLabel;
            }
            set
            {
                if (_totalPaxLabel != value)
                {
                    _totalPaxLabel = value;
                    OnPropertyChanged("TotalPaxLabel");
                }
            }
        }

        private string _dateLabel;
        public string DateLabel
        {
            get
            {
                return _dateLabel;
            }
            set
            {
                if (_dateLabel != value)
                {
                    _dateLabel = value;
                    OnPropertyChanged("DateLabel");
                }
            }
        }


        public DelegateCommand EditCommand { get; set; }
        public DelegateCommand CheckInCommand { get; set; }
        public DelegateCommand CancelCommand { get; set; }
        
        private ITableRepository TableRepository
        {
            get
            {
                if (Container.Current.CanResolve<ITableRepository>())
                {
                    return Container.Current.Resolve<ITableRepository>();
                }

                return new TableRepository(null);
            }
        }

        public UpcomingOrderDetailViewModel()
        {
            this.EditCommand = new DelegateCommand(ExecuteEdit);
            this.CheckInCommand = new DelegateCommand(ExecuteCheckIn);
            this.CancelCommand = new DelegateCommand(ExecuteCancel);

        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data != null && parameter.Data is Order)
            {
                Order order = parameter.Data as Order;
                MetaFieldsModel orderMetaFieldsModel = order.MetaFieldsModel;

                ReservationData reservationData = orderMetaFieldsModel.ReservationData;
                
                if(reservationData != null)
                {
                    this.DateLabel = reservationData.ReservationDate.ToString(); 

                    Table tableKey = await TableRepository.GetSingleAsync(reservationData.TableId);

                    if(tableKey != null)
                    {
                        this.TableNameLabel = tableKey.TablePropertiesModel.Alias;
                    }

                    this.CustomerNameLabel = reservationData.Name;
                    this.TotalPaxLabel = reservationData.Pax.ToString();
                    this.OrderReferenceLabel = order.OrderReference;
                }
            }
        }

        public void ExecuteEdit(object parameter)
        {
            SelectedCommand = "Edit";
            base.OnPropertyChanged("Close");
        }

        public void ExecuteCheckIn(object parameter)
        {
            SelectedCommand = "CheckIn";
            base.OnPropertyChanged("Close");
        }

        public void ExecuteCancel(object parameter)
        {
            SelectedCommand = "Cancel";
            base.OnPropertyChanged("Close");
        }

    }
}
