// Stand-in for the Fensalix framework's UI v7 part's R class (031 has no Resource.Designer.cs): the ids its files read, written from its callers.
namespace Intersoft.Fensalix.UI.Android.v7
{
    public partial class Resource
    {
        public partial class Id
        {
            public const int Map = 0x7f0a0001;
        }

        public partial class Layout
        {
            public const int form_currency_editor_widget = 0x7f3f0001; // a value of its own: the layout inflater finds a shipped layout by the value, and 036's and 037's R classes give 0x7f0c0001 to other layouts
            public const int map_fragment = 0x7f0c0002;
        }

        public partial class Styleable
        {
            public static int[] NumericEditText = new int[] { 0x7f040001, 0x7f040002, 0x7f040003, 0x7f040004, 0x7f040005 };
            public const int NumericEditText_Format = 0;
            public const int NumericEditText_MaxValue = 1;
            public const int NumericEditText_MinValue = 2;
            public const int NumericEditText_ResetDefaultValueOnNumericInput = 3;
            public const int NumericEditText_Value = 4;
        }
    }
}
