/*
 * One section for splitting a bill. A button picks the order through AddTableCommand and displays
 * TableName, and a stepper sets how many people share the bill. Another button opens item
 * selection and displays SplitItemCount.
 */
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    [Form]
    public class SplitBillFormMetadata
    {
        [Section]
        public static SplitTableSection SplitTable;

        public class SplitTableSection
        {
			[Display(CaptionKey = "OrderToSplit")]
			[Editor(EditorType.Button)]
			[CommandBinding(Path = "AddTableCommand", SourceType = BindingSourceType.ViewModel)]
			[Binding(Path = "TableName", SourceType = BindingSourceType.ViewModel)]
			public static string AddTableCommand;

            /// <summary>
            /// The range starts at 0 here, so zero persons is accepted, while the split-table form
            /// starts at 1.
            /// </summary>
            [Display(CaptionKey = "PersonNumberToSplit")]
            [Editor(EditorType.NumericStepper)]
            [RangeInput(MinValue = 0, MaxValue = 10)]
            public static int NumberOfPerson;

            [Display(CaptionKey = "ItemToSplit")]
            [Editor(EditorType.Button)]
            [CommandBinding(Path = "SelectItemCommand", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "SplitItemCount", SourceType = BindingSourceType.ViewModel)]
            public static string SelectItemCommand;
        }
    }
}
