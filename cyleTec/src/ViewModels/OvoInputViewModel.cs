/*
 * Cash input variant for OVO that adds a phone number field and its own form metadata. Each
 * navigation clears the phone number. IsNotFromAcceptPayment inverts the order view model's
 * FromAcceptPayment flag.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using cyleTec.ModelServices;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Containers;

namespace cyleTec.ViewModels
{
    public class OvoInputViewModel : CashInputViewModel
    {
        string _phoneNumber;

        public string PhoneNumber
        {
            get
            {
                return _phoneNumber;
            }
            set
            {
                if (_phoneNumber != value)
                {
                    _phoneNumber = value;
                    OnPropertyChanged("PhoneNumber");
                }

            }
        }

        /// <summary>
        /// Read from the container-resolved OrderViewModel on every access and never announced
        /// through PropertyChanged, so bindings see it only when they read it.
        /// </summary>
        public bool IsNotFromAcceptPayment
        {
            get
            {
                return !Container.Current.Resolve<OrderViewModel>().FromAcceptPayment;
            }
        }

        public override Type FormMetadataType
        {
            get { return typeof(OvoFormMetadata); }
        }


        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Cleared on every visit so a previous number is not reused.
            PhoneNumber = string.Empty;
        }
    }
}
