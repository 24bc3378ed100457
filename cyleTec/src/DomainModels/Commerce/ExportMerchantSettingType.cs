/*
 * Sets of stores that a merchant settings export can cover: all stores, a chosen list, trial
 * stores or paid stores.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ExportMerchantSettingType
    {
        public const string AllStores = "all_stores";
        public const string SelectedStores = "selected_stores";
        public const string TrialStores = "trial_stores";
        public const string PaidStores = "paid_stores";
    }
}
