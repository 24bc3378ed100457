using Intersoft.Fensalix;
using Intersoft.Fensalix.UI;
using cyleTec.Utility;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Defines the binding description of the XAML elements of the related view.
    /// </summary>
    public class ActiveTableListBindingProvider : TableListBindingProvider
    {
        /// <summary>
        /// Initializes a new instance. The current instance adds the bindings into the <see cref="BindingProvider.Bindings"/> property.
        /// </summary>
        public ActiveTableListBindingProvider()
            : base()
        {
            // The bindings from TableListBindingProvider are kept, and these add the merge and
            // free-table labels on top.
            AddBinding(BindingConstants.MergeInfoLabel, BindableProperties.TextProperty, "MergeInfo");
            // Source info, frame visibility and value are two-way, so the view can write them back
            // to the view model.
            AddBinding(BindingConstants.FreeSourceTableLabel, BindableProperties.TextProperty, "FreeTableSourceInfo", BindingMode.TwoWay);
            AddBinding(BindingConstants.FrameFreeTableSource, BindableProperties.IsVisibleProperty, "IsFreeTableSourceVisibility", BindingMode.TwoWay);
            AddBinding(BindingConstants.FreeSourceTableValue, BindableProperties.ValueProperty, "FreeTableSourceInfoValue", BindingMode.TwoWay);
        }
    }
}
