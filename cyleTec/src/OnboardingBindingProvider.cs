/*
 * Binds an image slider whose items serve directly as image sources, tracking the current slide
 * two-way, plus a done button whose command and label both come from the view model.
 */
using Intersoft.Fensalix;
using cyleTec.Resources;

namespace cyleTec
{
    public class OnboardingBindingProvider : BindingProvider
    {
        public OnboardingBindingProvider()
        {
            var itemTemplate = new ItemBindingDescription
            {
                ImageMemberPath = ".",
            };

            AddBinding("ViewSlider", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("ViewSlider", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            // Two-way SelectedItem lets the view model both read and set the current slide.
            AddBinding("ViewSlider", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);

            // button binding
            AddBinding("DoneButton", BindableProperties.CommandProperty, "DoneCommand");
            AddBinding("DoneButton", BindableProperties.TextProperty, "DoneText");
        }
    }
}
