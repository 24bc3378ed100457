/*
 * Supplies the query for table layouts, extending the base descriptor so each result also loads
 * its related Tables.
 */
namespace cyleTec.Models
{
    public class TableLayoutQueryDefinition : Intersoft.AppFramework.QueryDefinitionBase
    {
        public override Intersoft.Fensalix.Data.ComponentModel.QueryDescriptor GetQueryDescriptor()
        {
            var descriptor = GetBaseQueryDescriptor();

            descriptor.Includes.Add("Tables");

            return descriptor;
        }
    }
}
