/*
 * Holds rule condition values: a validity period in days, a prefix and suffix with their texts,
 * and an applicability string.
 */
using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels.Commerce
{
    public class RuleConditionPropertyModel
    {
        public int ValidDays { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
        public string SuffixText { get; set; }
        public string PrefixText { get; set; }
        public string ApplicableTo { get; set; }
    }
}
