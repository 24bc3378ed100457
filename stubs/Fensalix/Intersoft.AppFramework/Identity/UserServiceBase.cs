// Stand-in for the Fensalix framework's UserServiceBase<TUser> (keeps the signed-in user): written from its callers.
using System.Threading.Tasks;
using Intersoft.Fensalix;

namespace Intersoft.AppFramework.Identity
{
    /// <summary>
    /// Holds the current user in memory: the one set last, else the one the app subclass's local user cache
    /// (GetCachedUserAsync, SaveUserToCacheAsync) holds for the signed-in account. LogoutAsync logs the account
    /// out through the registered Identity.IUserRepository.
    /// </summary>
    public abstract class UserServiceBase<TUser> : IUserService where TUser : class, IUser
    {
        private TUser _currentUser;

        protected virtual bool SupportLoginProviders
        {
            get { return true; }
        }

        private bool _readingCache;

        public TUser GetCurrentUser()
        {
            if (_currentUser != null || _readingCache)
                return _currentUser;
            // The cache (which asks here first) is read off the caller's thread: its reads may continue on the thread that asks.
            _readingCache = true;
            try
            {
                return _currentUser = Task.Run(() => GetCachedUserAsync()).GetAwaiter().GetResult();
            }
            finally
            {
                _readingCache = false;
            }
        }

        IUser IUserService.GetCurrentUser()
        {
            return GetCurrentUser();
        }

        public T GetCurrentUser<T>() where T : class, IUser
        {
            return GetCurrentUser() as T;
        }

        public virtual async Task SetCurrentUser(IUser user)
        {
            _currentUser = user as TUser;
            if (_currentUser != null)
                await SaveUserToCacheAsync(_currentUser);
        }

        public virtual Task<TUser> GetCachedUserAsync()
        {
            return Task.FromResult(_currentUser);
        }

        public virtual Task SaveUserToCacheAsync(TUser user)
        {
            return Task.CompletedTask;
        }

        public virtual async Task<bool> LogoutAsync(IAccount account)
        {
            if (account == null || !Container.Current.CanResolve<IUserRepository>())
                return false;

            return await Container.Current.Resolve<IUserRepository>().LogoutAsync(account);
        }
    }
}
