/*
 * Lists orders saved locally as pending sync files, newest first, with amount, reference, creation
 * date and any recorded failure reason. LoadData runs on navigation: it awaits
 * AppViewModel.CheckPendingDtoFile, then scans local storage for files named order_*.pending.txt
 * and parses each as JSON. When none remain, EmptyText instead reports the last sync time read
 * from the dto_status file. The busy indicator is shown for the whole load and hidden afterwards.
 */
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Messaging;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.Services.Payment.Ecr;
using Intersoft.Fensalix.Services.Platform;
using Intersoft.Fensalix.UI.Commands;
using Intersoft.Fensalix.UI.Converters;
using Intersoft.Fensalix.UI.Xaml.Printing;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Converters;
using cyleTec.Core;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Dtos;
using cyleTec.DomainModels.Integrations;
using cyleTec.DomainModels.Integrations.Cyletec;
using cyleTec.DomainModels.Integrations.Cyletec.Vouchers;
using cyleTec.Printers;
using cyleTec.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Intersoft.AppFramework.BarcodeGeneration;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.RestClient;
using cyleTec.Api;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
namespace cyleTec.ViewModels
{
    public class OrderDtoViewModel : EditableListViewModelBase<OrderDtoListModel>
    {
        private string _emptyText;
        public string EmptyText
        {
            get { return _emptyText; }
            set
            {
                if (_emptyText != value)
                {
                    _emptyText = value;
                    OnPropertyChanged("EmptyText");
                }
            }
        }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }
        public OrderDtoViewModel()
        {
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
        }
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            LoadData();
        }

        /// <summary>
        /// Each file is read inside its own try, so one unreadable or malformed file is skipped
        /// without stopping the rest. Errors outside the loop are also caught, and the items
        /// collected so far are still shown.
        /// </summary>
        public async void LoadData()
        {
            if (ActivityPresenter != null)
                ActivityPresenter.Show();

            var items = new List<OrderDtoListModel>();
            try
            {
                var formatter = new Converters.CurrencyFormatConverter();

                await AppViewModel.CheckPendingDtoFile();

                var files = await MobileService.LocalStorage.GetFilesAsync("order_*.pending.txt");
                // Sorted by creation time, descending, so the latest pending order is listed
                // first.
                files = files.OrderByDescending(o => o.CreationTime).ToList();
                if (files.Count > 0)
                {
                    foreach (var file in files)
                    {
                        try
                        {
                            var fileContent = await MobileService.LocalStorage.ReadTextFileAsync(file.FullName);
                            var dtoJson = SimpleJson.DeserializeObject<DtoModelDataSimple>(fileContent);

                            var dtoItem = new OrderDtoListModel();

                            // The reason comes from a companion file keyed by order ID; for
                            // OrderId 42 it is order_42.info.txt. A missing or unreadable
                            // companion file leaves Reason unset but the order is still listed.
                            var infoFile = "order_" + dtoJson.Data.OrderId + ".info.txt";
                            try
                            {
                                var infoMessage = await MobileService.LocalStorage.ReadTextFileAsync(infoFile);
                                // A connection failure message is replaced with user-facing text
                                // that points to the cloud connection and the Internet connection.
                                if (infoMessage.StartsWith("Unable to connect to target destination"))
                                    infoMessage = "Unable to connect to cyleTec Cloud. Please check your Internet connection.";

                                dtoItem.Reason = infoMessage;
                            }
                            catch (Exception exc) { }


                            dtoItem.AmountFormatted = formatter.Convert(dtoJson.Data.TotalAmount);
                            dtoItem.OrderReference = dtoJson.Data.OrderReference;
                            dtoItem.CreatedDate = dtoJson.Data.CreatedDate;
                            items.Add(dtoItem);
                        }
                        catch (Exception ex)
                        {
                            //invalid file
                        }
                    }
                }
                else
                {
                    var file = "dto_status";
                    var fileContent = await MobileService.LocalStorage.ReadTextFileAsync(file);
                    // EmptyText is set only when there are no pending files; the status file's
                    // contents are appended as they are after the label.
                    EmptyText = "All orders data have been synced successfully.\nLast sync at " + fileContent;
                }
            }
            catch (Exception ex) { }


            // SourceItems is assigned and the indicator hidden after the catch, so even a failed
            // load ends with the list replaced and the busy indicator hidden.
            SourceItems = items;
            if (ActivityPresenter != null)
                ActivityPresenter.Hide();

        }
        
    }
}
