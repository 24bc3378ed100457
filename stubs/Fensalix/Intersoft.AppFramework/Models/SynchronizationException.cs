// Stand-in for the Fensalix framework's SynchronizationException: written from its callers.
using System;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.Models
{
    public class SynchronizationException : Exception
    {
        public SynchronizationException(string message, EntityServerError serverException)
            : base(message)
        {
            ServerException = serverException;
        }

        public EntityServerError ServerException { get; private set; }
    }
}
