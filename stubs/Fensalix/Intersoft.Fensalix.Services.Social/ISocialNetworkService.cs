// Stand-in for the Fensalix framework's social network service: written from its callers.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Social
{
    public interface ISocialNetworkService : IService
    {
        void Register(Func<ISocialNetwork> funcConstructor);
        bool IsRegistered(string serviceId);
        ISocialNetwork GetSocialNetwork(string serviceId);
        Task<IAuthenticationResult> SignInAsync(string serviceId, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));
        Task<IUserProfile> GetProfileAsync(string serviceId, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));
        Task<IPagedSelectResult<IUserProfile>> GetFriendsAsync(string serviceId, int count = -1, string nextPageLink = null, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));
        Task ShareAsync(string serviceId, IFeedPost post, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken));
    }
}
