/*
 * Serial number status keys; the member is named Unvailable, but its value is spelled unavailable.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct SerialNumberStatus
    {
        public const string Available = "available";
        public const string Unvailable = "unavailable";
        public const string Deleted = "deleted";
        public const string Used = "used";
    }
}
