/*
 * Holds one account's name, phone and point figures, plus separate success flags for the sales and
 * MAP transactions.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class MAPModel : ModelBase
    {
        public string AccountId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// PointBalance is a double, while points burned and earned are whole ints.
        /// </summary>
        public double PointBalance { get; set; }
        public string InstantVoucherEarned { get; set; }
        public int PointBurn { get; set; }
        public int PointEarned { get; set; }
        public bool SalesTrxSuccess { get;  set; }
        public bool MapTrxSuccess { get; set; }
    }
}
