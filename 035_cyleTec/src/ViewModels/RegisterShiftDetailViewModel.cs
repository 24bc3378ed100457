// Written for the build: the first commit uses RegisterShiftDetailViewModel (RegisterShiftViewModel,
// CloseShiftViewModel, RegisterShiftActivityViewModel, RegisterShiftDetailBindingProvider, 036's
// RegisterShiftDetailFragment) but holds no file for it. Written from those callers: the rows are the shift
// data's TransactionGroups; the totals are their sums.
using System.Collections.Generic;
using System.Linq;
using cyleTec.Converters;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class RegisterShiftDetailViewModel : ListViewModelBase<TransactionGroup>
    {
        private RegisterShift _registerShift;
        private decimal _totalRefund;
        private string _totalSalesText;
        private string _totalNetText;

        public RegisterShiftDetailViewModel()
        {
            this.MakeAdjustmentCommand = new DelegateCommand(ExecuteMakeAdjustment, o => CanExecuteMakeAdjustment);
            this.CloseShiftCommand = new DelegateCommand(ExecuteCloseShift, o => CanExecuteCloseShift);
            this.PrintCommand = new DelegateCommand(ExecutePrint);
            this.PrintPreClosingShiftCommand = new DelegateCommand(ExecutePrint);
        }

        public DelegateCommand MakeAdjustmentCommand { get; set; }
        public DelegateCommand CloseShiftCommand { get; set; }
        public DelegateCommand PrintCommand { get; set; }
        public DelegateCommand PrintPreClosingShiftCommand { get; set; }

        public RegisterShiftViewModel RegisterShiftViewModel
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<RegisterShiftViewModel>(); }
        }

        public RegisterShift RegisterShift
        {
            get { return _registerShift; }
            set
            {
                if (_registerShift != value)
                {
                    _registerShift = value;
                    OnPropertyChanged("RegisterShift");
                    UpdateCalculation();
                }
            }
        }

        private RegisterShiftDataModel RegisterShiftData
        {
            get
            {
                if (RegisterShift == null || RegisterShift.RegisterShiftPropertiesModel == null)
                    return null;
                return RegisterShift.RegisterShiftPropertiesModel.RegisterShiftData;
            }
        }

        public decimal FloatAmount
        {
            get { return RegisterShiftData != null ? RegisterShiftData.FloatAmount : 0; }
        }

        public string RegisterShiftFloatAmount
        {
            get { return new CurrencyFormatConverter().Convert(FloatAmount, false); }
        }

        public bool IsOpen
        {
            get { return RegisterShift != null && RegisterShift.IsOpen; }
        }

        public string OpenDate
        {
            get { return RegisterShift != null ? RegisterShift.OpenDate.ToString("dd MMM yyyy HH:mm") : string.Empty; }
        }

        public string InfoText
        {
            get { return RegisterShift != null && RegisterShift.IsOpen ? Resources.GetString("ShiftOpen") : Resources.GetString("ShiftClosed"); }
        }

        public bool CanExecuteMakeAdjustment
        {
            get { return IsOpen; }
        }

        public bool CanExecuteCloseShift
        {
            get { return IsOpen; }
        }

        public bool OpenShiftFooterLayoutVisible
        {
            get { return IsOpen; }
        }

        public bool CloseShiftFooterLayoutVisible
        {
            get { return RegisterShift != null && !RegisterShift.IsOpen; }
        }

        public string TotalSalesText
        {
            get { return _totalSalesText; }
            private set { _totalSalesText = value; OnPropertyChanged("TotalSalesText"); }
        }

        public decimal TotalRefund
        {
            get { return _totalRefund; }
            private set { _totalRefund = value; OnPropertyChanged("TotalRefund"); }
        }

        public string TotalNetText
        {
            get { return _totalNetText; }
            private set { _totalNetText = value; OnPropertyChanged("TotalNetText"); }
        }

        /// <summary>
        /// Rebuilds the rows from the shift data's transaction groups and sums their sales, refunds and net.
        /// </summary>
        public void UpdateCalculation()
        {
            var groups = RegisterShiftData != null ? RegisterShiftData.Transactions : new List<TransactionGroup>();
            this.SourceItems = groups;

            var converter = new CurrencyFormatConverter();
            var parents = groups.Where(o => !o.IsChild).ToList();
            decimal sales = parents.Sum(o => o.Sales);
            decimal refund = parents.Sum(o => o.Refund);
            TotalSalesText = converter.Convert(sales, false);
            TotalRefund = refund;
            TotalNetText = converter.Convert(sales - refund, false);

            OnPropertyChanged("FloatAmount");
            OnPropertyChanged("RegisterShiftFloatAmount");
            OnPropertyChanged("IsOpen");
            OnPropertyChanged("OpenDate");
            OnPropertyChanged("InfoText");
            OnPropertyChanged("CanExecuteMakeAdjustment");
            OnPropertyChanged("CanExecuteCloseShift");
            OnPropertyChanged("OpenShiftFooterLayoutVisible");
            OnPropertyChanged("CloseShiftFooterLayoutVisible");
            MakeAdjustmentCommand.RaiseCanExecuteChanged();
            CloseShiftCommand.RaiseCanExecuteChanged();
        }

        private void ExecuteMakeAdjustment(object parameter)
        {
            DialogPresenter.Show<cyleTec.ViewModels.DialogPresenter.MakeAdjustmentViewModel>(new NavigationParameter(RegisterShift),
                new DialogOptions(Resources.GetString("MakeAdjustment")), result => UpdateCalculation());
        }

        private void ExecuteCloseShift(object parameter)
        {
            NavigationService.Navigate<CloseShiftViewModel>(new NavigationParameter(RegisterShift));
        }

        private void ExecutePrint(object parameter)
        {
            if (RegisterShift == null)
                return;
            var transactions = RegisterShiftViewModel != null ? RegisterShiftViewModel.RegisterShiftTransactions : null;
            AppViewModel.Instance.ExecutePrintRegisterShift(transactions, RegisterShift, this.Items.ToList(), RegisterShiftData, false, null);
        }
    }
}
