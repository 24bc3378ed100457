// A register shift's detail (used by RegisterShiftViewModel,
// CloseShiftViewModel, RegisterShiftActivityViewModel, RegisterShiftDetailBindingProvider, 036's
// RegisterShiftDetailFragment), as those callers use it: the rows are the shift
// data's TransactionGroups, counted from the payments taken at the register while the shift was open
// (RegisterShiftDataModel.CalculateTransactions); the totals are their sums; an adjustment and the close are stored as
// the shift's activities (RegisterShiftTransaction "adjustment"/"close", as ManageNfcCardViewModel and the shift report read them).
using System.Collections.Generic;
using System.Linq;
using cyleTec.Converters;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.ComponentModel;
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
            // A shift picked again (the entity container gives back the same instance) is counted afresh: its sales go on while it is open.
            set
            {
                _registerShift = value;
                OnPropertyChanged("RegisterShift");
                UpdateCalculation();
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

        /// <summary>The cash expected in the drawer: the float (with the cash put in or taken out) and the cash sales less cash refunds.</summary>
        public decimal FloatAmount
        {
            get
            {
                if (RegisterShiftData == null)
                    return 0;
                var cash = RegisterShiftData.Transactions.FirstOrDefault(o => o.Name == "Cash");
                return RegisterShiftData.FloatAmount + (cash != null ? cash.Net : 0);
            }
        }

        public string RegisterShiftFloatAmount
        {
            get { return new CurrencyFormatConverter().Convert(RegisterShiftData != null ? RegisterShiftData.FloatAmount : 0, false); }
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
        /// Counts the shift's payments into its data, then rebuilds the rows from the data's transaction groups and
        /// sums their sales, refunds and net.
        /// </summary>
        public async void UpdateCalculation()
        {
            var shift = RegisterShift;
            if (RegisterShiftData != null)
                await CalculateSalesAsync(shift);
            if (shift != RegisterShift)
                return;
            var groups = RegisterShiftData != null ? RegisterShiftData.Transactions : new List<TransactionGroup>();
            var converter = new CurrencyFormatConverter();
            foreach (var group in groups)
            {
                group.SalesText = converter.Convert(group.Sales, false);
                group.NetText = converter.Convert(group.Net, false);
            }
            this.SourceItems = groups;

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
        /// The payments taken at the shift's register from its opening to its close (the order transactions stored with
        /// the sale, a voided one left out) are counted afresh per payment method, and the shift's totals follow them.
        /// </summary>
        private async System.Threading.Tasks.Task CalculateSalesAsync(RegisterShift shift)
        {
            var parameter = new SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("RegisterId", FilterOperator.IsEqualTo, shift.RegisterId));
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("CreatedDate", FilterOperator.IsGreaterThanOrEqualTo, shift.OpenDate));
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            var result = await Intersoft.AppFramework.Container.Current.Resolve<ITransactionRepository>().GetAllAsync(parameter);
            var payments = result.Items.Where(o => o.Status != "void" && (!shift.ClosedDate.HasValue || o.CreatedDate <= shift.ClosedDate.Value)).ToList();

            var counted = new RegisterShiftDataModel();
            counted.CalculateTransactions(payments);
            var data = shift.RegisterShiftPropertiesModel.RegisterShiftData;
            data.Transactions = counted.Transactions;
            data.Refund = payments.Where(o => o.Type == "refund").Sum(o => o.Amount);
            data.GrandTotal = payments.Where(o => o.Type != "refund").Sum(o => o.Amount) - data.Refund;
            data.OrderIds = payments.Where(o => o.Type != "refund").Select(o => o.OrderId).Distinct().ToList();
            data.TotalOrder = data.OrderIds.Count;
            OnPropertyChanged("RegisterShift");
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
        /// what was expected (FloatAmount) and what was counted; the register-closed screen follows. The close form
        /// reads this view model as its sender (the presenters' owner).
        /// </summary>
        private void ExecuteCloseShift(object parameter)
        {
            this.SetOwner(this);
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

        /// <summary>
        /// Prints the shift's report with its activity as stored (the open, the cash put in or taken out, the close): the
        /// list view model resolved here is a new one, not the shown list that loaded the activity.
        /// </summary>
        private async void ExecutePrint(object parameter)
        {
            if (RegisterShift == null)
                return;
            var transactions = await RegisterShiftViewModel.LoadActivityFromRegisterShift(RegisterShift.RegisterShiftId);
            AppViewModel.Instance.ExecutePrintRegisterShift(transactions, RegisterShift, this.Items.ToList(), RegisterShiftData, false, null);
        }
    }
}
