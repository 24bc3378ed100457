/*
 * A one-section form holding a single centered quantity stepper fixed to 1–10, with no view-model
 * maximum bound as in the sale quantity form.
 */
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
	public class RefundQuantityFormMetadata
	{


		[Section] 
		public static InputSection Input;

		public class InputSection
		{
			[Editor(EditorType.NumericStepper)]
			[StringInput(PlaceHolderKey = "EnterQuantity", Alignment = TextAlignment.Center)]
			[RangeInput(MinValue = 1, MaxValue = 10)]
			public static int Quantity;
		}
	}
}
