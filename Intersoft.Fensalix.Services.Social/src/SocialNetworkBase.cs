/*
 * Provides the shared sign-in, session and request plumbing for social network services, leaving
 * profile, friends, share and account calls for subclasses to override. SignInAsync walks the
 * authenticators registered for ServiceId, trying a stored account, then a non-interactive
 * attempt, then an interactive one, and OnSignedIn replaces Session with the winning account and
 * authenticator. EnsureAuthorizedRequest wraps an API call: it signs in if needed, runs the call
 * and, on a SocialException, may reauthorize or sign out and retry once with a forced login.
 * FetchAsync builds a GET through the session's authenticator, and RequestCoreAsync maps HTTP
 * failures to SocialException kinds that drive that retry logic.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Services.Auth;
using System.Threading;

namespace Intersoft.Fensalix.Services.Social
{
    public abstract class SocialNetworkBase : ISocialNetwork
    {
        public abstract string ServiceId { get; }

        /// <summary>
        /// ServiceId is abstract and read here, so the derived getter runs before the derived
        /// constructor body and must not depend on fields that body sets.
        /// </summary>
        protected SocialNetworkBase()
        {
            this.Session = new LoginSession();
            this.AutoRelogin = true;
            this.AutoReauthorize = true;

            if (string.IsNullOrEmpty(this.AccountServiceId))
                this.AccountServiceId = this.ServiceId;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the default taken from ServiceId is
        /// then overwritten with the given id.
        /// </summary>
        protected SocialNetworkBase(string accountServiceId)
            : this()
        {
            this.AccountServiceId = accountServiceId;
        }

        /// <summary>
        /// Guards EnsureAuthorizedRequest so a failed call triggers at most one nested
        /// sign-out-and-retry.
        /// </summary>
        private bool inAuthenticateRetry;

        public string ClientId { get; protected set; }
        public string ClientSecret { get; protected set; }
        public bool AutoReauthorize { get; set; }
        public bool AutoRelogin { get; set; }
        /// <summary>
        /// Set by SignOutAsync after a logged-in sign-out, and read and cleared by
        /// EnsureAuthorizedRequest, which copies it into the retry's options.
        /// </summary>
        public bool ForceLogin { get; private set; }

        private string accountServiceId;
        public string AccountServiceId
        {
            get { return this.accountServiceId; }
            set { this.accountServiceId = value; }
        }

        private ILoginSession session;
        public virtual ILoginSession Session
        {
            get { return this.session; }
            private set { this.session = value; }
        }

        public virtual Task<IUserProfile> GetProfileAsync(FetchDelegate fetchDelegate = null,
            AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        public virtual Task<IPagedSelectResult<IUserProfile>> GetFriendsAsync(int count = -1, string nextPageLink = null,
            FetchDelegate fetchDelegate = null, AuthenticateOptions options = null,
            CancellationToken token = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        public virtual Task ShareAsync(IFeedPost post, FetchDelegate fetchDelegate = null,
            AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        public virtual IEnumerable<IAuthenticator> GetAuthenticators()
        {
            // Looks up the authentication service on each call, so the returned authenticators and
            // their order come from that service for this ServiceId.
            return ServiceProvider.GetService<IAuthenticationService>().GetAuthenticators(this.ServiceId);
        }

        public virtual Task<IEnumerable<Account>> GetAccountsAsync(CancellationToken token = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        public virtual object GetAuthenticatorRequestData()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns on the first authenticator that yields a result; if none does, every collected
        /// error is thrown together in an AggregateException. A permission-denied
        /// AuthenticationException or a cancellation ends the loop at once instead of moving to the
        /// next authenticator.
        /// </summary>
        public virtual async Task<IAuthenticationResult> SignInAsync(AuthenticateOptions options = null,
         CancellationToken token = default(CancellationToken))
        {
            var list = this.GetAuthenticators();

            List<Exception> exceptions = new List<Exception>();
            if (options == null)
                options = new AuthenticateOptions();

            foreach (var authenticator in list)
            {
                object requestData = this.GetAuthenticatorRequestData();

                // Each authenticator gets a fresh context with its own options, so turning on
                // AllowUserInteraction below doesn't change the caller's options object.
                AuthenticationContext context = new AuthenticationContext(null,
                    new AuthenticateOptions(false), token);

                IAuthenticationResult result = null;

                // With ForceLogin set, a stored account is ignored so the user must authenticate
                // again.
                var account = options.ForceLogin ? null : authenticator.GetStoredAccount();

                // Runs before the stored-account check, so an authenticator is initialized even
                // when its stored account is used.
                this.InitializeAuthenticator(authenticator, requestData);

                if (account != null)
                {
                    result = new AuthenticationResult(account);
                    // A stored account is accepted without checking IsAuthenticated; the cast
                    // needs the authenticator to implement IWebAuthenticator or it throws
                    // InvalidCastException.
                    this.OnSignedIn(result, (IWebAuthenticator)authenticator);
                    return result;
                }

                // The silent attempt is skipped under ForceLogin, leaving only the interactive
                // attempt below.
                if (!options.ForceLogin)
                {
                    try
                    {
                        result = await authenticator.AuthenticateAsync(context);
                    }
                    catch (TaskCanceledException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        exceptions.Add(ex);

                        if (ex is AuthenticationException  &&
                            ((AuthenticationException)ex).IsPermissionDenied)
                            throw ex;
                    }
                }

                // Falls back to user interaction only when the caller allows it; with ForceLogin
                // and no interaction allowed, this authenticator is passed over without any
                // attempt.
                if ((result == null || (result != null && !result.IsAuthenticated)) &&
                    options.AllowUserInteraction)
                {
                    try
                    {
                        context.Options.AllowUserInteraction = true; 
                        result = await authenticator.AuthenticateAsync(context);
                    }
                    catch (TaskCanceledException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        exceptions.Add(ex);

                        if (ex is AuthenticationException  &&
                            ((AuthenticationException)ex).IsPermissionDenied)
                            throw ex;
                    }

                }

                if (result != null && result.IsAuthenticated)
                {
                    this.OnSignedIn(result, (IWebAuthenticator)authenticator);
                    return result;
                }

                // Recorded when an authenticator produced no authenticated result even though
                // neither attempt threw, so the aggregate explains the skip.
                exceptions.Add(new AuthenticationException("Unable to sign-in due to possibly incorrect implementation of authenticator '" +
                    authenticator.GetType().FullName + "'"));
            }

            throw new AggregateException("Sign-in failed due to one or more errors. See InnerExceptions for more information.", exceptions);
        }

        public virtual void InitializeServices()
        {
        }

        /// <summary>
        /// Only a logged-in session is signed out; otherwise a completed Task&lt;bool&gt; of false
        /// comes back, and the token is not consulted.
        /// </summary>
        public virtual Task SignOutAsync(CancellationToken token = default(CancellationToken))
        {
            if (this.Session.State == SessionState.LoggedIn)
            {
                return Task.Factory.StartNew(() =>
                {
                    var account = this.Session.Account;

                    // The loop runs at most once and acts as an if on a non-null account.
                    while (account != null)
                    {
                        var store = ServiceProvider.GetService<IAccountStoreService>();

                        // Accounts carrying an "isnativeaccount" property stay in the account
                        // store; all others are deleted from it.
                        if (this.Session.Account.GetProperty("isnativeaccount") == null)
                            store.Delete(this.Session.Account);

                        break;
                    }

                    // A fresh session and ForceLogin mean the next sign-in through
                    // EnsureAuthorizedRequest ignores stored accounts.
                    this.Session = new LoginSession();
                    this.ForceLogin = true;
                });
            }

            return TaskEx.FromResult<bool>(false);
        }

        /// <summary>
        /// Returns true only when the session's authenticator supports reauthorization and yields a
        /// new account; errors are logged and become false.
        /// </summary>
        public virtual async Task<bool> ReauthorizeAsync(CancellationToken token = default(CancellationToken))
        {
            if (this.Session.State == SessionState.LoggedIn)
            {
                try
                {
                    IWebAuthenticator auth = this.Session.Authenticator;
                    ISupportReauthorize reauth = auth as ISupportReauthorize;

                    if (reauth != null)
                    {
                        var result = await reauth.ReauthorizeAsync(this.Session.Account);

                        if (result != null)
                        {
                            // Signs out before installing the new account, because SignOutAsync
                            // would otherwise discard the session that OnSignedIn sets.
                            await SignOutAsync();
                            this.OnSignedIn(new AuthenticationResult(result), auth);
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Tracer.Log("Reauthorize", "Unable to reauthorize:" + ex.ToString());
                }
            }

            return false;
        }

        /// <summary>
        /// Does nothing when not logged in or when the authenticator lacks ISupportVerification;
        /// verification errors are logged and then rethrown to the caller.
        /// </summary>
        public virtual async Task VerifyAsync(CancellationToken token =default(CancellationToken))
        {
            if (this.Session.State == SessionState.LoggedIn)
            {
                try
                {
                    var reauth = this.Session.Authenticator as ISupportVerification;

                    if (reauth != null)
                    {
                        await reauth.VerifyAsync(this.Session.Account);
                    }

                }
                catch (Exception ex)
                {
                    Tracer.Log("Verify", "Unable to verify:" + ex.ToString());
                    throw ex;
                }
            }
        }

        /// <summary>
        /// A sign-in failure surfaces as SignInAsync's exception, so the method returns true when
        /// already logged in or when sign-in set the session.
        /// </summary>
        public virtual async Task<bool> EnsureSignedInAsync(AuthenticateOptions options = null,
            CancellationToken token = default(CancellationToken))
        {
            if (this.Session.State != SessionState.LoggedIn)
            {
                IAuthenticationResult result = null;

                try
                {
                    result = await this.SignInAsync(options, token);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                if (!result.IsAuthenticated)
                    throw new AuthenticationException("Authentication failed due to an exception. See InnerException for more information.",
                        result.Exception);
            }

            return this.Session.State == SessionState.LoggedIn;
        }

        /// <summary>
        /// Example: func throws SocialException of kind Unauthorized with AutoReauthorize on. If
        /// ReauthorizeAsync succeeds, func runs once more and its outcome is final. If not and
        /// AutoRelogin is on, the session is signed out, ForceLogin moves into options and this
        /// method recurses. In the recursion inAuthenticateRetry is true, so a second failure
        /// throws instead of looping.
        /// </summary>
        public virtual async Task<T> EnsureAuthorizedRequest<T>(Func<Task<T>> func, AuthenticateOptions options = null,
            CancellationToken token = default(CancellationToken))
        {
            SocialException exception = null;

            // The default passes true to AuthenticateOptions, unlike the false used for
            // SignInAsync's own contexts.
            if (options == null)
                options = new AuthenticateOptions(true);

            // If this yields false, exception stays null and the method falls through to the final
            // throw with no inner exception.
            if (await this.EnsureSignedInAsync(options, token))
            {
                try
                {
                    // Only SocialException is handled below; any other exception propagates
                    // unchanged.
                    return await func();
                }
                catch (SocialException ex)
                {
                    exception = ex;
                }
                catch (Exception)
                {
                    throw;
                }

                token.ThrowIfCancellationRequested();
                // A SocialException of another kind skips reauthorization; a Forbidden one can
                // still lead to relogin.
                if (this.AutoReauthorize && exception.Kind == SocialExceptionKind.Unauthorized)
                {
                    if (await this.ReauthorizeAsync(token))
                        return await func();
                }

                token.ThrowIfCancellationRequested();
                if (!this.inAuthenticateRetry && this.AutoRelogin)
                {
                    if (exception.Kind == SocialExceptionKind.Forbidden || exception.Kind == SocialExceptionKind.Unauthorized)
                    {
                        this.inAuthenticateRetry = true;
                        try
                        {
                            // Also clears stored non-native accounts, so the retry must
                            // authenticate afresh.
                            await this.SignOutAsync(token);

                            if (this.ForceLogin)
                            {
                                // Moving the flag into options hands the forced login to this
                                // retry alone and resets the instance flag.
                                if (options != null)
                                {
                                    options.ForceLogin = true;
                                    this.ForceLogin = false;
                                }
                            }

                            return await this.EnsureAuthorizedRequest<T>(func, options, token);
                        }
                        finally
                        {
                            this.inAuthenticateRetry = false;
                        }
                    }
                }
            }

            // Resets the guard so a later, separate request may retry again. A recursive retry
            // that returns or throws is reset by its enclosing finally block.
            this.inAuthenticateRetry = false;

            throw new AuthenticationException("Unable to obtain authorized request.", exception);
        }

        /// <summary>
        /// Reports progress through fetchDelegate around the request, turns transport or
        /// error-message failures into exceptions via HandleFetchAsyncException, and passes only a
        /// JSON object body to funcJson.
        /// </summary>
        protected async Task<T> RequestCoreAsync<T>(IWebRequest request, Func<JsonObject, T> funcJson,
            FetchDelegate fetchDelegate = null, string scope = null, IDictionary<string, string> parameters = null,
            CancellationToken token = default(CancellationToken))
        {
            if (fetchDelegate != null)
                fetchDelegate.Fetching(request);

            var response = await request.GetResponseAsync(token);

            if (fetchDelegate != null)
                fetchDelegate.FetchCompleted(response);

            if (response.ErrorException != null || !string.IsNullOrEmpty(response.ErrorMessage))
            {
                var ex = response.ErrorException;

                if (ex == null)
                    ex = new Exception(response.ErrorMessage);

                this.HandleFetchAsyncException(response, ex);

                // Reached only if an override of HandleFetchAsyncException returns without
                // throwing; the base version always throws.
                return default(T);
            }

            // A body that parses to a JSON array or scalar gives null here and is rejected the
            // same way as unparsable content.
            JsonObject json = SimpleJson.DeserializeObject(response.Content) as JsonObject;

            if (json == null)
                throw new SocialException("Invalid response, expecting JSON response.", SocialExceptionKind.InvalidResponse)
                {
                    Response = response
                };

            // Runs before funcJson, so an override can inspect or reject the JSON before it is
            // mapped.
            this.HandleFetchAsyncResponse(response, json);

            return funcJson(json);
        }

        protected virtual Task<T> FetchAsync<T>(Uri uri, Func<JsonObject, T> funcJson, FetchDelegate fetchDelegate = null,
            string scope = null, IDictionary<string, string> parameters = null,
            CancellationToken token = default(CancellationToken))
        {
            // A non-empty scope is sent as the "fields" parameter; if the caller's dictionary
            // already holds "fields", Dictionary.Add throws ArgumentException, and the caller's
            // dictionary is modified.
            if (!string.IsNullOrEmpty(scope))
            {
                if (parameters == null)
                    parameters = new Dictionary<string, string>();

                parameters.Add("fields", scope);
            }

            // Uses the current session's authenticator and account to build the GET, so it depends
            // on a prior sign-in.
            IWebRequest request = this.Session.Authenticator.CreateRequest(uri, this.Session.Account, HttpMethod.Get, parameters);
            this.InitializeFetchRequest(request);

            return this.RequestCoreAsync(request, funcJson, fetchDelegate, scope, parameters, token);
        }

        protected virtual void InitializeFetchRequest(IWebRequest request)
        {
        }

        /// <summary>
        /// Only authenticators implementing IAuthenticatorInitializer receive the data, and a null
        /// request data skips initialization.
        /// </summary>
        protected virtual void InitializeAuthenticator(IAuthenticator auth, object authRequestData)
        {
            if (auth is IAuthenticatorInitializer)
            {
                if (authRequestData != null)
                    ((IAuthenticatorInitializer)auth).InitializeAuthenticator(authRequestData);
            }
        }

        /// <summary>
        /// Example: a 400 or 401 response becomes kind Unauthorized and a 403 becomes Forbidden,
        /// which EnsureAuthorizedRequest can retry; every other status becomes Other, which it does
        /// not retry.
        /// </summary>
        protected virtual void HandleFetchAsyncException(IRestResponse response, Exception exception)
        {
            switch (response.StatusCode)
            {
                case System.Net.HttpStatusCode.Forbidden:
                    throw new SocialException("Forbidden", exception, SocialExceptionKind.Forbidden)
                    {
                        Response = response
                    };
                case System.Net.HttpStatusCode.BadRequest:
                case System.Net.HttpStatusCode.Unauthorized:
                    throw new SocialException("Unauthorized", exception, SocialExceptionKind.Unauthorized)
                    {
                        Response = response
                    };
                default:
                    throw new SocialException("Request failed due to an exception: " + exception.Message, exception, SocialExceptionKind.Other);
            }
        }

        protected virtual void HandleFetchAsyncResponse(IRestResponse response, JsonObject json)
        {
        }

        /// <summary>
        /// Replaces the whole session rather than updating it, so callers holding the previous
        /// Session object keep the old state.
        /// </summary>
        protected virtual void OnSignedIn(IAuthenticationResult authResult, IWebAuthenticator authenticator)
        {
            this.Session = new LoginSession(authResult.Account, authenticator);
        }

    }
}
