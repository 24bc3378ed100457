/*
 * Carries one line of order detail with a title, type and amount, linked to its OrderDetail and
 * Transaction; its plain auto-properties raise no change notifications.
 */
namespace cyleTec.Models
{
    using cyleTec.DomainModels.Commerce;

    public class OrderDetailItem : ModelBase
    {
        public string Title
        {
            get;
            set;
        }

        public string Type
        {
            get;
            set;
        }

        public decimal Amount
        {
            get;
            set;
        }

        public OrderDetail OrderDetail
        {
            get;
            set;
        }

        public Transaction Transaction
        {
            get;
            set;
        }
    }
}
