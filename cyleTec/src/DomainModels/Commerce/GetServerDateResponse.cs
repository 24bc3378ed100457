/*
 * Holds a single date returned by the server.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class GetServerDateResponse
    {
        public DateTime Date { get; set; }
    }
}
