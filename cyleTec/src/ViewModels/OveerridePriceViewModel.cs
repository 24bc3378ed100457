/*
 * Price entry dialog built on the cash input view model. Navigation from the quantity, express
 * cart, product list or table layout screens loads the current price. OK with an unchanged amount
 * closes at once. A changed amount needs elevation when AppEcosystemService requires it. If
 * approved, OverridePrice takes the new amount and the dialog closes; otherwise a message shows
 * and the dialog stays open. IsOk tells the caller which button ended it.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using cyleTec.Services;
using Intersoft.Fensalix.Containers;

namespace cyleTec.ViewModels
{
    public class OveerridePriceViewModel : CashInputViewModel
    {
        public bool IsOk { get; set; }
        public DelegateCommand OkCommand { get; set; }
        public DelegateCommand CloseCommand { get; set; }
        /// <summary>
        /// The amount shown on arrival; ExecuteOk compares against it to decide whether elevation
        /// is needed.
        /// </summary>
        public decimal InitialPrice { get; set; }
        public decimal OverridePrice { get; set; }

        public string CloseText
        {
            get
            {
                return "Cancel";
            }
        }
        public OveerridePriceViewModel()
        {
            OkCommand = new DelegateCommand(ExecuteOk);
            CloseCommand = new DelegateCommand(ExecuteClose);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // From any other sender the amount and limit keep their base-class values.
            if (parameter.Sender is QuantityViewModel || parameter.Sender is ExpressCartViewModel || parameter.Sender is ProductListViewModel
                || parameter.Sender is TableLayoutViewModel)
            {
                // Data that is not a decimal leaves Amount, InitialPrice and OverridePrice as they
                // were, but the limit below is still lifted.
                if (parameter.Data is decimal)
                {
                    Item.Amount = (decimal)parameter.Data;
                    this.InitialPrice = Item.Amount;
                    this.OverridePrice = Item.Amount;
                }

                // Lifts the cap so an override can exceed any limit the base input applies.
                Item.MaxAmount = Decimal.MaxValue;
            }
        }


        async void ExecuteOk(object parameter)
        {
            // Set before the elevation check, so IsOk stays true even when elevation is refused
            // and the dialog remains open.
            IsOk = true;
            // Example: arriving with 25000 and entering 30000 goes through elevation; entering
            // 25000 again skips it, and OverridePrice stays 25000.
            if (this.Item.Amount != this.InitialPrice)
            {
                var appEcoSys = Container.Current.Resolve<AppEcosystemService>();
                var appViewModel = Container.Current.Resolve<AppViewModel>();
                // HostViewModel is pointed at this dialog before the elevation prompt opens.
                appViewModel.HostViewModel = this;
                bool isAdmin = false;
                if (appEcoSys.IsOverridePriceRequireElevation())
                {
                    isAdmin = await appViewModel.OpenElevation("Override Price");
                }
                else
                {
                    isAdmin = true;
                }

                if (isAdmin)
                {
                    OverridePrice = Item.Amount;
                    // The "Close" notification is how every closing path here ends the dialog.
                    OnPropertyChanged("Close");
                }
                else
                {
                    MessagePresenter.Show(Resources.GetString("NeedAdminAccess"));
                    return;
                }
            }
            else
            {
                OnPropertyChanged("Close");
            }
        }

        /// <summary>
        /// Clears IsOk so the caller ignores the entered amount.
        /// </summary>
        void ExecuteClose(object parameter)
        {
            IsOk = false;
            OnPropertyChanged("Close");
        }
    }
}
