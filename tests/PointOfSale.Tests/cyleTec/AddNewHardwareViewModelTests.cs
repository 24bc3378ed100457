using System.Linq;
using cyleTec.Core.ViewModels;
using cyleTec.Models.FormsModel;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Xunit;

namespace PointOfSale.Tests
{
    [Collection("Android application context")]
    public class AddNewHardwareViewModelTests
    {
        // The form's Name carries 016's [Required]: saving without one shows its message instead of adding the hardware.
        [Fact]
        public void APrinterFormWithoutANameIsNotSaved()
        {
            ServiceProvider.AddService<IApplicationService>(new ApplicationServiceBase(new AndroidApplicationContext(new AndroidApplication())));
            var messages = new MessagePresenter();
            Container.Current.RegisterInstance<IMessagePresenter>(messages);
            try
            {
                new AddNewPrinterViewModel { Item = new AddNewHardwareFormModel() }.SaveCommand.Execute(null);

                // The message is the form's own (its resource when the app's strings are loaded).
                Assert.StartsWith("Name is required", messages.Alerts.Single().Message);
            }
            finally
            {
                ServiceProvider.RemoveService<IApplicationService>();
            }
        }
    }
}
