/*
 * Records an app update event of a given Type for a store and register; the result counts as a
 * success when ErrorMessage is null or empty.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class UpdateMobileAppUpdateHistoryParameter
    {
        public Guid StoreId { get; set; }
        public Guid RegisterId { get; set; }
        public Guid MobileAppUpdateId { get; set; }
        public string Type { get; set; }
    }

    public class UpdateMobileAppUpdateHistoryResult
    {
        public string ErrorMessage { get; set; }
        public bool IsSuccess
        {
            get
            {
                return string.IsNullOrEmpty(ErrorMessage);
            }
        }
    }
}
