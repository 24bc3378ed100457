// Stand-in for the Fensalix framework's SaveResult of the app framework's repositories: written from its callers.
using System.Collections.Generic;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.Models
{
    public class SaveResult : ISaveResult
    {
        public SaveResult()
        {
            Entities = new List<IEntity>();
        }

        public List<IEntity> Entities { get; set; }

        public EntityServerError Errors { get; set; }
    }
}
