/*
 * Builds the log query from the base descriptor. It appends a descending sort on TimeStamp, so the
 * newest entries come first, and sets the page size to 500 records.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.Models
{
    public class LogQueryDefinition: QueryDefinitionBase
    {
        public override QueryDescriptor GetQueryDescriptor()
        {
            QueryDescriptor descriptor = GetBaseQueryDescriptor();

            descriptor.SortDescriptors.Add(new SortDescriptor("TimeStamp", ListSortDirection.Descending));
            descriptor.PageDescriptor.PageSize = 500;
            return descriptor;
        }

    }
}
