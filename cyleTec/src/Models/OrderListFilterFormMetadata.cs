/*
 * Lays out a Settings form with one section of three action buttons: Status, By and Channel. Each
 * button runs a command looked up by name on the binding context. Each shows text from its bound
 * path: StatusFilter, DateFilterText and ChannelFilter. Status and By take their captions from
 * caption keys, while Channel uses a literal caption.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    [Form(Title="Settings")]
    public class OrderListFilterFormMetadata
    {

        [Section]
        public static FilterSection Filter;

        public class FilterSection
        {
            [Display(CaptionKey="Status")]
            [Editor(EditorType.ActionButton)]
            [CommandBinding(Path = "StatusFilterCommand", SourceType = BindingSourceType.Context)]
            [Binding(Path="StatusFilter")]
            public static string StatusFilterCommand;

            [Display(CaptionKey="By")]
            [Editor(EditorType.ActionButton)]
            [CommandBinding(Path = "DateFilterCommand", SourceType = BindingSourceType.Context)]
            [Binding(Path = "DateFilterText")]
            public static string DateFilterCommand;


            [Display(Caption = "Channel")]
            [Editor(EditorType.ActionButton)]
            [CommandBinding(Path="ChannelFilterCommand", SourceType=BindingSourceType.Context)]
            [Binding(Path = "ChannelFilter")]
            public static string ChannelFilterCommand;
        }
    }
}
