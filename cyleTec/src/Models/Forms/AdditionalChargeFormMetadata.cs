/*
 * Declares an additional-charge form as attribute metadata: one section holds a check field,
 * captioned by the ApplyAdditionalCharge key and bound to the ApplyDiscount path of the view-model
 * state.
 */
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models.Forms
{
    [Form(Title = "AdditionalChargeText")]
    public class AdditionalChargeFormMetadata
    {
        #region Apply discount section

        [Section]
        public static ApplyDiscountSection ApplyDiscount;

        public class ApplyDiscountSection
        {
            [Editor(EditorType.CheckField)]
            [Display(CaptionKey = "ApplyAdditionalCharge")]
            [Binding(SourceType = BindingSourceType.ViewModelState, Path = "ApplyDiscount")]
            public bool ApplyDiscount;
        }
        #endregion
    }
}
