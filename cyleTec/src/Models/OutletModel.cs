/*
 * Pairs an outlet's display name with its Guid identifier.
 */
using System;

namespace cyleTec.Models
{
    public class OutletModel
    {
        public string OutletName { set; get; }
        public Guid OutletId { set; get; }
    }
}
