// Stand-in for the Fensalix framework's Android part's R class (013 has no Resource.Designer.cs): the animation ids its NavigationService reads: written from its callers.
namespace Intersoft.Fensalix.Android
{
    public partial class Resource
    {
        public partial class Animation
        {
            public const int dialog_slide_in_right = 0x7f010001;
            public const int transition_bottomtop = 0x7f010002;
            public const int transition_topbottom = 0x7f010003;
        }
    }
}
