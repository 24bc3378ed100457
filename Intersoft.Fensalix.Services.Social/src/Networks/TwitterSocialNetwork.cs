using System.Collections.Generic;
using System.Linq;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Services.Auth;
using Intersoft.Fensalix.Services.Social.Auth;

namespace Intersoft.Fensalix.Services.Social.Networks
{
	/// <summary>
	/// Provides the social network service implementation for TWitter.
	/// </summary>
	public partial class TwitterSocialNetwork : SocialNetworkBase
	{
		private static readonly Uri twitterBase = new Uri( "https://api.twitter.com" );

		private OAuth1RequestData requestData;
		private string consumerKey;
		private string consumerSecret;
		private Uri callbackUrl;

		private TwitterSocialNetwork()
		{
			// Initialize OAuth workflow data
			requestData = new OAuth1RequestData
			{
				RequestTokenUrl = new Uri( "https://api.twitter.com/oauth/request_token" ),
				AuthorizationUrl = new Uri( "https://api.twitter.com/oauth/authorize" ),
				AccessTokenUrl = new Uri( "https://api.twitter.com/oauth/access_token" )
			};

			// Registration runs on construction, so every instance registers its in-app
			// authenticator under AccountServiceId.
			InitializeServices();
		}

		/// <summary>
		/// Consumer key value from the API registration.
		/// </summary>
		public string ConsumerKey
		{
			get { return consumerKey; }
			set { consumerKey = value; }
		}

		/// <summary>
		/// Consumer secret value from the API registration.
		/// </summary>
		public string ConsumerSecret
		{
			get { return consumerSecret; }
			set { consumerSecret = value; }
		}

		/// <summary>
		/// Callback URL which is expected to handle HTTP request and forwards it to XAML callback URL. 
		/// Check the Twitter API documentation for information on this.
		/// </summary>
		/// <value>The callback URL.</value>
		public Uri CallbackUrl
		{
			get { return callbackUrl; }
			set { callbackUrl = value; }
		}
		
		/// <summary>
		/// Identifier for this service, it should be unique.
		/// </summary>
		public override string ServiceId
		{
			get { return "Twitter"; }
		}

		/// <summary>
		/// Registers the authentication service for this implementation.
		/// </summary>
		public override void InitializeServices()
		{
			IAuthenticationService authService = ServiceProvider.GetService<IAuthenticationService>();

			// NOTE: Register the InAppWebAuthenticator in case of pop-up blocking on web (e.g. WebBrowserAuthenticator).
			// Other platforms does not allow pop-up navigation at this time.
			authService.Register<TwitterInAppWebAuthenticator>( AccountServiceId );			
		}

		/// <summary>
		/// Gets the authenticator request data for a particular implementation.
		/// </summary>
		/// <returns></returns>
		public override object GetAuthenticatorRequestData()
		{
			// Set the request data for authentication
			requestData.ConsumerKey = ConsumerKey;
			requestData.ConsumerSecret = ConsumerSecret;
			requestData.CallbackUrl = CallbackUrl;

			// Stored tokens are copied only when an account exists; otherwise the token fields
			// keep whatever an earlier call set.
			if ( Session.Account != null )
			{
				// If we already have a valid user account, then we're already authenticated
				requestData.Token = Session.Account.GetProperty( "oauth_token" );
				requestData.TokenSecret = Session.Account.GetProperty( "oauth_token_secret" );
			}

			return requestData;
		}

		/// <summary>
		/// Gets the currently logged in user's profile.
		/// </summary>
		/// <param name="fetchDelegate">Notification delegate to get notified when fetch active/inactive occurs.</param>
		/// <param name="options">Authentication behavior options.</param>
		/// <param name="token">A cancellation token that receives a request to cancel fetching the profile.</param>
		/// <returns></returns>
		public override Task<IUserProfile> GetProfileAsync( FetchDelegate fetchDelegate = null,
															AuthenticateOptions options = null,
														    CancellationToken token = default( CancellationToken ) )
		{
			Func<JsonObject, IUserProfile> transform = ParseUserProfile;

			return EnsureAuthorizedRequest( () =>
				{
					// The screen name comes from the signed-in account, so this call relies on
					// Session.Account being set once authorization has succeeded.
					return FetchAsync( new Uri( twitterBase, "/1.1/users/show.json" ), 
									   transform, 
									   fetchDelegate,
									   parameters: new Dictionary<string, string>
										   {
											   {"screen_name", Session.Account.Username}
										   },
									   token: token );
				}, options, token );
		}

