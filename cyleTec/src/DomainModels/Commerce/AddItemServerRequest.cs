/*
 * Pairs a server id with an order detail id for a request, and returns a result string or an error
 * message.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class AddItemServerResponse
    {
        public string ErrorMessage { get; set; }
        public string Result { get; set; }
    }

    public class AddItemServerRequest
    {
        public Guid ServerId { get; set; }
        public Guid OrderDetailId { get; set; }
    }
}
