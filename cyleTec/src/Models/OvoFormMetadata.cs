/*
 * Declares a one-section form titled "Cash" with a currency amount and a phone number entry, both
 * tied to the view model.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.Core;

namespace cyleTec.Models
{
    [Form(Title = "Cash")]
    public class OvoFormMetadata
    {
        public class CashAmount
        {
            /// <summary>
            /// The amount is visible only while the view model's IsNotFromAcceptPayment holds, and
            /// the CurrencyEditor limits it to MaxAmount.
            /// </summary>
            [Editor(EditorType.Decimal, CustomEditorIdentifier = "CurrencyEditor", CustomEditorSource = CustomEditorSource.LocalAssembly)]
            [CurrencyEditorMaxValueBinding(Path = "MaxAmount")]
            [Layout(Style = LayoutStyle.Expanded)]
            [Display(CaptionKey = "Amount")]
            [VisibilityBinding(Path="IsNotFromAcceptPayment", SourceType=BindingSourceType.ViewModel)]
            public static decimal Amount;

            /// <summary>
            /// Text editor bound to the view model's PhoneNumber.
            /// </summary>
            [Editor(EditorType.Text)]
            [Layout(Style = LayoutStyle.Expanded)]
            [Display(Caption = "Phone Number")]
            [Binding(Path = "PhoneNumber", SourceType = BindingSourceType.ViewModel)]
            public static int PhoneNumber;
        }

        [Section]
        public static CashAmount Amount;
    }
}
