/*
 * PlingInquiryResult status fields plus a list of PotlangData entries.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class PotlangInquiryResult : PlingInquiryResult
    {
        public List<PotlangData> PotlangData { get; set; }
    }
}
