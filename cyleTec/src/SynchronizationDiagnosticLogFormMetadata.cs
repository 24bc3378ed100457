/*
 * Describes, through attributes only, a read-only "Log Info" form for a synchronization log entry.
 * It has the same layout as the diagnostic log form plus a ChannelName field at the top of the
 * info section. The static fields are never assigned; only their names, types and attributes carry
 * meaning.
 */
using Intersoft.Fensalix.Forms;

namespace cyleTec
{
    [Form(Title = "Log Info")]
    public class SynchronizationDiagnosticLogFormMetadata
    {
        [Section(Header = "InfoSection")]
        public static InfoSection Info;

        public class InfoSection
        {
            [Display(Caption = "ChannelName")]
            [Editor(EditorType.ReadOnlyEditor)]
            public static string ChannelName;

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
            /// Rows show Display with Detail as the subtitle, and the list allows no row
            /// interaction.
            /// </summary>
            [Editor(EditorType.ListEditor)]
            [ListView(DisplayMemberPath = "Display", DetailMemberPath = "Detail", Style = ListViewCellStyle.Subtitle, InteractionMode = ListViewInteractionMode.None)]
            public static string Extras;
        }
    }
}
