/*
 * Carries the single outlet Guid used as a product parameter.
 */
using System;

namespace cyleTec.Models
{
    public class ProductParam
    {
        public Guid OutletId { set; get; }
    }
}
