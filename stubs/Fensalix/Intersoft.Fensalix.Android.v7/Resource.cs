// Stand-in for the Fensalix framework's v7 part's R class (014 has no Resource.Designer.cs): the ids its files read, written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public partial class Resource
    {
        public partial class Animation
        {
            public const int dialog_fade_in = 0x7f050001;
            public const int dialog_push_out_down = 0x7f050002;
            public const int dialog_push_out_up = 0x7f050003;
            public const int dialog_slide_out_left = 0x7f050004;
            public const int dialog_slide_out_right = 0x7f050005;
        }
        public partial class Attribute
        {
            public const int StateChecked = 0x7f040001;
        }
        public partial class Id
        {
            public const int ButtonContainer = 0x7f0a0001;
            public const int CommandContainer = 0x7f0a0002;
            public const int ContentSeparator = 0x7f0a0003;
            public const int DialogFirstSeparator = 0x7f0a0004;
            public const int DialogRoot = 0x7f0a0005;
            public const int DialogSecondSeparator = 0x7f0a0006;
            public const int FloatingLayout = 0x7f0a0007;
            public const int SelectionView = 0x7f0a0008;
            public const int Text1 = 0x7f0a0009;
            public const int Text2 = 0x7f0a000a;
            public const int TitleContainer = 0x7f0a000b;
            public const int TitleText = 0x7f0a000c;
            public const int check_view = 0x7f0a000d;
            public const int decrease_button = 0x7f0a000e;
            public const int empty_view_container = 0x7f0a000f;
            public const int footer_container = 0x7f0a0010;
            public const int header_container = 0x7f0a0011;
            public const int increase_button = 0x7f0a0012;
            public const int listViewProgressbar = 0x7f0a0013;
            public const int numeric_box = 0x7f0a0014;
            public const int recycler_view = 0x7f0a0015;
            public const int swipe_refresh = 0x7f0a0016;
            public const int ContentContainer = 0x7f0a0017;
            public const int NegativeButton = 0x7f0a0018;
            public const int NeutralButton = 0x7f0a0019;
            public const int PositiveButton = 0x7f0a001a;
            public const int left_drawer = 0x7f0a001b;
            public const int right_drawer = 0x7f0a001c;
            public const int master_frame = 0x7f0a001d;
            public const int detail_frame = 0x7f0a001e;
        }
        public partial class Layout
        {
            public const int dialog_layout_default = 0x7f0c0001;
            public const int dialog_layout_edge = 0x7f0c0002;
            public const int dialog_layout_edge_simple = 0x7f0c0003;
            public const int dialog_layout_fullscreen = 0x7f0c0004;
            public const int empty_recycler_view_fragment = 0x7f0c0005;
            public const int list_group_item = 0x7f0c0006;
            public const int list_item_default = 0x7f0c0007;
            public const int list_item_left_detail = 0x7f0c0008;
            public const int list_item_nav_drawer = 0x7f0c0009;
            public const int list_item_right_detail = 0x7f0c000a;
            public const int list_item_subtitle = 0x7f0c000b;
            public const int listviewprogressbarlayout = 0x7f0c000c;
            public const int numeric_up_down_layout = 0x7f0c000d;
            public const int recycler_view_fragment = 0x7f0c000e;
            public const int recycler_view_item_placeholder = 0x7f0c000f;
            public const int recycler_view_ripple_placeholder = 0x7f0c0010;
            public const int recycler_view_selection_placeholder = 0x7f0c0011;
        }
        public partial class Styleable
        {
            public static int[] SegmentedButton = new int[] { 16842754, 2130968752 };
            public const int SegmentedButton_android_icon = 0;
            public const int SegmentedButton_cornerRadius = 1;
            public static int[] SegmentedGroup = new int[] { 2130968752 };
            public const int SegmentedGroup_cornerRadius = 0;
        }
        public partial class Style
        {
            public const int Theme_Fensalix_Material_Dialog_Edge = 0x7f110001;
            public const int Theme_Fensalix_Material_Dialog_FullScreen = 0x7f110002;
            public const int Theme_Fensalix_Material_Dialog_Transparent = 0x7f110003;
        }
    }
}
