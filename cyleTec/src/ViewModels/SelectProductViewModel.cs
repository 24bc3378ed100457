/*
 * Shows a list of Product items handed in through navigation and returns the one the user picks.
 * Navigated uses parameter.Data as the source only when it is a List<Product>. ExecuteSelect
 * stores the choice and raises a "Close" property change.
 */
using System.Collections.Generic;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;
using Microsoft.Threading.Tasks;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class SelectProductViewModel : ListViewModelBase<Product>
    {
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Any other data type leaves SourceItems as the base navigation set it.
            if (parameter != null && parameter.Data != null)
            {
                if (parameter.Data is List<Product>)
                {
                    this.SourceItems = parameter.Data as List<Product>;
                }
            }
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            // A parameter that is not a Product sets SelectedItem to null.
            this.SelectedItem = parameter as Product;
            // Raised after SelectedItem is set, so PropertyChanged observers see the selection
            // before Close.
            this.OnPropertyChanged("Close");
        }
    }
}
