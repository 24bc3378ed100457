/*
 * Keeps the register id passed at construction and returns the base query descriptor from
 * QueryDefinitionBase without adding includes, filters or sorting.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.Models
{
    public class PeripheralQueryDefinition : QueryDefinitionBase
    {
        private Guid RegisterId { get; set; }

        public PeripheralQueryDefinition(Guid registerId)
        {
            RegisterId = registerId;
        }
        
        public override QueryDescriptor GetQueryDescriptor()
        {
            QueryDescriptor queryDescriptor = GetBaseQueryDescriptor();

            return queryDescriptor;
        }
    }
}
