/*
 * Builds synchronization log queries from the base descriptor, sorted with the newest TimeStamp
 * first and paged at 100 entries.
 */
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.AppFramework;
using cyleTec.ModelServices;

namespace cyleTec.Models
{
    public class SynchronizationLogQueryDefinition : QueryDefinitionBase
    {
        public override QueryDescriptor GetQueryDescriptor()
        {
            var descriptor = base.GetBaseQueryDescriptor();

            descriptor.SortDescriptors.Add(new SortDescriptor("TimeStamp", ListSortDirection.Descending));
            descriptor.PageDescriptor.PageSize = 100;
            return descriptor;
        }
    }
}
