/*
 * Describes a one-section refund form with a currency amount entry and a restock inventory row.
 */
using Intersoft.Fensalix.Forms;
using cyleTec.ViewModels;

namespace cyleTec.Models
{
    [Form(Title = "Cash")]
    public class VoidFormMetadata
    {
        [Section]
        public static CashAmount Amount;

        public class CashAmount
        {
            /// <summary>
            /// Uses the CurrencyEditor custom editor and takes its maximum value from the MaxAmount
            /// path.
            /// </summary>
            [Editor(EditorType.CustomEditor, Style = null, CustomEditorIdentifier = "CurrencyEditor", CustomEditorSource = Intersoft.Fensalix.Forms.CustomEditorSource.Islander)]
            [Intersoft.Fensalix.UI.Core.CurrencyEditorMaxValueBinding(Path = "MaxAmount")]
            [Layout(Style = LayoutStyle.Detail)]
            [Display(CaptionKey="RefundedAmount")]
            public static decimal Amount;

            /// <summary>
            /// A comment-style editor bound to the view model's UpdateInventory value and captioned
            /// by the RestockInventory key.
            /// </summary>
            [Editor(EditorType.Comment,
                    Style = null)]
            [Display(CaptionKey="RestockInventory")]
            [Binding(Path = "UpdateInventory",
                        SourceType = BindingSourceType.ViewModel)]
            public static string UpdateInventory;

        }
    }
}
