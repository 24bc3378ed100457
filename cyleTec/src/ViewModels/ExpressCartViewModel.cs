/*
 * Extends the cart screen with the signed-in server's name and ties the express timer to this
 * view's lifetime. The constructor subscribes to AppViewModel so that a change of ActiveUser
 * re-announces ServerName. Navigated starts the express timer and, on a phone, makes this view
 * model the host; Dispose disposes the timer and removes the subscription, pairing with the
 * constructor and Navigated for each instance.
 */
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.Peripheral;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.UI.Devices.Printing;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Peripheral.Printing;
using cyleTec.Services.Datalogic;
using Intersoft.Fensalix.Security;
using cyleTec.Charges;
using cyleTec.Models;
using cyleTec.Resources;
using cyleTec.Api.ApiClients;
using Intersoft.AppFramework;
using cyleTec.Helpers;
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix.Data;
using cyleTec.DomainServices.Filters;
using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix.Printing;
using Intersoft.Fensalix.Services.Payment;
using cyleTec.Services;
using cyleTec.DomainModels;
using Intersoft.Fensalix.Maps;
using Intersoft.Fensalix.Geolocation;
using System.ComponentModel;
using cyleTec.DomainModels.Messaging;
using cyleTec.Checkins;

namespace cyleTec.ViewModels
{
    public class ExpressCartViewModel : CartViewModel
    {
        /// <summary>
        /// True only when a user is signed in with a non-empty full name and a point-of-sale device
        /// is set.
        /// </summary>
        public bool IsPooServerVisible
        {
            get
            {
                if (AppViewModel.ActiveUser != null && !string.IsNullOrEmpty(AppViewModel.ActiveUser.FullName) && AppViewModel.PointOfSaleDevice != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string rather than null when no user is signed in.
        /// </summary>
        public string ServerName
        {
            get
            {
                if (AppViewModel.ActiveUser != null)
                    return AppViewModel.ActiveUser.FullName;

                return "";
            }
        }

        public ExpressCartViewModel()
            : base()
        {
            this.SetOwner(this);

            AppViewModel.PropertyChanged += OnAppViewModelPropertyChanged;
        }

        /// <summary>
        /// ServerName reads ActiveUser on every get, so it is re-announced only when that property
        /// changes.
        /// </summary>
        public void OnAppViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ActiveUser")
            {
                OnPropertyChanged("ServerName");
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            AppViewModel.StartExpressTimer();

            if (this.IsPhone())
                AppViewModel.HostViewModel = this;

            this.SetOwner(this);
        }

        protected override void Dispose(bool isDisposing)
        {
            AppViewModel.DisposeExpressTimer();
            AppViewModel.PropertyChanged -= OnAppViewModelPropertyChanged;
            
            base.Dispose(isDisposing);
        }
    }
}
