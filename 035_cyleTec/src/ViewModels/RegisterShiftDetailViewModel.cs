// Written for the build: the first commit uses RegisterShiftDetailViewModel (RegisterShiftViewModel,
// CloseShiftViewModel, RegisterShiftActivityViewModel, RegisterShiftDetailBindingProvider, 036's
// RegisterShiftDetailFragment) but holds no file for it. Written from those callers: the rows are the shift
// data's TransactionGroups; the totals are their sums; an adjustment and the close are stored as the shift's
// activities (RegisterShiftTransaction "adjustment"/"close", as ManageNfcCardViewModel and the shift report read them).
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

        /// <summary>
        /// Cash put in or taken out (negative) is an "adjustment" of the shift; the float follows the cash in the
        /// register (MakeAdjustmentViewModel caps a removal at it; a gift card's cash refund lowers it so).
        /// </summary>
        private void ExecuteMakeAdjustment(object parameter)
        {
            DialogPresenter.Show<cyleTec.ViewModels.DialogPresenter.MakeAdjustmentViewModel>(new NavigationParameter(RegisterShift),
                new DialogOptions(Resources.GetString("MakeAdjustment")), async result =>
                {
                    var form = result.ViewModel as cyleTec.ViewModels.DialogPresenter.MakeAdjustmentViewModel;
                    if (result.Button != DialogButton.OK || form == null || RegisterShift == null)
                        return;
                    decimal amount = form.SelectedMode == cyleTec.Models.AdjustmentMode.Remove ? -form.Item.Amount : form.Item.Amount;
                    RegisterShiftData.FloatAmount += amount;
                    await SaveShiftAsync(AppViewModel.Instance.GenerateRegisterShiftActivity(RegisterShift, "adjustment", amount, form.Item.Note), null);
                });
        }

        /// <summary>
        /// Closes the shift with the cash counted: a "close" activity of that amount, and the closed history with
        /// what was expected (the float) and what was counted; the register-closed screen follows.
        /// </summary>
        private void ExecuteCloseShift(object parameter)
        {
            DialogPresenter.Show<CloseShiftViewModel>(new NavigationParameter(RegisterShift), new DialogOptions(Resources.GetString("CloseShift")), async result =>
            {
                var form = result.ViewModel as CloseShiftViewModel;
                if (result.Button != DialogButton.OK || form == null || RegisterShift == null)
                    return;
                var shift = RegisterShift;
                var now = System.DateTime.Now;
                var history = new RegisterClosedHistory { RegisterShiftId = shift.RegisterShiftId, Gateway = "cash", Expected = FloatAmount, Counted = form.Item.FloatAmount,
                    CreatedBy = shift.ModifiedBy, CreatedDate = now, ModifiedBy = shift.ModifiedBy, ModifiedDate = now, SyncTime = now };
                shift.ClosedDate = now;
                shift.Counted = form.Item.FloatAmount;
                await SaveShiftAsync(AppViewModel.Instance.GenerateRegisterShiftActivity(shift, "close", form.Item.FloatAmount, form.Item.Note), history);
                AppViewModel.Instance.CheckRegisterShift();
            });
        }

        /// <summary>Stores the shift with its new activity (and closed history), then shows them.</summary>
        private async System.Threading.Tasks.Task SaveShiftAsync(RegisterShiftTransaction activity, RegisterClosedHistory history)
        {
            var shift = RegisterShift;
            shift.ModifiedDate = System.DateTime.Now;
            shift.RegisterShiftPropertiesModel.Update(shift, "Properties");
            var shifts = Intersoft.AppFramework.Container.Current.Resolve<IRegisterShiftRepository>();
            shifts.Update(shift);
            await shifts.SaveChangesAsync();
            var activities = Intersoft.AppFramework.Container.Current.Resolve<IRegisterShiftTransactionRepository>();
            activities.Insert(activity);
            await activities.SaveChangesAsync();
            if (history != null)
            {
                var histories = Intersoft.AppFramework.Container.Current.Resolve<IRegisterClosedHistoryRepository>();
                histories.Insert(history);
                await histories.SaveChangesAsync();
            }
            UpdateCalculation();
            RegisterShiftViewModel.UpdateOpenShift(shift);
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
