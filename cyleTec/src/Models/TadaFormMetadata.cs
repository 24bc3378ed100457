/*
 * Declares a form titled "Cash" whose single section, named Amount, holds only a voucher-code text
 * field bound to the view model's VoucherCode.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.Core;

namespace cyleTec.Models
{
    [Form(Title = "Cash")]
    public class TadaFormMetadata
    {
        public class CashAmount
        {
            [Editor(EditorType.Text)]
            [Layout(Style = LayoutStyle.Expanded)]
            [Display(Caption = "Voucher Code")]
            [Binding(Path = "VoucherCode", SourceType = BindingSourceType.ViewModel)]
            public static string VoucherCode;
        }
        [Section]
        public static CashAmount Amount;
    }
}
