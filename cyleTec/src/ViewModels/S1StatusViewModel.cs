/*
 * Performs a point top-up for an id and PIN passed in as an S1StatusParamater and exposes the
 * outcome as state flags. Navigated stores the parameter and at once starts ExecuteTopUp.
 * ExecuteTopUp calls TopUpCore, which sends the request through IStoreRestRepository with the
 * current order's total, order id and outlet. On success the returned member data is saved on the
 * order and the dialog closes itself. A password error sets IsPinFailed, any other failure sets
 * IsTopUpFailed, and YesCommand retries with the retry flag. The opener reads IsSuccess after the
 * dialog closes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Device;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Id is sent as the card number and Pin as the password.
    /// </summary>
    public class S1StatusParamater
    {
        public string Id { get; set; }
        public string Pin { get; set; }
    }

    public class S1StatusViewModel : ViewModelBase
    {
        private string _errorMessage;
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { if (_errorMessage != value) { _errorMessage = value; OnPropertyChanged("ErrorMessage"); } }
        }

        private bool _isSuccess;
        public bool IsSuccess
        {
            get { return _isSuccess; }
            set { if (_isSuccess != value) { _isSuccess = value; OnPropertyChanged("IsSuccess"); } }
        }


        private bool _isPinFailed;
        public bool IsPinFailed
        {
            get { return _isPinFailed; }
            set { if (_isPinFailed != value) { _isPinFailed = value; OnPropertyChanged("IsPinFailed"); } }
        }

        private bool _isTopUpFailed;
        public bool IsTopUpFailed
        {
            get { return _isTopUpFailed; }
            set { if (_isTopUpFailed != value) { _isTopUpFailed = value; OnPropertyChanged("IsTopUpFailed"); } }
        }

        private bool _isLoading;
        public bool IsLoading
        {
            get { return _isLoading; }
            set { if (_isLoading != value) { _isLoading = value; OnPropertyChanged("IsLoading"); } }
        }


        public DelegateCommand NoCommand { get; set; }
        public DelegateCommand YesCommand { get; set; }
        public DelegateCommand OkCommand { get; set; }
        public S1StatusParamater Parameter { get; set; }

        /// <summary>
        /// Resolved from the container on every access; the top-up reads the current order through
        /// it.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        public S1StatusViewModel()
        {
            NoCommand = new DelegateCommand(ExecuteNo);
            YesCommand = new DelegateCommand(ExecuteYes);
            OkCommand = new DelegateCommand(ExecuteOk);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (parameter.Data != null)
            {
                if (parameter.Data is S1StatusParamater)
                {
                    Parameter = parameter.Data as S1StatusParamater;
                }
            }
            ExecuteTopUp();
        }

        /// <summary>
        /// Builds the request from the current order and the navigation parameter, with a 20-second
        /// timeout that cancels the token. An exception inside the try block, such as a missing
        /// parameter or an outlet id that is not a GUID, becomes a response carrying only
        /// ErrorMessage.
        /// </summary>
        public async Task<S1TopUpResponse> TopUpCore(bool retry = false)
        {
            var repo = Container.Current.Resolve<IStoreRestRepository>();
            try
            {
                var token = new CancellationTokenSource();
                TimerToken timer = Intersoft.Fensalix.ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
                {
                    token.Cancel();
                }, TimeSpan.FromSeconds(20), token);

                var model = new S1TopUpParameter();
                model.Amount = OrderViewModel.Order.TotalAmount;
                model.CardNo = Parameter.Id;
                // IsRetry is true only when the top-up was started again from YesCommand.
                model.IsRetry = retry;
                model.OrderId = OrderViewModel.Order.OrderId;
                model.OutletId = Guid.Parse(OrderViewModel.CommerceAppSettings.OutletId);
                model.Password = Parameter.Pin;

                var result = await repo.TopUpPoint(model, token);
                timer.Dispose();
                return result;
            }
            catch (Exception ex)
            {
                var model = new S1TopUpResponse();
                model.ErrorMessage = ex.Message;
                // Connection failures get a short readable message instead of the exception text.
                if (ex.Message.Contains("Unable to connect"))
                {
                    model.ErrorMessage = "Check your internet connection";
                }
                return model;
            }
        }

        /// <summary>
        /// Resets every flag and shows loading, then maps the response to exactly one of IsSuccess,
        /// IsPinFailed or IsTopUpFailed, clearing IsLoading in each case.
        /// </summary>
        public async void ExecuteTopUp(bool retry = false)
        {
            
            IsSuccess = false;
            IsLoading = true;
            IsPinFailed = false;
            IsTopUpFailed = false;
            var isPinFailed = false;
            var success = false;
            var result = await TopUpCore(retry);
            if (result != null)
            {
                if (!string.IsNullOrEmpty(result.ErrorMessage))
                {
                    // An error mentioning password counts as a wrong PIN and leaves ErrorMessage
                    // unchanged. Other errors are copied to ErrorMessage and end as a top-up
                    // failure.
                    if (result.ErrorMessage.Contains("password"))
                    {
                        isPinFailed = true;
                    }
                    else
                    {
                        ErrorMessage = result.ErrorMessage;
                    }
                }
                else
                {
                    // Without an error, only IsSuccess counts. A response with neither, or a null
                    // response, ends as a top-up failure without changing ErrorMessage.
                    if (result.IsSuccess)
                    {
                        var s1Model = new S1Model();
                        s1Model.Point = result.Point;
                        s1Model.Id = result.Id;
                        s1Model.Name = result.Name;
                        s1Model.CCM = result.CCM;
                        // The returned point, id, name and CCM are stored in the current order's
                        // MetaFieldsModel.S1Data.
                        OrderViewModel.Order.MetaFieldsModel.S1Data = s1Model;
                        success = true;
                    }
                }

            }
            if (success)
            {
                IsSuccess = true;
                IsLoading = false;
                IsPinFailed = false;
                IsTopUpFailed = false;
                // Closes on the UI thread with a delay value of 2000, after the success flags are
                // already set.
                ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    OnPropertyChanged("Close");
                }, 2000);
            }
            else if (isPinFailed)
            {
                IsSuccess = false;
                IsLoading = false;
                IsPinFailed = true;
                IsTopUpFailed = false;
            }
            else
            {
                IsSuccess = false;
                IsLoading = false;
                IsPinFailed = false;
                IsTopUpFailed = true;                
            }
        }

        /// <summary>
        /// Closes without retrying, so the opener sees IsSuccess still false.
        /// </summary>
        public void ExecuteNo(object parameter)
        {
            OnPropertyChanged("Close");
        }

        /// <summary>
        /// Retries the same top-up with IsRetry set; the flags go back to the loading state at
        /// once.
        /// </summary>
        public void ExecuteYes(object parameter)
        {
            ExecuteTopUp(true);
        }

        /// <summary>
        /// Same as ExecuteNo: closes, leaving the flags as they are.
        /// </summary>
        public void ExecuteOk(object parameter)
        {
            OnPropertyChanged("Close");
        }
    }
}
