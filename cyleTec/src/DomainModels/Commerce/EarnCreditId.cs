/*
 * Fixed identifiers for actions that earn credit, written as upper-case GUID text; Guid.ToString()
 * produces lower case, so compare with Guid.Parse or a case-insensitive match rather than plain
 * string equality.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct EarnCreditId
    {
        public const string ImportProduct = "ABC164A9-52AC-4D68-A02E-001743B093D6";
        public const string ReferFriend = "44C71CA3-1AC9-4A4A-B90B-001E3382B875";
        public const string SellInPOS = "4D579C67-60ED-4153-B196-001E841BBFBB";
        public const string AddPromotion = "4D579C67-60ED-4153-B196-001E841BBFC8";
        public const string ActivatecyleTecPay = "17E8C336-AE1B-4E6A-BC1A-003CABB34182";
        public const string LoginAdmin = "81C729FF-616A-480D-9E71-0218339D81C2";
        public const string AddUser = "E560AC36-D88D-4A54-A55E-7D98408B2011";
    }
}
