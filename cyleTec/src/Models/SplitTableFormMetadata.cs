/*
 * Describes the split-table form. One button chooses the source table and displays TableName, and
 * a second chooses the target through AddTargetTableCommand and displays TargetTableName. A 1–10
 * person count and an item button displaying SplitItemCount follow. Its bindings match the
 * split-bill form apart from the extra target-table button and the lower bound of 1.
 */
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
	[Form]
    public class SplitTableFormMetadata
    {
        [Section]
        public static SplitTableSection SplitTable;

        public class SplitTableSection
        {
			[Display(CaptionKey = "TableToSplit")]
			[Editor(EditorType.Button)]
			[CommandBinding(Path = "AddTableCommand", SourceType = BindingSourceType.ViewModel)]
			[Binding(Path = "TableName", SourceType = BindingSourceType.ViewModel)]
			public static string AddTableCommand;

			[Display(CaptionKey = "AddTable")]
			[Editor(EditorType.Button)]
			[CommandBinding(Path = "AddTargetTableCommand", SourceType = BindingSourceType.ViewModel)]
			[Binding(Path = "TargetTableName", SourceType = BindingSourceType.ViewModel)]
			public static string AddTargetTableCommand;

            [Display(CaptionKey = "PersonNumberToSplit")]
            [Editor(EditorType.NumericStepper)]
            [RangeInput(MinValue = 1, MaxValue = 10)]
            public static int NumberOfPerson;

            [Display(CaptionKey = "ItemToSplit")]
            [Editor(EditorType.Button)]
            [CommandBinding(Path = "SelectItemCommand", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "SplitItemCount", SourceType = BindingSourceType.ViewModel)]
            public static string SelectItemCommand;
        }
    }
}
