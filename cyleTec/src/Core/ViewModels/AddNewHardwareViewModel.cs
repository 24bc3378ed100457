/*
 * Base for the add-hardware editor screens. Navigated records the find-hardware screen that opened
 * it and takes the form model as Item. On save it validates, then walks three levels of senders
 * (find-hardware, choose-hardware, hardware list), closes the choose-hardware screen and adds the
 * peripheral that a subclass builds in CreatePeripheral to the hardware list. Subclasses supply
 * CreatePeripheral and FormMetadataType.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// A AddNewHardwareViewModel is responsible for presenting a HardwareForm to user. 
    /// </summary>
    public abstract class AddNewHardwareViewModel : EditorViewModelBase<AddNewHardwareFormModel>
    {
        internal FindHardwareViewModel SenderViewModel { get; set; }

        protected virtual Peripheral CreatePeripheral()
        {
            return null;
        }

        protected override void ExecuteSave(object parameter)
        {
            // we need to perform validations manually
            Validate();

            if (!HasErrors)
            {
                var sender = SenderViewModel;

                if (sender != null)
                {
                    var chooseHardware = sender.SenderViewModel;

                    if (chooseHardware != null)
                    {
                        var hardwareList = chooseHardware.SenderViewModel;

                        if (hardwareList != null)
                        {
                            // The choose-hardware screen closes before the peripheral is built and
                            // added. The add only happens when all three sender levels are
                            // present, yet base.ExecuteSave still runs when any of them is
                            // missing.
                            chooseHardware.NavigationService.Close();
                           
                            var peripheral = CreatePeripheral();

                            hardwareList.AddPeripheral(peripheral);

                        }
                    }
                }

                base.ExecuteSave(parameter);
            }
            else
            {
                ShowErrorMessage();
            }
        }

        protected virtual void ShowErrorMessage()
        {
            // Validation errors are shown in a message on every platform except WP8.
            if (Context.Platform.OperatingSystem != OSKind.WP8)
            {
                MessagePresenter.Show(ErrorMessage);
            }
        }
        
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            SenderViewModel = parameter.Sender as FindHardwareViewModel;
            Item = parameter.Data as AddNewHardwareFormModel;
        }
    }
}
