/*
 * Payment-screen cart that shows the active user as server when a point-of-sale device is
 * connected. Navigation takes over the app's owner role, and disposal hands that role back.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public class PaymentCartViewModel
		: CartViewModelBase
    {
		public bool IsPooServerVisible
		{
			get
			{
				// Visible only when all three hold: there is an active user, that user has a
				// non-empty full name, and a point-of-sale device is set.
				if (AppViewModel.ActiveUser != null && !string.IsNullOrEmpty(AppViewModel.ActiveUser.FullName) && AppViewModel.PointOfSaleDevice != null)
				{
					return true;
				}
				return false;
			}
		}

		public string ServerName
		{
			get
			{
				if (AppViewModel.ActiveUser != null)
				{
					return AppViewModel.ActiveUser.FullName;
				}
				return "";
			}
		}

		public ViewModelBase Owner { get; set; }

		public override void Navigated(NavigatedParameter parameter)
		{
			base.Navigated(parameter);
			AppViewModel.HostViewModel = this;

			// Owner is recorded only when the navigation came from a DrawerViewModel; any other
			// sender leaves the earlier Owner in place.
			var owner = parameter.Sender as DrawerViewModel;
			if (owner != null) 
			{
				Owner = owner;
			}

			AppViewModel.SetOwner (this);
		}

		protected override void Dispose(bool isDisposing)
		{
			base.Dispose(isDisposing);
			// Ownership goes back to the recorded owner, which is then cleared. With no owner
			// recorded, it goes to the app's drawer only when the order came from make-payment and
			// a drawer exists.
			if (Owner != null) 
			{
				AppViewModel.SetOwner (Owner);
				Owner = null;
			} 
			else if (OrderViewModel.FromMakePayment && AppViewModel.DrawerViewModel != null)
			{
				AppViewModel.SetOwner (AppViewModel.DrawerViewModel);
			}
		}
    }
}
