/*
 * Source modules for a notification; all except System have a "module_" prefix.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct NotificationModule
    {
        public const string Order = "module_order";
        public const string Inventory = "module_inventory";
        public const string System = "system";
        public const string Payment = "module_payment";
    }
}
