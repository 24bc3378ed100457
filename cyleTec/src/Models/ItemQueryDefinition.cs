/*
 * Builds item queries that sort by Name by default and add a Contains filter on Name or Location
 * depending on FilterScope.
 */
using System;
using System.Linq;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.AppFramework;

namespace cyleTec.Models
{
    public class ItemQueryDefinition : QueryDefinitionBase
    {
        public ItemQueryDefinition()
        {
            this.SortExpression = "Name";
        }

        public override QueryDescriptor GetQueryDescriptor()
        {
            var descriptor = GetBaseQueryDescriptor();

            // Any other FilterScope, including null, adds no filter, so the base descriptor is
            // returned as built.
            if (FilterScope == "Name")
            {
                AddFilter("Name", FilterOperator.Contains, this.FilterQuery);
            }
            else if (FilterScope == "Location")
            {
                AddFilter("Location", FilterOperator.Contains, this.FilterQuery);
            }
            return descriptor;
        }
    }
}
