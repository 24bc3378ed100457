/*
 * Names an order and a target table, by id and display name, for a table change.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ChangeO2OTableParameter
    {
        public Guid OrderId { get; set; }
        public Guid TableId { get; set; }
        public string TableName { get; set; }
    }
}
