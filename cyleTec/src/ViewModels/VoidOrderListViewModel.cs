/*
 * Void-order dialog over the active order list. It preselects the current order and optionally
 * requires a note, then voids the selected order on OK. With a point-of-sale device it first sends
 * CHECK_ORDER; otherwise it saves the void and deletes the saved cart directly. On success it
 * shows a toast, syncs the order with an empty item list, logs the activity and dismisses the
 * more-action dialog.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.DomainModels.Commerce;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class VoidOrderListViewModel
        : ActiveOrderListViewModel
    {
        /// <summary>
        /// Backing fields; each property setter raises its change notification only when the value
        /// actually changes.
        /// </summary>
        protected bool _isNoteVisible;
        protected bool _isTextNoteVisible;
        protected string _noteCaption;
        protected string _note;

        public DelegateCommand OkCommand { get; set; }
        public DelegateCommand CancelCommand { get; set; }

        public bool IsNoteVisible
        {
            get
            {
                return _isNoteVisible;
            }
            set
            {
                if (_isNoteVisible != value)
                {
                    _isNoteVisible = value;
                    OnPropertyChanged("IsNoteVisible");
                }
            }
        }

        public bool IsTextNoteVisible
        {
            get
            {
                return _isTextNoteVisible;
            }
            set
            {
                if (_isTextNoteVisible != value)
                {
                    _isTextNoteVisible = value;
                    OnPropertyChanged("IsTextNoteVisible");
                }
            }
        }

        public string NoteCaption
        {
            get
            {
                return _noteCaption;
            }
            set
            {
                if (_noteCaption != value)
                {
                    _noteCaption = value;
                    OnPropertyChanged("NoteCaption");
                }
            }
        }

        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                if (_note != value)
                {
                    _note = value;
                    OnPropertyChanged("Note");
                }
            }
        }

        /// <summary>
        /// Resolved from the container on every access; its presenter is the one dismissed by OK
        /// and Cancel.
        /// </summary>
        public MoreActionViewModel MoreActionViewModel
        {
            get
            {
                return Container.Current.Resolve<MoreActionViewModel>();
            }
        }

        public VoidOrderListViewModel()
            : base()
        {
            OkCommand = new DelegateCommand(ExecuteOk);
            CancelCommand = new DelegateCommand(ExecuteCancel);

            // The setting is read once at construction. NoteCaption stays null when notes are not
            // required.
            if (AppViewModel.CommerceAppSettings.GeneralSettings.RequireNotesInVoidOrder)
            {
                IsNoteVisible = true;
                IsTextNoteVisible = true;
                NoteCaption = Resources.GetString("NotesPlaceHolder");
            }
            else
            {
                IsNoteVisible = false;
                IsTextNoteVisible = false;
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (OrderViewModel.Order != null)
            {
                // Preselects the order being worked on, so OK can void it without a pick.
                SelectedItem = OrderViewModel.Order;
            }
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
        }

        private async void ExecuteOk(object parameter)
        {
            // With no selection, or an OrderNumber of 0, OK does nothing and shows no message.
            if (SelectedItem != null && SelectedItem.OrderNumber != 0)
            {
                var voidSuccess = true;
                if (AppViewModel.CommerceAppSettings.GeneralSettings.RequireNotesInVoidOrder)
                {
                    // A null or empty note stops before any device call or save. The note is
                    // copied onto the order only when notes are required.
                    if (string.IsNullOrEmpty(Note))
                    {
                        MessagePresenter.Show("Notes is required!");
                        return;
                    }
                    else
                    {
                        SelectedItem.Notes = Note;
                    }
                }

                if (AppViewModel.PointOfSaleDevice != null)
                {
                    // A reply that is not a CheckOrderResult, including null, marks the void as
                    // failed. In that case nothing is saved or deleted and the dialog stays open.
                    var result = await AppViewModel.SendToPointOfSaleAsync(SelectedItem.OrderId, "CHECK_ORDER") as AppViewModel.CheckOrderResult;
                    if (result != null)
                    {
                        // The void is saved only when the device reports Result false; the saved
                        // cart is deleted either way.
                        if (result.Result == false)
                        {
                            await OrderViewModel.SaveVoidedOrder(SelectedItem);
                        }
                        //Delete Cart
                        await OrderViewModel.DeleteSavedCart(SelectedItem);
                    }
                    else
                    {
                        voidSuccess = false;
                    }
                }
                else
                {
                    // Without a device, saving the void and deleting the cart both run
                    // unconditionally.
                    await OrderViewModel.SaveVoidedOrder(SelectedItem);
                    //Delete Cart
                    await OrderViewModel.DeleteSavedCart(SelectedItem);
                }

                if (voidSuccess)
                {
                    ToastPresenter?.Show(Resources.GetString("VoidOrderSuccesfull"));
                    // The sync receives the voided order with an empty Items list and false as its
                    // first argument.
                    var data = new OrderData()
                    {
                        Order = SelectedItem,
                        Items = new List<OrderDetail>()
                    };
                    await AppViewModel.SyncPooOrderAndTransaction(false, data);
                    // The log uses the voided order's id.
                    AppViewModel.AddActivityLog(Resources.GetString("VoidOrder"), "Check out", "Order", SelectedItem.OrderId);
                    MoreActionViewModel.DialogPresenter.Dismiss();
                }
            }
        }

        /// <summary>
        /// Cancel only dismisses the more-action dialog; the order and note are left untouched.
        /// </summary>
        private async void ExecuteCancel(object parameter)
        {
            if (MoreActionViewModel != null)
            {
                MoreActionViewModel.DialogPresenter.Dismiss();
            }
        }
    }
}
