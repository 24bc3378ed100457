/*
 * Binding adapter that links ValueProperty of ScaleOrderDetailView to its ScaleModel. Reads return
 * the current model, and writes assign the new model through the view service's UI-thread runner.
 * Every other property goes to the base adapter.
 */
namespace pelleNor.Android
{
    using Intersoft.Fensalix.Logging;
    using global::Android.Graphics;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.Graphics;
    using Stream = System.IO.Stream;
    using cyleTec.ViewModels;

    public class ScaleOrderDetailViewBindingAdapter : Intersoft.Fensalix.Android.ControlBindingAdapterBase<ScaleOrderDetailView>
    {
        public ScaleOrderDetailViewBindingAdapter()
            : base()
        {
            // Declares ValueProperty as the property this adapter handles itself.
            this.AddSupportedProperty(BindableProperties.ValueProperty, false, true, UpdateSourceTrigger.Default, null);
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
            bool handled = false;
            // A null value returns early without touching the view or the base, so binding null
            // cannot clear the current ScaleModel.
            if (value == null)
            {
                return;
            }
            if (property == BindableProperties.ValueProperty)
            {
                // A value that is not a ScaleModel becomes null through "as", and that null is
                // then assigned to the view.
                var orderModel = value as ScaleModel;

                ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    view.ScaleModel = orderModel;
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
