/*
 * Input that names, by Guid, the products to delete in one request.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class DeleteProductParameter
    {
        public List<Guid> ProductIds { get; set; }
    }
}
