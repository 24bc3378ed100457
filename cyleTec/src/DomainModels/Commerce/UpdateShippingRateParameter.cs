/*
 * Sends string keys mapped to on or off flags for a shipping rate update; the reply carries only
 * an error message.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class UpdateShippingRateParameter
    {
        public Dictionary<string, bool> Dictionary { get; set; }
    }

    public class UpdateShippingRateResponse
    {
        public string ErrorMessage { get; set; }
    }
}
