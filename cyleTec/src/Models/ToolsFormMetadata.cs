/*
 * Declares a Tools form using attributes alone: two sections of link rows, with each link bound to
 * a command member on the view model. The form framework reads the Section, Display, Editor,
 * CommandBinding and VisibilityBinding attributes on the static fields, and the fields hold no
 * data of their own. Which section appears depends on the view model's IsNotAdmin and IsAdmin
 * values, and one row adds an IsRestaurant check. Each CommandBinding path is a plain string, so
 * the compiler does not check it against the view model, and a renamed command must be renamed
 * here by hand.
 */
using System;
using Intersoft.Fensalix.Forms;
using cyleTec.DomainModels;
using cyleTec.ViewModels;


namespace cyleTec.Models
{
    /// <summary>
    /// The tools menu is split by role: the table section is shown only when IsNotAdmin is true and
    /// the iView section only when IsAdmin is true.
    /// </summary>
    [Form(Title = "Tools")]
    public class ToolsFormMetadata
    {
        /// <summary>
        /// The two sections bind to separate flags rather than to one flag and its negation, so the
        /// view model must keep IsNotAdmin and IsAdmin opposite. If both were true, both sections
        /// would show. If both were false, the form would show neither.
        /// </summary>
        [Section]
        [VisibilityBinding(Path = "IsNotAdmin",
                               SourceType = BindingSourceType.ViewModel)]
        public static TableSection Table;

        /// <summary>
        /// The admin section holds only the Change Http Mode link, which binds to the same
        /// ChangeHttpCommand as the non-admin section.
        /// </summary>
        [Section]
        [VisibilityBinding(Path = "IsAdmin",
                               SourceType = BindingSourceType.ViewModel)]
        public static iViewSection IView;

        /// <summary>
        /// Every entry here is a link row that runs the named command on the view model. The field
        /// value itself is never read, so renaming a field changes only the layout key. The
        /// CommandBinding path must still match the view model member.
        /// </summary>
        public class TableSection
        {
            /// <summary>
            /// Takes its text from CaptionKey rather than a literal Caption, so its visible text is
            /// not set in this file. Four rows here do this: ArchiveOrdersData, ViewPendingChanges,
            /// ViewPooPendingChanges and SendData.
            /// </summary>
            [Display(CaptionKey = "ArchiveOrdersData")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ArchiveOrdersDataCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ArchiveOrdersDataCommand;

            /// <summary>
            /// Uses a literal caption, and the field name matches the binding path as in most rows
            /// here, so the path is the name to search for in the view model.
            /// </summary>
            [Display(Caption="Archive activity log")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ArchiveActivityLogDataCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ArchiveActivityLogDataCommand;

            /// <summary>
            /// This row carries its own visibility binding, so View Unpaid Orders appears only when
            /// IsRestaurant is true, on top of the section's IsNotAdmin rule.
            /// </summary>
            [VisibilityBinding(Path = "IsRestaurant",
                                 SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "View Unpaid Orders")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ViewUnpaidOrdersCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ViewUnpaidOrdersCommand;

            /// <summary>
            /// The caption and the path differ: the row reads View SQL Save Order but invokes
            /// SQLSaveErrorDataCommand, so trace it by the path, not the caption.
            /// </summary>
            [Display(Caption = "View SQL Save Order")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "SQLSaveErrorDataCommand",
                                SourceType = BindingSourceType.ViewModel)]
            public static string SQLSaveErrorDataCommand;

            /// <summary>
            /// Likewise, the caption says Voided Orders while the bound member is
            /// ViewVoidedPendingChangesCommand.
            /// </summary>
            [Display(Caption = "View Voided Orders")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ViewVoidedPendingChangesCommand",
                                SourceType = BindingSourceType.ViewModel)]
            public static string ViewVoidedPendingChangesCommand;

            [Display(Caption="View Invalid Pending Changes")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ViewInvalidPendingChangesCommand",
                                SourceType = BindingSourceType.ViewModel)]
            public static string ViewInvalidPendingChangesCommand;

