/*
 * Declares a voucher form with a text field for the code and a second section, "Select Mode", that
 * lists strings from the view model's Modes for single selection.
 */
using System.Collections.ObjectModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    [Form(Title = "Cash")]
    public class UltraVoucherFormMetadata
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
        public class Modes2
        {
            /// <summary>
            /// DisplayMemberPath "." shows each string as itself, and the chosen entry is bound to
            /// SelectedModes.
            /// </summary>
            [Editor(EditorType.List)]
            [ListView(DisplayMemberPath = ".", InteractionMode = ListViewInteractionMode.Selection)]
            [SelectionInput(SelectionMode.Single)]
            [SelectedItemBinding(Path = "SelectedModes", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "Modes", SourceType = BindingSourceType.ViewModel)]
            public ObservableCollection<string> Modes;
        }
        [Section("Select Mode")]
        public static Modes2 ModesSection;
    }
}
