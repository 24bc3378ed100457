/*
 * An active order list used for a percentage split; it adds nothing to its base navigation.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;

namespace cyleTec.ViewModels
{
    public class SplitOrderByPercentageListViewModel
        : ActiveOrderListViewModel
    {
        public override void Navigated(NavigatedParameter parameter)
        {

            base.Navigated(parameter);
        }
    }
}
