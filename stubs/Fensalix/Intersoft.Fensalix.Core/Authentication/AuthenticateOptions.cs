// Stand-in for the Fensalix framework's sign-in options: written from its callers.
namespace Intersoft.Fensalix
{
    public class AuthenticateOptions
    {
        public AuthenticateOptions()
            : this(true)
        {
        }

        public AuthenticateOptions(bool allowUserInteraction)
        {
            AllowUserInteraction = allowUserInteraction;
        }

        /// <summary>Whether the sign-in may show a login screen.</summary>
        public bool AllowUserInteraction { get; set; }

        /// <summary>Skip stored accounts and log in anew.</summary>
        public bool ForceLogin { get; set; }
    }
}
