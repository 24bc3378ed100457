/*
 * Binds the form that starts a stock count. The name, outlet, date and time fields write back
 * through two-way bindings, and the check and add-group buttons run commands.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{

    public class OpnameAddBindingProvider: BindingProvider
    {
        public OpnameAddBindingProvider ()
        {
            this.AddBinding("CheckButton", BindableProperties.CommandProperty, "AddButton");
            this.AddBinding("TitleBar", BindableProperties.TextProperty, "Title");
            this.AddBinding("OpnameNameEditText", BindableProperties.TextProperty, "Name", BindingMode.TwoWay);
            this.AddBinding("AddGroupButton", BindableProperties.CommandProperty, "AddGroupCommand");

            // This path reaches through AppViewModel to the shared outlet's name, so edits here
            // write to that object.
            this.AddBinding("OutletEditText", BindableProperties.TextProperty, "AppViewModel.Outlet.Name", BindingMode.TwoWay);
            this.AddBinding("DateEditText", BindableProperties.TextProperty, "CreateDate", BindingMode.TwoWay);
            this.AddBinding("TimeEditText" , BindableProperties.TextProperty, "Time", BindingMode.TwoWay);

        }
    }
}
