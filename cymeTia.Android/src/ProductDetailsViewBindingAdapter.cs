/*
 * Connects the Value bindable property of a ProductDetailsView to its Product, and passes every
 * other property to the base adapter. Reading Value returns the current product directly. Writing
 * it posts the assignment through IViewService.RunOnUIThread instead of setting it on the calling
 * thread.
 */
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.DataBinding;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;

namespace cymeTia.Android
{
    public class ProductDetailsViewBindingAdapter : ControlBindingAdapterBase<ProductDetailsView>
    {
        #region Constructors

        public ProductDetailsViewBindingAdapter()
        {
            // Registers Value as the one property this adapter supports, updated on
            // PropertyChanged.
            AddSupportedProperty(BindableProperties.ValueProperty, false, true, UpdateSourceTrigger.PropertyChanged);
        }

        public override object GetValue(ProductDetailsView obj, BindableProperty property)
        {
            if (property == BindableProperties.ValueProperty)
            {
                return obj.Product;
            }
            else
            {
                return base.GetValue(obj, property);
            }
        }

        public override void SetValue(ProductDetailsView view, BindableProperty property, object value)
        {
            // A null value is ignored, so the view keeps its previous product instead of being
            // cleared.
            if (value == null)
                return;

            bool handled = false;

            if (property == BindableProperties.ValueProperty)
            {
                // A value that is not a Product becomes null here and is still assigned, which
                // clears the view's product.
                var product = value as Product;
                {
                    ServiceProvider.GetService<IViewService>().RunOnUIThread(() => view.Product = product, 200);
                   }
                // Value is marked handled even though the assignment happens later on the UI
                // thread, so the base adapter never sees it.
                handled = true;
            }

            if (!handled)
                base.SetValue(view, property, value);
        }
        #endregion
    }
}
