/*
 * Binds the product tab's add button to a view-model command and its title bar to Title.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{

    public class OpnameProductTabBindingProvider : BindingProvider
    {
        public OpnameProductTabBindingProvider()
        {
            ItemBindingDescription itemBindingDescription = new ItemBindingDescription();
            this.AddBinding("AddButton", BindableProperties.CommandProperty, "AddButton");

            this.AddBinding("TitleBar", BindableProperties.TextProperty, "Title");
        }
    }
}
