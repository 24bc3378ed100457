/*
 * Lists the notification ids to mark as seen, with a generic reply that carries only an error
 * message.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class UpdateResponse
    {
        public string ErrorMessage { get; set; }
    }
    public class UpdateNotifiactionAsSeenParam
	{
        public List<Guid> Ids { get; set; }
    }
}
