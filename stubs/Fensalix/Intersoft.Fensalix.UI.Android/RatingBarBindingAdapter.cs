// Stand-in for the Fensalix framework's rating bar binding adapter: written from its callers (030's ServiceInitializer and RatingBarWidget, which binds Value).
using System;
using System.Globalization;
using Android.Widget;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.UI.Android
{
    /// <summary>Binds a RatingBar's Value to its rating, both ways.</summary>
    public class RatingBarBindingAdapter : ControlBindingAdapterBase<RatingBar>
    {
        public RatingBarBindingAdapter()
        {
            AddSupportedProperty(BindableProperties.ValueProperty, true);
        }

        public override object GetValue(RatingBar obj, BindableProperty property)
        {
            if (property == BindableProperties.ValueProperty)
                return obj.Rating;
            return base.GetValue(obj, property);
        }

        public override void SetValue(RatingBar view, BindableProperty property, object value)
        {
            if (property == BindableProperties.ValueProperty)
            {
                view.Rating = value == null ? 0f : Convert.ToSingle(value, CultureInfo.InvariantCulture);
                return;
            }
            base.SetValue(view, property, value);
        }
    }
}
