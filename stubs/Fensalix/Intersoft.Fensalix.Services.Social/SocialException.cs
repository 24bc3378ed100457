// Stand-in for the Fensalix framework's social network failure: written from its callers.
using System;
using Intersoft.Fensalix.RestClient;

namespace Intersoft.Fensalix.Services.Social
{
    public class SocialException : Exception
    {
        public SocialException(string message)
            : this(message, SocialExceptionKind.Other)
        {
        }

        public SocialException(string message, SocialExceptionKind kind)
            : base(message)
        {
            Kind = kind;
        }

        public SocialException(string message, Exception innerException, SocialExceptionKind kind)
            : base(message, innerException)
        {
            Kind = kind;
        }

        public SocialExceptionKind Kind { get; private set; }
        public IRestResponse Response { get; set; }
    }
}
