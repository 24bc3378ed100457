/*
 * Lets the user confirm serial numbers for order lines, either typed or taken from a barcode
 * reader. Navigated loads the rows and remembers each row's starting number. The socket-service
 * listener, added in the constructor and removed in Dispose, copies incoming reader messages into
 * BarcodeResult. On OK, every row is checked against available, non-deleted serial numbers for the
 * current outlet. Each matched number is written into its order line's properties, replacing the
 * number shown when the screen opened. The screen closes with IsValid set only if every row
 * matched; otherwise the unmatched numbers are listed in a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.ComponentModel;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Services.Barcode;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// One editable row; Title and SerialNumber raise change notifications only when the new value
    /// differs from the stored one.
    /// </summary>
    public class SerialNumberInputData : ModelBase
    {
        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        private string _serialNumber;
        public string SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                if (_serialNumber != value)
                {
                    _serialNumber = value;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }
        /// <summary>
        /// Holds SerialNumber as it was when the screen opened, set in Navigated; ExecuteOk uses it
        /// to find and remove the entry the new number replaces.
        /// </summary>
        public string PrevSerialNumber { get; set; }

        public Guid ProductId { get; set; }
        /// <summary>
        /// Filled in by ExecuteOk from the matching repository record, then used to detect whether
        /// the order line already holds this serial number.
        /// </summary>
        public Guid SerialNumberId { get; set; }

        /// <summary>
        /// Order line whose property model receives the confirmed serial number.
        /// </summary>
        public OrderDetail OrderDetail { get; set; }
    }

    public class SerialNumberInputViewModel : EditableListViewModelBase<SerialNumberInputData>, IPeripheralListener
    {
        /// <summary>
        /// Becomes true only when every row matched in ExecuteOk; it stays false after Cancel or a
        /// failed check, so callers read it after Close.
        /// </summary>
        public bool IsValid { get; set; }

        public DelegateCommand OkCommand { get; set; }
        public DelegateCommand CancelCommand { get; set; }

        /// <summary>
        /// Resolved from the container on every access rather than cached.
        /// </summary>
        public ISerialNumberRepository SerialNumberRepository
        {
            get { return Container.Current.Resolve<ISerialNumberRepository>(); }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }
        
        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        /// <summary>
        /// Last message received from a peripheral, set by OnMessageReceived.
        /// </summary>
        private string barcodeResult;
        public string BarcodeResult
        {
            get { return barcodeResult; }
            set
            {
                if (barcodeResult != value)
                {
                    barcodeResult = value;
                    OnPropertyChanged("BarcodeResult");
                }
            }
        }

        /// <summary>
        /// Subscribes this instance to the socket service so reader messages reach
        /// OnMessageReceived; Dispose removes the subscription.
        /// </summary>
        public SerialNumberInputViewModel()
        {
            OkCommand = new DelegateCommand(ExecuteOk);
            CancelCommand = new DelegateCommand(ExecuteCancel);
            ((IPeripheralService)AppViewModel.SocketService).AddListener(this);
        }

        /// <summary>
        /// Unsubscribes before base disposal so the service no longer calls into this instance.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            ((IPeripheralService)AppViewModel.SocketService).RemoveListener(this);
            base.Dispose(isDisposing);
        }

        public async void ExecuteOk(object parameter)
        {
            SelectParameter selectParameter = new SelectParameter();
            // Only serial numbers that are available, belong to the current outlet and are not
            // deleted count as valid candidates.
            selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, "available"));
            selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo, CommerceAppSettings.OutletId));
            selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            // One query fetches all candidates; each row is matched against this list in memory
            // below.
            var response = await SerialNumberRepository.GetAllAsync(selectParameter);
            var list = response.Items.ToList();

            var valid = true;
            // Collects unmatched numbers separated by spaces, e.g. rows "A1" and "B2" failing give
            // "A1 B2 ", later shown as "A1 B2  is not available".
            var failedSN = "";

            foreach (var item in Items)
            {
                // Matches on the same ProductId and a case-insensitive number, so "ab12" matches a
                // stored "AB12" only for that product.
                var sn = list.FirstOrDefault(o => o.ProductId == item.ProductId && o.Number.ToLower() == item.SerialNumber.ToLower());
                if (sn == null)
                {
                    valid = false;
                    failedSN += item.SerialNumber + " ";
                }
                else
                {
                    // Matched rows update their order line even when another row fails, so earlier
                    // rows keep their changes after the failure message.
                    item.SerialNumberId = sn.SerialNumberId;

                    // The list is created on first use so the lookups below never run on null.
                    if (item.OrderDetail.OrderDetailPropertiesModel.SerialNumbers == null)
                        item.OrderDetail.OrderDetailPropertiesModel.SerialNumbers = new List<SerialNumberData>();

                    // If the order line already holds this serial number, nothing is removed,
                    // added or updated, so confirming the same number twice adds no duplicate.
                    if (item.OrderDetail.OrderDetailPropertiesModel.SerialNumbers.FirstOrDefault(o => o.SerialNumberId == item.SerialNumberId) == null)
                    {
                        // The previous number is compared exactly, so a case-only difference from
                        // the stored entry leaves the old entry in place.
                        if (!string.IsNullOrEmpty(item.PrevSerialNumber))
                        {
                            //remove existing serial number
                            var prevSN = item.OrderDetail.OrderDetailPropertiesModel.SerialNumbers.FirstOrDefault(o => o.Number == item.PrevSerialNumber);
                            if (prevSN != null)
                                item.OrderDetail.OrderDetailPropertiesModel.SerialNumbers.Remove(prevSN);
                        }
                        //add new serial number
                        var data = new SerialNumberData(item.SerialNumberId, item.SerialNumber);
                        item.OrderDetail.OrderDetailPropertiesModel.SerialNumbers.Add(data);
                        // Pushes the changed properties back to the order line and refreshes the
                        // serial-number text the order screen shows.
                        item.OrderDetail.OrderDetailPropertiesModel.Update(item.OrderDetail, "Properties");
                        OrderViewModel.UpdateSerialNumberText(item.OrderDetail);
                    }
                }
            }

            if (valid)
            {
                IsValid = true;

                foreach (var item in Items)
                    AppViewModel.AddActivityLog("Input serial number " + item.SerialNumber, "Payment", "Order", item.OrderDetail.OrderId);

                // Raising a change for "Close" is the signal for the hosting view to close this
                // screen.
                OnPropertyChanged("Close");
            }
            else
            {
                failedSN += " is not available";
                MessagePresenter.Show(failedSN);
            }
        }

        public void ExecuteCancel(object parameter)
        {
            OnPropertyChanged("Close");
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Other payload types are ignored and leave Items unchanged.
            if (parameter.Data is List<SerialNumberInputData>)
            {
                // SourceItems and Items are the same list the caller passed in, so edits land
                // directly on the caller's row objects.
                SourceItems = parameter.Data as List<SerialNumberInputData>;
                Items = SourceItems;
                //init previous serial number for replacing
                foreach (var item in Items)
                    item.PrevSerialNumber = item.SerialNumber;
            }
        }

        /// <summary>
        /// Connection callbacks are required by IPeripheralListener but need no action here.
        /// </summary>
        public void OnConnected(PeripheralDevice device)
        {
            
        }

        public void OnConnecting(PeripheralDevice device)
        {
            
        }

        public void OnDisconnected(PeripheralDevice device)
        {
            
        }

        public void OnMessageReceived(PeripheralDevice device, string message)
        {
            // The raw message is stored as is; a repeat of the same text raises no new
            // notification.
            BarcodeResult = message;
        }
    }
}
