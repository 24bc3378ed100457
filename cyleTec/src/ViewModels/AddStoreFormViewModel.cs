/*
 * Backs the add-store dialog form. It holds an AddStoreModel for the store credentials. On
 * navigation it fills in the user name from the signed-in account and sets the instruction
 * message. OwnerStoresViewModel opens it as a dialog and reads UserName, Password and StoreName
 * from Item after OK.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class AddStoreFormViewModel : Intersoft.Fensalix.ViewModels.EditorViewModelBase<AddStoreModel>
    {
        public AddStoreFormViewModel()
        {
            // Item is created here so Navigated can write UserName and Message without a null
            // check.
            this.Item = new AddStoreModel();
        }

        /// <summary>
        /// This and CommerceAppSettings are resolved from the container on every read, not cached.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(AddStoreFormMetadata);
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            var account = this.GetService<IAccountService>().GetAccount();

            if (account != null)
            {
                this.Item.UserName = account.Username;
            }

            this.Item.Message = "Please enter your store account credentials to add the store to the cyleTec app.";
        }
    }
}
