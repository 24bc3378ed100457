/*
 * Builds the customer query by taking the base descriptor and adding filters so that only records
 * marked active and not deleted are returned.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data.ComponentModel;
using cyleTec.DomainModels.Account;

namespace cyleTec.Models
{
    public class CustomerQueryDefinition : QueryDefinitionBase
    {
        public override QueryDescriptor GetQueryDescriptor()
        {
            var q = GetBaseQueryDescriptor();
            q.FilterDescriptors.Add(new FilterDescriptor("IsActive", FilterOperator.IsEqualTo, true));
            q.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            return q;
        }
    }
}
