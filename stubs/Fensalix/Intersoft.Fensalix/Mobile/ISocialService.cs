// Stand-in for the Fensalix framework's social sharing service interface: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix.Mobile
{
    public interface ISocialService : IMobileComponentService
    {
        void PostToFacebook(string text, byte[] image, IEnumerable<byte[]> additionalImages);
        void PostToTwitter(string text, byte[] image, IEnumerable<byte[]> additionalImages);
    }
}
