// Stand-in for the Fensalix framework's InvalidDataException (a sync page that can't be read): written from its callers.
using System;

namespace Intersoft.AppFramework.Models
{
    public class InvalidDataException : Exception
    {
        public InvalidDataException(string message)
            : base(message)
        {
        }
    }
}
