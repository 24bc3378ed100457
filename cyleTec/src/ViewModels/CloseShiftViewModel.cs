/*
 * Prepares the close-shift editor form. The constructor gives it an empty CloseShiftModel. When
 * the form is navigated to, it fills in the active user's full name and decides whether the
 * day-end closing flag starts on. It then builds the float-amount message from the register shift
 * view model that opened it. App state and commerce settings are resolved from the app container
 * on every property read.
 */
using System;
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Validation;
using Intersoft.Fensalix.Input;
using cyleTec.Converters;
using System.ServiceModel;
using Intersoft.Fensalix.Rest;
using Intersoft.Fensalix.Business.Auth;
using System.ServiceModel.Channels;
using Intersoft.Fensalix.Security.Cryptography;
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Services.Auth;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public class CloseShiftViewModel : Intersoft.Fensalix.ViewModels.EditorViewModelBase<cyleTec.Models.CloseShiftModel>
    {
        public CloseShiftViewModel()
        {
            this.Item = new cyleTec.Models.CloseShiftModel();
        }

        public AppViewModel AppViewModel 
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(cyleTec.Models.CloseShiftFormMetadata);
            }
        }


        public bool DayEndSwitchVisible
        {
            get
            {
                // A missing GeneralSettings counts as multi-shift closing being off, which hides
                // the switch.
                return CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableMultiShiftRegisterClosing;
            }
        }


        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

			cyleTec.DomainModels.Commerce.User activeUser = AppViewModel.ActiveUser;

            // Requires AppViewModel.ActiveUser to be set; the display name is the first and last
            // name joined by one space.
            this.Item.Name = activeUser.FirstName + " " + activeUser.LastName;
            //switch is closed off if its not 6pm       
            if (DateTime.Now.Hour >= 18 || !DayEndSwitchVisible)
            {
                this.Item.DayEndRegisterClosing = true;
            }


            cyleTec.Converters.CurrencyFormatConverter converter = new cyleTec.Converters.CurrencyFormatConverter();

            // If the sender is any other type, Message and FloatAmount are left unset.
            RegisterShiftDetailViewModel rgModel = parameter.Sender as RegisterShiftDetailViewModel;
            if (rgModel != null)
            {
                if (rgModel.RegisterShift.IsFloatAmountVisible)
                {
                    // Fills the resource template's placeholder with the float amount formatted by
                    // CurrencyFormatConverter; FloatAmount itself is copied only in this branch.
                    this.Item.Message = string.Format(this.Resources.GetString("CloseShiftFloatAmount"), converter.Convert(rgModel.FloatAmount, false));
                    this.Item.FloatAmount = rgModel.FloatAmount;
                }
                else
                {
                    this.Item.Message = "Please enter the float amount available in your register.";
                }

            }
        }
    }
}
