/*
 * Extends the saved-cart bindings with merge details. The base constructor runs first, so every
 * list, note and button binding already exists before the four merge-specific ones below are
 * added.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class MergeOrderBindingProvider : ExpressSavedCartBindingProvider
    {
        public MergeOrderBindingProvider()
        {
            AddBinding("MergeInfoLabel", BindableProperties.TextProperty, "MergeInfo");
            AddBinding("FreeSourceTableLabel", BindableProperties.TextProperty, "FreeTableSourceInfo", BindingMode.TwoWay);
            AddBinding("FrameFreeTableSource", BindableProperties.IsVisibleProperty, "IsFreeTableSourceVisibility", BindingMode.TwoWay);
            AddBinding("FreeSourceTableValue", BindableProperties.ValueProperty, "FreeTableSourceInfoValue", BindingMode.TwoWay);
        }
    }
}