		/// <summary>
		/// Gets the currently logged in user's friends.
		/// </summary>
		/// <param name="count">Number of friends to fetch per call.</param>
		/// <param name="nextPageLink">Link to the next page in the set.</param>
		/// <param name="fetchDelegate">Notification delegate to get notified when fetch active/inactive occurs.</param>
		/// <param name="options">Authentication behavior options.</param>
		/// <param name="token">A cancellation token that receives a request to cancel fetching the profile.</param>
		/// <returns>Returns a task containing the paged results of friend profiles.</returns>
		public override Task<IPagedSelectResult<IUserProfile>> GetFriendsAsync( int count = -1, 
																				string nextPageLink = null,
																				FetchDelegate fetchDelegate = null,
																				AuthenticateOptions options = null,
																				CancellationToken token = default( CancellationToken ) )
		{
			Dictionary<string, string> parameters = new Dictionary<string, string>();

			// Zero or a negative count, including the default -1, leaves the page size to the
			// server.
			if ( count > 0 )
				parameters.Add( "count", count.ToString() );

			// NOTE: First default value is always -1 according
			// to Twitter API documentation
			if ( string.IsNullOrEmpty( nextPageLink ) )
				nextPageLink = "-1";

			// A missing or empty page link is sent as cursor -1, which requests the first page of
			// friends.
			parameters.Add( "cursor", nextPageLink );

			// Skip status, because we don't use it
			// This potentially speeds up the processing
			parameters.Add( "skip_status", "true" );

			// The same
			parameters.Add( "include_user_entities", "false" );

			return EnsureAuthorizedRequest( () =>
				{
					return FetchAsync( new Uri( twitterBase, "/1.1/friends/list.json" ),
									   ParseFriends,
									   fetchDelegate,
									   parameters: parameters,
									   token: token );
				}, options, token );
		}

		/// <summary>
		/// Post a status update to the user's wall.
		/// </summary>
		/// <param name="post">Feed post information</param>
		/// <param name="fetchDelegate">Notification delegate to get notified when fetch active/inactive occurs.</param>
		/// <param name="options">Authentication behavior options.</param>
		/// <param name="token">A cancellation token that receives a request to cancel fetching the profile.</param>
		/// <returns></returns>
		public override Task ShareAsync( IFeedPost post, 
										 FetchDelegate fetchDelegate = null,
										 AuthenticateOptions options = null,
										 CancellationToken token = default( CancellationToken ) )
		{
			return EnsureAuthorizedRequest( () =>
				{
                    IWebRequest request = null;
                    StringBuilder sb = new StringBuilder( post.Text ) ;

                    foreach( var item in post.Links )
                        sb.Append( " " + item.AbsoluteUri );

                    string text = sb.ToString();

                    // The length check runs on the status text plus every appended link, each
                    // preceded by one space, so a 120-character text with one 25-character link
                    // comes to 146 and is rejected. It throws before any request is created, so an
                    // over-long post never reaches the network.
                    if ( text.Length > 140 )
                        throw new InvalidOperationException( "The specified text exceeded the limit of the allowed character count." );
					
                    // Only the first image is attached; any further images in the collection are
                    // ignored. A post with images goes to the media upload endpoint, a post
                    // without them to the plain status update.
                    if ( post.Images.Count > 0 )
				    {
                        request = Session.Authenticator.CreateRequest( new Uri( twitterBase, "1.1/statuses/update_with_media.json" ),
                                                                       Session.Account, HttpMethod.Post );

                        request.AddFile( "media[]", post.Images.First() );
                        request.AddParameter( "status", text );
			        }
			        else
			        {
                        request = Session.Authenticator.CreateRequest( new Uri( twitterBase, "/1.1/statuses/update.json" ),
                                                                       Session.Account, HttpMethod.Post );
                        request.AddParameter( "status", text );
			        }
                
                    // The authenticator is refreshed with the current consumer credentials and
                    // stored tokens just before the request is sent, so the request is signed with
                    // the current account's token and secret.
                    InitializeAuthenticator( Session.Authenticator, GetAuthenticatorRequestData() );
                    return 
                        RequestCoreAsync( request, ( json ) => ParseShareResult( json ), fetchDelegate : fetchDelegate, token : token );
			    }, options, token );
		}


