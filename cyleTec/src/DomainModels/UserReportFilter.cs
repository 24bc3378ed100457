/*
 * One report filter condition: a property name, a FilterOperator, a value to compare and an
 * optional display text.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using System;

namespace cyleTec.DomainModels
{
    public class UserReportFilter
    {
        public UserReportFilter()
        { }

        /// <summary>
        /// Leaves DisplayValue null.
        /// </summary>
        public UserReportFilter(string propertyName, FilterOperator filterOperator, object value)
        {
            this.PropertyName = propertyName;
            this.Operator = filterOperator;
            this.Value = value;
        }
        public string DisplayValue { get; set; }
        public string PropertyName { get; set; }
        public FilterOperator Operator { get; set; }
        public Object Value { get; set; }
    }
}
