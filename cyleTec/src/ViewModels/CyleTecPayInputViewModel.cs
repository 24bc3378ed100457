/*
 * Sets up the card payment entry screen. When opened from a TransactionViewModel, it presets the
 * amount and its maximum to the order's remaining balance. Other properties resolve shared objects
 * from the app container on every read, to report whether the order came from accept payment and
 * to test the configured card reader device with IsJalrania.
 */
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Text;

namespace cyleTec.ViewModels
{
    public class CyleTecPayInputViewModel : EditorViewModelBase<CyleTecPayModel>
    {
        public CyleTecPayInputViewModel()
        {
            Item = new CyleTecPayModel();
        }

        public string Message
        {
            get { return Resources.GetString("SwipeCreditCard"); }
        }

        public bool IsNotFromAcceptPayment
        {
            // The container is queried on each read, so the value follows the current
            // OrderViewModel state.
            get { return !Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>().FromAcceptPayment; }
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(CyleTecPayFormMetadata);
            }
        }

        /// <summary>
        /// Holds the originating transaction; it is assigned only when the sender is a
        /// TransactionViewModel.
        /// </summary>
        public TransactionViewModel Sender { get; set; }

        public AppViewModel AppViewModel
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>(); }
        }

        public bool IsJalrania
        {
            get
            {
                return AppViewModel.IsJalrania(AppViewModel.CardReaderDevice);
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Sender is TransactionViewModel)
            {
                Sender = parameter.Sender as TransactionViewModel;
                var remaining = Sender.OrderViewModel.Remaining;
                // Amount and MaxAmount both start at Remaining. For example, 25.00 remaining gives
                // a default of 25.00 and a maximum of 25.00.
                this.Item.Amount = remaining;
                this.Item.MaxAmount = remaining;
            }
        }
    }
}
