// Stand-in for the Fensalix framework's Android navigation flag names and request codes: written from its callers.
namespace Intersoft.Fensalix.Android.Fragments
{
    /// <summary>
    /// The keys that navigation writes into intents and navigation parameters, (request codes are in Intersoft.Fensalix.Android.Constants);
    /// the navigation flags that view models set themselves (035: "DrawerNavigation", "ClearNavigationStack", ...) under their names.
    /// </summary>
    public static class Constants
    {
        public const string CallerFlag = "Fensalix.Caller";
        public const string ClearTopFlag = "Fensalix.ClearTop";
        public const string NewTaskFlag = "Fensalix.NewTask";
        public const string SingleTopFlag = "Fensalix.SingleTop";
        public const string ClearNavigationStackFlag = "ClearNavigationStack";
        public const string DoNotAddToNavigationStackFlag = "DoNotAddToNavigationStack";
        public const string FragmentNavigationFlag = "FragmentNavigation";
        public const string FragmentType = "Fensalix.FragmentType";
        public const string IsModalInitiatorFlag = "Fensalix.IsModalInitiator";
        public const string IsModalNavigationFlag = "Fensalix.IsModalNavigation";
        public const string ItemPositionFlag = "Fensalix.ItemPosition";
        public const string MasterDetailNavigationFlag = "MasterDetailNavigation";
        public const string MasterDetailNavigationFlagV7 = "MasterDetailNavigationV7";
        public const string ModalInstanceIdentifiersFlag = "Fensalix.ModalInstanceIdentifiers";
        public const string ModalInstancesFlag = "Fensalix.ModalInstances";
        public const string SelfNavigationFlag = "Fensalix.SelfNavigation";
        public const string SharedElementsFlag = "Fensalix.SharedElements";
    }
}
