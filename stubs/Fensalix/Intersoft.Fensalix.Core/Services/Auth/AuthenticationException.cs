// Stand-in for the Fensalix framework's sign-in failure: written from its callers.
using System;

namespace Intersoft.Fensalix.Services.Auth
{
    public class AuthenticationException : Exception
    {
        public AuthenticationException(string message)
            : base(message)
        {
        }

        public AuthenticationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>The user or the server refused the permission asked for.</summary>
        public bool IsPermissionDenied { get; set; }
    }
}
