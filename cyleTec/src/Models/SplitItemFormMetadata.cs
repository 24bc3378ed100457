/*
 * A one-stepper form for how many of an item to split, limited to 1–10, with the upper bound also
 * bound to the view model's MaxQuantity.
 */
using Intersoft.Fensalix.Forms;
namespace cyleTec.Models
{
    public class SplitItemFormMetadata
    {

        [Section]
        public static InputSection Input;

        public class InputSection
        {
            [Editor(EditorType.NumericStepper)]
            [Display(CaptionKey = "Quantity")]
            [RangeInput(MinValue = 1, MaxValue = 10)]
            [NumericStepperMaxValueBinding(SourceType = BindingSourceType.ViewModel, Path = "MaxQuantity")]
            public static int Quantity;
        }
    }
}
