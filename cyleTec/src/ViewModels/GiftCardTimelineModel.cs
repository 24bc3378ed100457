/*
 * Pairs a list of gift card transactions with a current amount, both plain settable properties.
 */
using System.Collections.Generic;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public class GiftCardTimelineModel
    {
        public List<GiftCardTransaction> Items {
            get;
            set;
        }

        public decimal CurrentAmount {
            get;
            set;
        }
    }
}
