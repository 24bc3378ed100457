/*
 * Asks for hybrid source data for an optional Since time; the reply is a single data string.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class GetHybridSourceParameter
    {
        public DateTime? Since { get; set; }
    }

    public class GetHybridSourceResponse
    {
        public string Data { get; set; }
    }
}
