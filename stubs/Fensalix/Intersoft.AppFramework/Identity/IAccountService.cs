// Stand-in for the Fensalix framework's IAccountService (the signed-in account of the app): written from its callers.
using System;
using System.Threading.Tasks;
using Intersoft.Fensalix;

namespace Intersoft.AppFramework.Identity
{
    public interface IAccountService
    {
        /// <summary>The id the account's authenticators are registered under.</summary>
        string AccountServiceId { get; }
        string ServiceId { get; }

        /// <summary>Prepares the service; the login view model is where a signed-out app goes.</summary>
        void Initialize(Type loginViewModelType);

        IAccount GetAccount();
        bool IsLoggedIn();
        IAccount CreateEncryptedAccount(string username, string password);
        Task SignInAsync(IAccount account);
        Task SignOutAsync();

        /// <summary>Checks that the signed-in account is still accepted; throws when it is not.</summary>
        Task VerifyAsync();
    }
}
