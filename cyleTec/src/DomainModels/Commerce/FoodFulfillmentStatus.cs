/*
 * Kitchen states for food order lines, from in process and send to kitchen through fire, later and
 * refire to fulfil or cancel; the values are snake_case or single words.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct FoodFulfillmentStatus
    {
        public const string InProcess = "in_process";
        public const string Fire = "fire";
        public const string Later = "later";
        public const string Fulfill = "fulfill";
        public const string SendToKitchen = "send_to_kitchen";
        public const string Cancel = "cancel";
        public const string Refire = "refire";
    }
}
