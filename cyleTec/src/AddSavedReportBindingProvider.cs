/*
 * Binds the save-report form: the filter name pushes each change to its source as it happens, and
 * the default and all-users switches write back two-way.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class AddSavedReportBindingProvider : BindingProvider
    {
        public AddSavedReportBindingProvider()
        {
            AddBinding("NameLabel", BindableProperties.TextProperty, new BindingDescription("UserSavedFilter.Name", BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));

            AddBinding("SetDefaultLabel", BindableProperties.TextProperty, "SetDefaultText");
            AddBinding("SetDefaultSwitch", BindableProperties.ValueProperty, "UserSavedFilter.IsDefault", BindingMode.TwoWay);

            // Unlike the default switch, this binds a property of the view model itself rather
            // than one on UserSavedFilter.
            AddBinding("AvailableAllUserSwitch", BindableProperties.ValueProperty, "IsAvailableAllUser", BindingMode.TwoWay);
        }
    }
}
