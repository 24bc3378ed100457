/*
 * Lower-case keys for inventory costing: first-in first-out, last-in first-out, or average cost.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct CostingTrackingMethod
    {
        public const string FIFO = "fifo";
        public const string LIFO = "lifo";
        public const string AVG = "avg";
    }
}
