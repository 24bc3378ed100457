// Stand-in for the Fensalix framework's social network: written from its callers.
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Social
{
    public interface ISocialNetwork
    {
        string ServiceId { get; }
        Task<IAuthenticationResult> SignInAsync(AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));
        Task<IUserProfile> GetProfileAsync(FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));
        Task<IPagedSelectResult<IUserProfile>> GetFriendsAsync(int count = -1, string nextPageLink = null, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));
        Task ShareAsync(IFeedPost post, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));
    }
}
