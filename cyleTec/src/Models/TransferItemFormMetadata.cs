/*
 * Same layout as the split-table form: source and target table buttons, a person stepper and an
 * item button, bound to the same view-model command and text names. It differs by using fixed
 * captions instead of caption keys and by letting the person count go down to 0.
 */
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    [Form]
    public class TransferItemFormMetadata
    {
        [Section]
        public static TransferItemSection SplitTable;

        public class TransferItemSection
        {
            [Display(Caption = "Select Table")]
            [Editor(EditorType.Button)]
            [CommandBinding(Path = "AddTableCommand", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "TableName", SourceType = BindingSourceType.ViewModel)]
            public static string AddTableCommand;

            [Display(Caption = "Add Table")]
            [Editor(EditorType.Button)]
            [CommandBinding(Path = "AddTargetTableCommand", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "TargetTableName", SourceType = BindingSourceType.ViewModel)]
            public static string AddTargetTableCommand;

            /// <summary>
            /// Zero is within range here, as in the split-bill form, whereas the split-table form
            /// starts at 1.
            /// </summary>
            [Display(Caption = "Number of Person")]
            [Editor(EditorType.NumericStepper)]
            [RangeInput(MinValue = 0, MaxValue = 10)]
            public static int NumberOfPerson;

            [Display(Caption = "Select Item")]
            [Editor(EditorType.Button)]
            [CommandBinding(Path = "SelectItemCommand", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "SplitItemCount", SourceType = BindingSourceType.ViewModel)]
            public static string SelectItemCommand;
        }
    }
}
