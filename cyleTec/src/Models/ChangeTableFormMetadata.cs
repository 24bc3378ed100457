/*
 * Describes a form purely through attributes: one section with a source-table button, a
 * target-table button and a switch, each bound to a view-model path. The static fields hold no
 * data of their own and serve only as declarations for the form to read.
 */
using System;
using System.Windows.Input;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Forms;
using cyleTec.ViewModels;

namespace cyleTec.Models
{
    [Form]
    public class ChangeTableFormMetadata
    {
        public class SplitTableSection
        {
            /// <summary>
            /// Shows the view model's TableName on a button, and pressing it runs the view model's
            /// AddTableCommand.
            /// </summary>
            [Editor(EditorType.Button)]
            [Display(CaptionKey = "SourceTable")]
            [Binding(Path = "TableName", SourceType = BindingSourceType.ViewModel)]
            [CommandBinding(Path = "AddTableCommand", SourceType = BindingSourceType.ViewModel)]
           
            public static string AddTableCommand;

            /// <summary>
            /// Mirrors the source button, but uses TargetTableName for its text and
            /// AddTargetTableCommand for its action.
            /// </summary>
            [Editor(EditorType.Button)]
            [Display(CaptionKey = "TargetTable")]
            [Binding(Path = "TargetTableName", SourceType = BindingSourceType.ViewModel)]
            [CommandBinding(Path = "AddTargetTableCommand", SourceType = BindingSourceType.ViewModel)]
            public static string AddTargetTableCommand;

            /// <summary>
            /// Appears only while ChangeAllMergedTableVisible allows it, and its value is bound to
            /// ChangeAllMergedTable.
            /// </summary>
            [Editor(EditorType.Switch)]
            [Display(Caption = "Change all merged tables to new table ")]
            [Binding(Path = "ChangeAllMergedTable", SourceType = BindingSourceType.ViewModel)]
            [VisibilityBinding(Path = "ChangeAllMergedTableVisible", SourceType = BindingSourceType.ViewModel)]
            public static Boolean ChangeAllMergedTable;
        }

        [Section]
        public static SplitTableSection SplitTable;
    }
}
