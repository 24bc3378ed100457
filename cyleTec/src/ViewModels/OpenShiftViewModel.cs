/*
 * Supplies the open-shift dialog with the current user's name and photo and with a proposed
 * starting float. On navigation it refreshes the user and loads the most recently opened register
 * shift. If that shift was closed, it proposes the shift's counted amount plus one later
 * adjustment. The proposal goes both into the editable Item.FloatAmount and into
 * LastMoneyInRegister, so the two can be compared later. ChangeUserCommand switches identity and
 * then refreshes the displayed user.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Linq;
using Intersoft.Fensalix.UI.Core;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.ViewModels
{
    public class OpenShiftViewModel : EditorViewModelBase<OpenShiftModel>
    {
        /// <summary>
        /// Resolved from the container on every access; when nothing is registered, a new
        /// repository is built with a null argument each time.
        /// </summary>
        private IRegisterShiftRepository RegisterShiftRepository
        {
            get
            {
                if (Container.Current.CanResolve<IRegisterShiftRepository>())
                {
                    return Container.Current.Resolve<IRegisterShiftRepository>();
                }
                else
                {
                    return new RegisterShiftRepository(null);
                }
            }
        }

        private string _name;

        public OpenShiftViewModel()
        {
            Item = new OpenShiftModel();

            ChangeUserCommand = new DelegateCommand(ExecuteChangeUser);
        }

        /// <summary>
        /// Kept apart from Item.FloatAmount so the dialog's caller can tell whether the user
        /// changed the proposed float; RegisterClosedViewModel opens the cash drawer when the two
        /// differ.
        /// </summary>
        public Decimal LastMoneyInRegister { get; set; }

        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        private string _photoUrl;
        public string PhotoUrl
        {
            get { return _photoUrl; }
            set
            {
                if (_photoUrl != value)
                {
                    _photoUrl = value;
                    OnPropertyChanged("PhotoUrl");
                }
            }
        }

        public DelegateCommand ChangeUserCommand
        {
            get;
            set;
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public override Type FormMetadataType
        {
            get { return typeof(OpenShiftFormMetadata); }
        }

        public async void ExecuteChangeUser(object parameter)
        {
            // DontClockIn is set before navigating to the change-user screen, and the displayed
            // user is refreshed once the navigation call completes.
            AppViewModel.DontClockIn = true;
            await NavigationService.NavigateAsync<ChangeUserViewModel>(new NavigationParameter { NavigationMode = NavigationMode.New });
            UpdateUser();
        }

        public void UpdateUser()
        {
            // Prefers the app's active user and falls back to the user service's current user when
            // none is active; the name is stored as first name, a space, then last name, and is
            // copied into Name for binding.
            User user = AppViewModel.ActiveUser;
            if (user == null)
            {
                user = GetService<IUserService>().GetCurrentUser<User>();
            }

            Item.Name = user.FirstName + " " + user.LastName;
            Name = Item.Name;
            PhotoUrl = user.ResolvedPhotoUrl;
        }

        public async override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            UpdateUser();

            var selectParameter = new SelectParameter();
            selectParameter.QueryDescriptor.Includes.Add("RegisterShiftTransactions");
            selectParameter.QueryDescriptor.Includes.Add("RegisterClosedHistory");
            selectParameter.QueryDescriptor.SortDescriptors.Add(new SortDescriptor("OpenDate", ListSortDirection.Descending));
            // No filter is applied, so every shift is fetched; the descending OpenDate sort puts
            // the most recently opened shift first.
            var registerShifts = await RegisterShiftRepository.GetAllAsync(selectParameter);

            var oldReg = registerShifts.Items.FirstOrDefault();

            decimal lastMoney = 0;
            // With no previous shift, or one without closed history, the float and
            // LastMoneyInRegister are left as they were.
            if (oldReg != null && oldReg.RegisterClosedHistory != null)
            {
                lastMoney = oldReg.RegisterClosedHistory.Counted;

                // Only the first "close" transaction is compared against; if the shift has none,
                // no adjustment is applied.
                var closeTransaction = oldReg.RegisterShiftTransactions.Where(o => o.Type == "close").FirstOrDefault();
                // An adjustment counts only if a close transaction exists and the adjustment is
                // dated after it; the first such match in collection order is taken. Example: a
                // counted 500 and a later adjustment of -20 give a float of 480.
                var lastAdjustment = oldReg.RegisterShiftTransactions.Where(o => o.Type == "adjustment" && closeTransaction != null && o.TransactionDate > closeTransaction.TransactionDate).FirstOrDefault();

                if (lastAdjustment != null)
                {
                    lastMoney = lastMoney + lastAdjustment.Amount;
                }

                Item.FloatAmount = lastMoney;

                LastMoneyInRegister = lastMoney;

            }
        }
    }
}
