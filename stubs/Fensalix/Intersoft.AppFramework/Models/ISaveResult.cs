// Stand-in for the Fensalix framework's ISaveResult (what a repository's SaveChangesAsync gives back): written from its callers.
using System.Collections.Generic;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.Models
{
    public interface ISaveResult
    {
        /// <summary>The entities that were saved.</summary>
        List<IEntity> Entities { get; }

        /// <summary>The server's errors, or null when the save succeeded.</summary>
        EntityServerError Errors { get; }
    }
}
