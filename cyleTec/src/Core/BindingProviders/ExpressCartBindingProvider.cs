/*
 * Extends the payment cart bindings for the express cart view. The base constructor runs first
 * and, seeing that the instance is an ExpressCartBindingProvider, attaches no row template and
 * binds the note and customer icons to the non-payment commands. This constructor then adds
 * editing, tax, discount, submit, saved-cart, print and cancel bindings. The submit command is
 * bound only when the application context reports Android.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.Converters;
using cyleTec.Services;
using Intersoft.AppFramework;

namespace cyleTec.Core.BindingProviders
{
    public class ExpressCartBindingProvider : ExpressPaymentCartBindingProvider
    {
        public ExpressCartBindingProvider() : base()
        {
            // Editing state is two-way, so the table view can switch editing in the view model as
            // well as follow it.
            AddBinding(BindingConstants.TableView, BindableProperties.IsEditingProperty, "OrderViewModel.IsEditing", BindingMode.TwoWay);
            // The table view's selected and edit action commands repeat the paths the base
            // constructor already registered.
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedCommandProperty, "OrderViewModel.ChangeQuantityCommand");
            AddBinding(BindingConstants.TableView, BindableProperties.EditActionCommandProperty, "OrderViewModel.EditActionCommand");

            AddBinding(BindingConstants.SubtotalAndTaxLayout, BindableProperties.IsVisibleProperty, "OrderViewModel.PayVisible");
            AddBinding(BindingConstants.TaxButton, BindableProperties.CommandProperty, "OrderViewModel.TaxCommand");
            AddBinding(BindingConstants.DiscountButton, BindableProperties.CommandProperty, "OrderViewModel.DiscountCommand");

            AddBinding(BindingConstants.TotalLabel, BindableProperties.IsVisibleProperty, "OrderViewModel.PayVisible");
            AddBinding(BindingConstants.SubmitHeader, BindableProperties.IsVisibleProperty, "OrderViewModel.PayVisible");

            AddBinding(BindingConstants.SubmitLabel, BindableProperties.TextProperty, "OrderViewModel.SubmitLabel");
            // Submit button and submit icon share one visibility flag, so they show and hide
            // together.
            AddBinding(BindingConstants.SubmitButton, BindableProperties.IsVisibleProperty, "OrderViewModel.SubmitLayoutVisible");
            AddBinding(BindingConstants.submit_icon, BindableProperties.IsVisibleProperty, "OrderViewModel.SubmitLayoutVisible");

            // The platform is read once, at construction. If the context or its platform is null,
            // the case is handled like a non-Android platform, and the submit button gets no
            // command binding from this class.
            IApplicationContext context = GetService<IApplicationService>().GetContext();
            if (context != null && context.Platform != null && context.Platform.OperatingSystem == OSKind.Android)
            {
                AddBinding(BindingConstants.SubmitButton, BindableProperties.CommandProperty, "OrderViewModel.SubmitCommand");
            }

            AddBinding(BindingConstants.ClearButton, BindableProperties.CommandProperty, "OrderViewModel.ClearCommand");

            AddBinding(BindingConstants.SaveCartButton, BindableProperties.CommandProperty, "OrderViewModel.SaveCartCommand");
            AddBinding(BindingConstants.RetreiveCartButton, BindableProperties.CommandProperty, "OrderViewModel.RetreiveCartCommand");
            AddBinding(BindingConstants.DeleteSavedCartButton, BindableProperties.CommandProperty, "OrderViewModel.DeleteSavedCartCommand");

            AddBinding(BindingConstants.PrintOrderButton, BindableProperties.CommandProperty, "OrderViewModel.PrintOrderCommand");
            // The print bill button is bound to the command at OpenRightDrawerCommand, not to a
            // print command.
            AddBinding(BindingConstants.PrintBillButton, BindableProperties.CommandProperty, "OrderViewModel.OpenRightDrawerCommand");
            AddBinding(BindingConstants.CancelButton, BindableProperties.CommandProperty, "OrderViewModel.CloseContextualCommand");
         }
    }
}
