/*
 * Lets the binding system read and write a ScaleOrderDetailView's ScaleModel through the Value
 * property, while any other property falls through to the base adapter.
 */
using Android.Content;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.ViewBuilders;
using Intersoft.Fensalix.Forms;

namespace cymeTia.Android
{
    public class ScaleOrderDetailViewBindingAdapter : ControlBindingAdapterBase<ScaleOrderDetailView>
    {
        public ScaleOrderDetailViewBindingAdapter()
        {
            // ValueProperty is the only property this adapter registers as supported.
            AddSupportedProperty(BindableProperties.ValueProperty);
        }

        public override object GetValue(ScaleOrderDetailView obj, BindableProperty property)
        {
            if (property == BindableProperties.ValueProperty)
            {

                return obj.ScaleModel;
            }
            return base.GetValue(obj, property);
        }

        public override void SetValue(ScaleOrderDetailView view, BindableProperty property, object value)
        {
            // Null values are dropped before any property check, so a null never clears ScaleModel
            // and never reaches the base adapter.
            if (value == null)
            {
                return;
            }

            bool handled = false;
            if (property == BindableProperties.ValueProperty)
            {
                var model = value as cyleTec.ViewModels.ScaleModel;
                // The assignment is handed to IViewService.RunOnUIThread together with 200, so
                // SetValue does not set ScaleModel directly but inside the lambda it passes.
                Intersoft.Fensalix.ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    view.ScaleModel = model;
                }, 200);
                handled = true;
            }

            if (!handled)
            {
                base.SetValue(view, property, value);
            }

        }
    }
}
