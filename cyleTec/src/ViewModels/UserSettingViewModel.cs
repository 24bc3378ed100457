/*
 * Lists User entities through a lazily built UserQueryDefinition and edits a selected user in a
 * dialog. When the dialog closes with OK, the edited item's properties model is applied, the item
 * is updated and saved through the repository, and a catch-up synchronization is started on the
 * "User" channel if one exists. Saving is awaited before synchronization starts.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Services.Payment;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Microsoft.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public class UserSettingViewModel : DataListViewModelBase<User, IUserRepository>
    {
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public UserSettingViewModel()
        {
            Title = Resources.GetString("Users");
        }

        /// <summary>
        /// Fetched through GetService on every access.
        /// </summary>
        protected ISynchronizationService SynchronizationService
        {
            get
            {
                return GetService<ISynchronizationService>();
            }
        }
        public IUserRepository UserRepository
        {
            get
            {
                // If no IUserRepository is registered, every access creates a new
                // UserRepository(null), so callers must keep one instance for related calls.
                if (Container.Current.CanResolve<IUserRepository>())
                {
                    return Container.Current.Resolve<IUserRepository>();
                }
                else
                {
                    return new UserRepository(null);
                }
            }
        }

        private UserQueryDefinition _queryDefinition;
        /// <summary>
        /// Built on first access and reused afterwards.
        /// </summary>
        protected override IQueryDefinition ViewQuery
        {
            get
            {
                if (_queryDefinition == null)
                {
                    _queryDefinition = new UserQueryDefinition();
                }
                return _queryDefinition;
            }
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            // The dialog receives the parameter as a User, which is null for any other type; the
            // callback only acts on the OK button.
            DialogPresenter.Show<UserDetailViewModel>(new NavigationParameter(parameter as User), new DialogOptions(Resources.GetString("UserProfile")), async dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var v = (UserDetailViewModel)dialogResult.ViewModel;
                    // Passes the edited item and the name "Properties" to
                    // UserPropertiesModel.Update before the repository sees the item.
                    v.Item.UserPropertiesModel.Update(v.Item, "Properties");

                    // Held in a local because the property may return a new repository each time;
                    // Update and SaveChangesAsync must act on the same instance.
                    var repository = UserRepository;
                    repository.Update(v.Item);

                    // Awaited so synchronization starts only after the save completes.
                    await repository.SaveChangesAsync();


                    var syncChannel = SynchronizationService.GetSynchronizationChannel("User");
                    // A null channel means no "User" synchronization is started.
                    if (syncChannel != null)
                    {
                        await syncChannel.Start(SynchronizeAction.CatchUpToServer);
                    }
                }
            });
        }
    }
}
