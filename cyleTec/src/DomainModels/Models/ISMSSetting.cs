/*
 * Declares an SMS setting with a provider, a sender and a list of outlet Guids; IsDefault has only
 * a getter.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Models
{
    public interface ISMSSetting
    {
        string Provider { get; set; }

        string Sender { get; set; }

        List<System.Guid> Outlets { get; set; }

        bool IsDefault { get; }
    }
}
