/*
 * Declares a view model that adds nothing to CashInputViewModel, because its constructor is empty
 * and all input behaviour comes from the base class.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;

namespace cyleTec.ViewModels
{
    public class OnAccountInputViewModel : CashInputViewModel
    {
        public OnAccountInputViewModel()
        {

        }
    }
}