            /// <summary>
            /// This row and the next bind to two separate members, ViewPendingChangesCommand and
            /// ViewPooPendingChangesCommand, so each must exist on the view model for its own link
            /// to have a command.
            /// </summary>
            [Display(CaptionKey="ViewPendingChanges")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ViewPendingChangesCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ViewPendingChangesCommand;

            [Display(CaptionKey = "ViewPooPendingChanges")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ViewPooPendingChangesCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ViewPooPendingChangesCommand;

            [Display(Caption="View Ack")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ViewAckCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ViewAckCommand;

            /// <summary>
            /// The caption mentions a reverse, but the path ViewOvoFailedCommand does not; the path
            /// is what binds, so search by it.
            /// </summary>
            [Display(Caption = "View Ovo Reverse Failed")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ViewOvoFailedCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ViewOvoFailedCommand;

            /// <summary>
            /// The caption comes from the SendData key, while the next row uses literal text. The
            /// two links bind to different members even though their names overlap.
            /// </summary>
            [Display(CaptionKey = "SendData")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "SendDataCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string SendDataCommand;

            [Display(Caption="Send All Data")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "SendAllDataCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string SendAllDataCommand;

            [Display(Caption="Open Connection Diagnostic")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ConnectionDiagnosticCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ConnectionDiagnosticCommand;

            [Display(Caption="Check Http")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "CheckHttpCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string CheckHttpCommand;

            /// <summary>
            /// The admin section repeats this caption as its own literal string, so changing the
            /// text here leaves the admin row's text unchanged.
            /// </summary>
            [Display(Caption = "Change Http Mode")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ChangeHttpCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ChangeHttpCommand;

            [Display(Caption = "Toggle Cut Paper")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ToggleCutPaperCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ToggleCutPaperCommand;

            [Display(Caption = "Send Acknowledge")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "SendAckCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string SendAckCommand;

            [Display(Caption = "Refresh Server")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "RefreshServerCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string RefreshServerCommand;

            [Display(Caption = "Toggle Diagnostic Server")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ToggleDiagnosticServerCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ToggleDiagnosticServerCommand;

            /// <summary>
            /// Unlike the other captions, this one ends in the word Command and copies the binding
            /// path's spelling. Copy the path exactly when looking up the view model member.
            /// </summary>
            [Display(Caption ="Fix Resister Transaction Large Data Command")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "FixResisterTransactionLargeDataCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string FixResisterTransactionLargeDataCommand;

            [Display(Caption = "Add Gift Card")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "AddGiftCardCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string AddGiftCardCommand;

            [Display(Caption = "Import Data")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ImportDataCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ImportDataCommand;

            /// <summary>
            /// The caption writes Log Cat as two words, while the path is SendLogcatCommand with a
            /// lowercase c. Copy the path exactly when searching the view model.
            /// </summary>
            [Display(Caption = "Send Log Cat")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "SendLogcatCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string SendLogcatCommand;

            /// <summary>
            /// The two Simulate entries are bound like the other links, so they are reachable by
            /// any user who sees this section.
            /// </summary>
            [Display(Caption = "Simulate Corrupt Command")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "SimulateCorruptCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string SimulateCorruptCommand;

            /// <summary>
            /// The binding path has no Command suffix, so the view model member must be named
            /// SimulateUnhandledException.
            /// </summary>
            [Display(Caption = "Simulate Unhandled Exception")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "SimulateUnhandledException",
                            SourceType = BindingSourceType.ViewModel)]
            public static string SimulateUnhandledException;
        }

        /// <summary>
        /// Kept as its own nested class so that the IsAdmin visibility rule on the IView field
        /// covers this row alone. Its field reuses the name ChangeHttpCommand, which is legal
        /// because each nested class has its own members.
        /// </summary>
        public class iViewSection
        {
            /// <summary>
            /// This row has the same attributes as the Change Http Mode row in the table section.
            /// With IsAdmin and IsNotAdmin kept opposite, a user sees exactly one of the two.
            /// </summary>
            [Display(Caption="Change Http Mode")]
            [Editor(EditorType.Link)]
            [CommandBinding(Path = "ChangeHttpCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string ChangeHttpCommand; 
        }
   }
}
