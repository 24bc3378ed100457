/*
 * One entry of PotlangInquiryResult: a promo ID; from and to amounts overall, per bin and for LC;
 * an amount and a Potlang value; and SBU, MC, brand, vendor and article codes. Every field is a
 * string.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class PotlangData
    {
        public string PromoID { get; set; }
        public string FromAmt { get; set; }
        public string ToAmt { get; set; }
        public string Bin { get; set; }
        public string BinFromAmt { get; set; }
        public string BinToAmt { get; set; }
        public string LcFromAmt { get; set; }
        public string LcToAmt { get; set; }
        public string Amount { get; set; }
        public string Potlang { get; set; }
        public string SbuCode { get; set; }
        public string McCode { get; set; }
        public string BrandCode { get; set; }
        public string VendorCode { get; set; }
        public string Article { get; set; }
    }
}
