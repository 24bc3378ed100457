/*
 * Binds the add-group form: a title, a two-way name field and two command buttons, with the same
 * view names and paths as the add-count form but without outlet, date or time.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{

    public class OpnameGroupAddBindingProvider : BindingProvider
    {
        public OpnameGroupAddBindingProvider()
        {
            this.AddBinding("CheckButton", BindableProperties.CommandProperty, "AddButton");
            this.AddBinding("TitleBar", BindableProperties.TextProperty, "Title");
            this.AddBinding("OpnameNameEditText", BindableProperties.TextProperty, "Name", BindingMode.TwoWay);
            this.AddBinding("AddGroupButton", BindableProperties.CommandProperty, "AddGroupCommand");
        }
    }
}
