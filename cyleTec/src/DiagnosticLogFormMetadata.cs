/*
 * Declares, through attributes only, a read-only "Log Info" form for one diagnostic log entry. The
 * form has an info section with four captioned read-only text fields and an extra section holding
 * a single list. These static fields are never assigned here; their names, types and attributes
 * describe the layout of the form.
 */
using Intersoft.Fensalix.Forms;

namespace cyleTec
{
    [Form(Title = "Log Info")]
    public class DiagnosticLogFormMetadata
    {
        [Section(Header = "InfoSection")]
        public static InfoSection Info;

        public class InfoSection
        {
            [Display(Caption = "TimeStamp")]
            [Editor(EditorType.ReadOnlyEditor)]
            public static string TimeStamp;

            [Display(Caption = "Severity")]
            [Editor(EditorType.ReadOnlyEditor)]
            public static string Severity;

            [Display(Caption = "Message")]
            [Editor(EditorType.ReadOnlyEditor)]
            public static string Message;

            [Display(Caption = "Categories")]
            [Editor(EditorType.ReadOnlyEditor)]
            public static string Categories;
        }

        [Section(Header = "ExtraSection")]
        public static ExtraSection Extra;

        public class ExtraSection
        {
            /// <summary>
            /// List rows show Display as the title and Detail as the subtitle, and the interaction
            /// mode is None.
            /// </summary>
            [Editor(EditorType.ListEditor)]
            [ListView(DisplayMemberPath = "Display", DetailMemberPath = "Detail", Style = ListViewCellStyle.Subtitle, InteractionMode = ListViewInteractionMode.None)]
            public static string Extras;
        }
    }
}
