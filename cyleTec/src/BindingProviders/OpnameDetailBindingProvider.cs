/*
 * Declares which view elements show which fields of a stock-count session in its detail view. The
 * constructor maps element names to binding paths, mostly under Item, and one under AppViewModel
 * for the outlet name. It also binds the close button to a command.
 */
using Intersoft.Fensalix;
using cyleTec.Converters;
using System;

namespace cyleTec.BindingProviders
{
    public class OpnameDetailBindingProvider : BindingProvider
    {
        public OpnameDetailBindingProvider()
        {
            // One converter instance formats the opname date shown in CreateDateTextView.
            DateConverter converter0 = new DateConverter();

            this.AddBinding("CreateDateTextView", BindableProperties.TextProperty, new BindingDescription("Item.OpnameDate")
            {
                Converter = converter0
            });
            this.AddBinding("SessionNameTextView", BindableProperties.TextProperty, "Item.Name");
            this.AddBinding("SessionGroupTextView", BindableProperties.TextProperty, "Item.GroupName");
            this.AddBinding("UserTextView", BindableProperties.TextProperty, "Item.CreateBy");
            this.AddBinding("StatusTextView", BindableProperties.TextProperty, "Item.Status");
            this.AddBinding("OutletTextView", BindableProperties.TextProperty, "AppViewModel.Outlet.Name");
            this.AddBinding("SubmitDateTextView", BindableProperties.TextProperty, "SubmitDate");


            //Binding action
            this.AddBinding("CloseButton", BindableProperties.CommandProperty, "CloseCommand");
        }
    }
}
