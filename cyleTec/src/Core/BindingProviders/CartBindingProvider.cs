/*
 * Adds cart-screen bindings on top of those PaymentCartBindingProvider sets up, and every path
 * goes through the OrderViewModel property of the bound context. Most bindings are fixed. Two
 * groups depend on runtime state that is read once in the constructor: the app kind from
 * CommerceAppSettings and the device operating system from the application context.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using System;


namespace cyleTec.Core.BindingProviders
{
    public class CartBindingProvider : PaymentCartBindingProvider
    {
        public CartBindingProvider()
        {
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "OrderViewModel.ChangeQuantityCommand");
            this.AddBinding("TableView", BindableProperties.EditActionCommandProperty, "OrderViewModel.EditActionCommand");
            // SubtotalAndTaxLayout, TotalLabel and SubmitHeader all follow PayVisible, so they
            // show and hide together.
            this.AddBinding("SubtotalAndTaxLayout", BindableProperties.IsVisibleProperty, "OrderViewModel.PayVisible");
            this.AddBinding("TaxButton", BindableProperties.CommandProperty, "OrderViewModel.TaxCommand");
            this.AddBinding("DiscountButton", BindableProperties.CommandProperty, "OrderViewModel.DiscountCommand");
            this.AddBinding("TotalLabel", BindableProperties.IsVisibleProperty, "OrderViewModel.PayVisible");
            this.AddBinding("SubmitHeader", BindableProperties.IsVisibleProperty, "OrderViewModel.PayVisible");
            this.AddBinding("SubmitLabel", BindableProperties.TextProperty, "OrderViewModel.SubmitLabel");
            // SubmitButton always gets its visibility here, but it gets its command only on
            // Android, further down.
            this.AddBinding("SubmitButton", BindableProperties.IsVisibleProperty, "OrderViewModel.SubmitLayoutVisible");
            this.AddBinding("submit_icon", BindableProperties.IsVisibleProperty, "OrderViewModel.SubmitLayoutVisible");

            IDependencyResolver container = Intersoft.AppFramework.Container.Current;
            CommerceAppSettings settings = container.Resolve<CommerceAppSettings>();
            // Only the exact, case-sensitive AppKind value "retail_pos" adds the SubmitLayout and
            // NoSaleLayout visibility bindings. For any other kind, those elements get no binding
            // here.
            if (settings.AppKind == "retail_pos")
            {
                this.AddBinding("SubmitLayout", BindableProperties.IsVisibleProperty, "OrderViewModel.SubmitLayoutVisible");
                this.AddBinding("NoSaleLayout", BindableProperties.IsVisibleProperty, "OrderViewModel.NoSaleLayoutVisible");
            }

            // When the context or its Platform is null, the Android check is skipped and
            // SubmitButton gets no command binding.
            var context = this.GetService<IApplicationService>().GetContext();
            if (context != null && context.Platform != null)
            {
                if (context.Platform.OperatingSystem == OSKind.Android)
                {
                    this.AddBinding("SubmitButton", BindableProperties.CommandProperty, "OrderViewModel.SubmitCommand");
                }
            }

            this.AddBinding("ClearButton", BindableProperties.CommandProperty, "OrderViewModel.ClearCommand");
            this.AddBinding("SaveCartButton", BindableProperties.CommandProperty, "OrderViewModel.SaveCartCommand");
            this.AddBinding("RetreiveCartButton", BindableProperties.CommandProperty, "OrderViewModel.RetreiveCartCommand");
            this.AddBinding("DeleteSavedCartButton", BindableProperties.CommandProperty, "OrderViewModel.DeleteSavedCartCommand");
        }
    }
}