		/// <summary>
        /// Handles the exception that occurs during <see cref="M:FetchAsync`1" />.
		/// </summary>
        /// <param name="response">The response when the error has occurred.</param>
        /// <param name="exception">The exception that was raised by the request/response pair.</param>
        protected override void HandleFetchAsyncException( IRestResponse response, Exception exception )
		{
			base.HandleFetchAsyncException( response, exception );

			// A SocialException raised further down is rethrown unchanged, so its kind is not
			// overwritten by the mapping below.
			SocialException sex = exception as SocialException;

			if ( sex != null )
				throw exception;

			// Authentication failures are rewrapped as an Unauthorized SocialException, keeping
			// the original exception as the inner exception.
			if ( exception is AuthenticationException )
				throw new SocialException( exception.Message, exception, SocialExceptionKind.Unauthorized );

			// Any other failure is handled further only when the response body parses as JSON;
			// otherwise nothing more is thrown here beyond what the base handler did.
			object json;

            // Try to handle the error
            if ( SimpleJson.TryDeserializeObject( response.Content, out json ) )
                HandleFetchAsyncResponse( response, (JsonObject)json );
		}

        /// <summary>
        /// Initializes a request before it is handled by the fetch operation.
        /// </summary>
        /// <param name="request">The initialized request.</param>
        protected override void InitializeFetchRequest( IWebRequest request )
        {
			// Provide the required screen_name parameter, if not supplied by the developer yet
			if ( request.Parameters.FirstOrDefault( ( o ) => o.Name == "screen_name" ) == null )
				request.AddParameter( "screen_name", Session.Account.GetProperty( "screen_name" ) );
        }

		/// <summary>
		/// Parses the user profile JSON data.
		/// </summary>
		/// <param name="json">Json data to handle.</param>
		/// <returns>Returns the parsed user profile.</returns>
		protected virtual IUserProfile ParseUserProfile( JsonObject json )
		{
			UserProfile profile = new UserProfile
			{
				Id = json.GetString( "id_str" ),
				Name = json.GetString( "name" ),
				Nickname = json.GetString( "screen_name" ),
				ImageUrl = json.GetString( "profile_image_url" ).Replace( "_normal.", "." ),
				Location = json.GetString( "location" )
			};

			// The name is split at its last space, so "Mary Ann Smith" gives first name "Mary Ann"
			// and last name "Smith". A name with no space becomes the first name in full, with an
			// empty last name.
			if ( profile.Name.Contains( " " ) )
			{
				profile.FirstName = profile.Name.Substring( 0, profile.Name.LastIndexOf( ' ' ) ).Trim();
				profile.LastName = profile.Name.Substring( profile.Name.LastIndexOf( ' ' ) + 1 ).Trim();
			}
			else
			{
				profile.FirstName = profile.Name;
				profile.LastName = string.Empty;
			}

			return profile;
		}

		/// <summary>
		/// Parses the result of the "post to wall" operation.
		/// </summary>
		/// <param name="json">Json data to parse.</param>
		/// <returns>The created object ID. Check API documentation for more information.</returns>
		protected virtual bool ParseShareResult( JsonObject json )
		{
			// Any response that reaches this parser counts as a successful post; the JSON content
			// is not inspected.
			return true;
		}

		private SocialExceptionKind GetExceptionKind( int errorCode )
		{
			// Error code 215 is the only code treated as Unauthorized; every other code maps to
			// Other.
			if ( errorCode == 215 )
				return SocialExceptionKind.Unauthorized;

			return SocialExceptionKind.Other;
		}

		private IUserProfile ParseUserProfileData( object data )
		{
			return ParseUserProfile( (JsonObject)data );
		}
	}
}
