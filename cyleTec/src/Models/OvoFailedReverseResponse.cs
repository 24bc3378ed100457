/*
 * Holds a list of OvoResponseModel results under one ReverseResponses property.
 */
using System.Collections.Generic;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Models
{
    public class OvoFailedReverseResponse
    {
        public List<OvoResponseModel> ReverseResponses { get; set; }
    }
}
