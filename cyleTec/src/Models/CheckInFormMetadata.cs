/*
 * Declares a check-in form whose single input section holds a person count and a switch.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using EditorAttribute = Intersoft.Fensalix.Forms.EditorAttribute;

namespace cyleTec.Models
{
    public class CheckInFormMetadata
    {
        public class InputSection
        {
            /// <summary>
            /// RangeInput declares 1 through Int32.MaxValue, so a count of zero or below lies
            /// outside the accepted range. Edits are routed to the view model's
            /// EditQuantityCommand.
            /// </summary>
            [Editor(EditorType.Number)]
            [DisplayAttribute(CaptionKey = "PersonNumber")]
            [RangeInput(MinValue = 1, MaxValue = Int32.MaxValue)]
            [CommandBinding(Path = "EditQuantityCommand", SourceType = BindingSourceType.ViewModel)]
            public static int Quantity;

            [Editor(EditorType.Switch)]
            [DisplayAttribute(Caption = "Continue To Menu Selection")]
            public static int ContinueToCheckOut;
        }

        [Section]
        public static InputSection Input;
    }
}
