/*
 * Edits the owner's general settings in place. The constructor takes the OwnerGeneralSettings
 * object from CommerceAppSettings, attaches it to a private EntityContainer and starts an edit.
 * Cancel rolls the edit back. Save validates, applies the chosen language, commits the edit and
 * stores the object through the user settings service, then reports the result as a toast. Dispose
 * detaches the object from the container again.
 */
using System;
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.Infrastructure;
using cyleTec.Models;

using Container = Intersoft.AppFramework.Container;
namespace cyleTec.ViewModels
{
    public class OwnerGeneralSettingViewModel : Intersoft.Fensalix.ViewModels.EditorViewModelBase<OwnerGeneralSetting>,
        ISupportLocalization
    {
        private CommonAppService ApplicationService
        {
            get
            {
                // The as cast yields null when the registered service is not a CommonAppService.
                return this.GetService<IApplicationService>() as CommonAppService;
            }
        }

        private EntityContainer EntityContainer
        {
            get;
            set;
        }

        public override Type FormMetadataType
        {
            get { return typeof(OwnerGeneralSettingsFormMetadata); }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public OwnerGeneralSettingViewModel()
        {
            this.Item = this.CommerceAppSettings.OwnerGeneralSettings;
            EntityContainer = new EntityContainer();
            EntityContainer.AttachEntity(this.Item);

            // BeginEdit pairs with CancelEdit in ExecuteCancel and EndEdit in ExecuteSave, so
            // Cancel can restore the values the form opened with.
            this.Item.BeginEdit();
            this.Title = this.Resources.GetString("General");
        }

        protected override void Dispose(Boolean isDisposing)
        {
            base.Dispose(isDisposing);
            if (isDisposing)
            {
                // The item is detached and the container dropped only on a managed dispose.
                EntityContainer.RemoveEntity(this.Item);
                EntityContainer = null;
            }
        }

        protected override void ExecuteCancel(object parameter)
        {
            this.Item.CancelEdit();
            base.ExecuteCancel(parameter);
        }

        protected override async void ExecuteSave(object parameter)
        {
            Validate();

            if (!HasErrors)
            {
                // The language is applied and the edit committed before the save is attempted, so
                // both stay in effect in memory even if Save throws.
                ApplicationService.InitializeLanguage(this.Item.Language);
                this.Item.EndEdit();

                try
                {
                    // The saved toast is shown only when the save succeeds.
                    await GetService<Intersoft.AppFramework.IUserSettingsService>().Save(this.Item);
                }
                catch (Exception ex)
                {
                    if (ToastPresenter != null)
                    {
                        ToastPresenter.Show(ex.Message);
                    }
                    return;
                }

                if (ToastPresenter != null)
                {
                    ToastPresenter.Show(this.Resources.GetString("ChangesSaved"));
                }
            }
            else
            {
                // When validation fails, nothing is committed and the base error message is shown
                // instead.
                if (ToastPresenter != null)
                {
                    ToastPresenter.Show(base.ErrorMessage);
                }
            }
        }
    }
}
