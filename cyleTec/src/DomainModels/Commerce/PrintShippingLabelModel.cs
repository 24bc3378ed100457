/*
 * Holds a single print option for shipping labels: whether item details are shown.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class PrintShippingLabelModel
    {
        public bool ShowItemDetails { get; set; }
    }
}
