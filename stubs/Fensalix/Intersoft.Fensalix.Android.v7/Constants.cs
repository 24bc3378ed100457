// Stand-in for the Fensalix framework's v7 navigation flag names (the same keys as Intersoft.Fensalix.Android.Fragments.Constants, which 013's navigation service reads): written from their callers (014's RecyclerViewAdapter).
using FragmentConstants = Intersoft.Fensalix.Android.Fragments.Constants;

namespace Intersoft.Fensalix.Android.v7
{
    internal static class Constants
    {
        public const string ClearNavigationStackFlag = FragmentConstants.ClearNavigationStackFlag;
        public const string DoNotAddToNavigationStackFlag = FragmentConstants.DoNotAddToNavigationStackFlag;
        /// <summary>The flag 035's navigation items set for a drawer's targets.</summary>
        public const string DrawerNavigationFLag = "DrawerNavigation";
        public const string FragmentNavigationFlag = FragmentConstants.FragmentNavigationFlag;
        public const string ItemPositionFlag = FragmentConstants.ItemPositionFlag;
        public const string MasterDetailNavigationFlag = FragmentConstants.MasterDetailNavigationFlag;
        public const string MasterDetailNavigationFlagV7 = FragmentConstants.MasterDetailNavigationFlagV7;
        public const string SelfNavigationFlag = FragmentConstants.SelfNavigationFlag;
        public const string SharedElementsFlag = FragmentConstants.SharedElementsFlag;
    }
}
