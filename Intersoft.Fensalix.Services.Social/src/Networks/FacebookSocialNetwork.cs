/*
 * Adapts Facebook to the shared social network base: it supplies OAuth2 settings for sign-in, then
 * calls the Graph API for the user's profile, friend list and wall or photo posts. Each public
 * call wraps its request in EnsureAuthorizedRequest, so the session is authorized before the
 * request is built and sent. JSON replies are parsed into UserProfile objects or a share flag, and
 * any reply carrying an "error" object becomes a SocialException. Construction registers the
 * in-app web authenticator under the account service id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Services.Auth;

namespace Intersoft.Fensalix.Services.Social.Networks
{
	public partial class FacebookSocialNetwork : SocialNetworkBase
	{
		private static readonly Uri baseUri = new Uri("https://graph.facebook.com/", UriKind.Absolute);

		/// <summary>
		/// One instance per network object, changed in place by GetAuthenticatorRequestData; its
		/// default Scope stays only while the Scope property is null or empty.
		/// </summary>
		private OAuth2RequestData authenticatorRequestData = new OAuth2RequestData()
		{
			AuthorizeUrl = new Uri("https://m.facebook.com/dialog/oauth/", UriKind.Absolute),
			RedirectUrl = new Uri("http://www.facebook.com/connect/login_success.html", UriKind.Absolute),
			Scope = "publish_stream"
		};

		private String appId;
		private Uri redirectUrl;
		private String scope;

		public String AppId
		{
			get { return appId; }
			set { appId = value; }
		}

		public Uri RedirectUrl
		{
			get { return redirectUrl; }
			set { redirectUrl = value; }
		}

		public String Scope
		{
			get { return scope; }
			set { scope = value; }
		}

		public override string ServiceId
		{
			get { return SocialNetworkService.Facebook; }
		}

		private FacebookSocialNetwork()
		{
			InitializeServices();
		}

		public FacebookSocialNetwork(String appId, String scope, String accountServiceId = null, Uri redirectUrl = null)
			: base(accountServiceId)
		{
			AppId = appId;
			Scope = scope;

			if (redirectUrl == null)
			{
				var platform = ServiceProvider.GetService<IApplicationService>().GetContext().Platform;

				RedirectUrl = new Uri("fb" + appId + "://authorize", UriKind.RelativeOrAbsolute);
			}
			else
				RedirectUrl = redirectUrl;

			InitializeServices();
		}

		/// <summary>
		/// Returns the same object on every call, not a copy. ClientId and RedirectUrl are always
		/// overwritten, while Scope is replaced only when the property is non-empty.
		/// </summary>
		public override Object GetAuthenticatorRequestData()
		{
			authenticatorRequestData.ClientId = AppId;

			authenticatorRequestData.RedirectUrl = RedirectUrl;

			if (!String.IsNullOrEmpty(Scope))
				authenticatorRequestData.Scope = Scope;

			return authenticatorRequestData;
		}

		/// <summary>
		/// Codes 10, 102, 190 and 2500 and the whole range 200 to 299 count as Unauthorized; for
		/// example 250 gives Unauthorized and 300 gives Other.
		/// </summary>
		private SocialExceptionKind GetExceptionKind(int facebookErrorCode)
		{
			switch (facebookErrorCode)
			{
				case 10:
				case 102: //Session key invalid or no longer valid
				case 190: //Invalid OAuth 2.0 Access Token
				case 2500: //Not authorized
					return SocialExceptionKind.Unauthorized;
			}

			if (facebookErrorCode >= 200 && facebookErrorCode <= 299)
				return SocialExceptionKind.Unauthorized;

			return SocialExceptionKind.Other;
		}

        /// <summary>
        /// The "limit" parameter is sent only when count &gt; 0, so the default -1 leaves paging
        /// size to the server. A nextPageLink is resolved against baseUri, and an absolute link
        /// replaces the base entirely.
        /// </summary>
        public override Task<IPagedSelectResult<IUserProfile>> GetFriendsAsync(int count = -1, string nextPageLink = null, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
        {
			var requestParams = new Dictionary<string, string>();
			if (count > 0)
				requestParams.Add("limit", count.ToString());

			var friendsUri = String.IsNullOrEmpty(nextPageLink) ? new Uri(baseUri, "/me/friends") : new Uri(baseUri, nextPageLink);

			return EnsureAuthorizedRequest<IPagedSelectResult<IUserProfile>>(() =>
                FetchAsync<IPagedSelectResult<IUserProfile>>(friendsUri, json => ParseFriends(json), fetchDelegate, "email", requestParams, token), options, token);
        }

		public override Task<IUserProfile> GetProfileAsync(FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
		{
			return EnsureAuthorizedRequest<IUserProfile>(() =>
				FetchAsync<IUserProfile>(new Uri(baseUri, "/me"), json => ParseUserProfile(json), fetchDelegate, "id,email,name,gender,location,birthday,last_name,first_name", null, token), options, token);
		}

		/// <summary>
		/// Checks only replies with a top-level "error" key. The code is read with int.Parse, so a
		/// missing or non-numeric code throws a parse exception instead of a SocialException. The
		/// raw response is attached so callers can inspect it.
		/// </summary>
		protected override void HandleFetchAsyncResponse(IRestResponse response, JsonObject json)
		{
			if (json is JsonObject && json.ContainsKey("error"))
			{
				var error = json["error"] as JsonObject;

				var message = error.GetString("message");
				var code = int.Parse(error.GetString("code"));

				throw new SocialException(message, GetExceptionKind(code)) { Response = response };
			}
		}

		public override void InitializeServices()
		{
			ServiceProvider.GetService<IAuthenticationService>().Register<Social.Auth.FacebookInAppWebAuthenticator>(AccountServiceId);
		}

		/// <summary>
		/// A reply counts as a successful share only when it has an "id" key; otherwise the raw
		/// JSON goes into the exception message.
		/// </summary>
		protected virtual bool ParseShareResult(JsonObject json)
		{
			if (!json.ContainsKey("id"))
			{
				throw new SocialException("Facebook returned an unrecognized response:\n" + json.ToString());
			}

			return true;
		}

		/// <summary>
		/// ImageUrl is built from the id, not read from the reply. Location is the "name" of a
		/// nested object. Any gender value other than "male" maps to Female, and a missing key
		/// leaves Gender null. Birthday uses invariant culture, so "01/31/1990" parses as January
		/// 31.
		/// </summary>
		protected virtual IUserProfile ParseUserProfile(JsonObject json)
		{
			var friend = new UserProfile();

			friend.Id = json.GetString("id");
			friend.FirstName = json.GetString("first_name");
			friend.LastName = json.GetString("last_name");
			friend.Name = json.GetString("name");
			friend.ImageUrl = String.Format("http://graph.facebook.com/{0}/picture", json.GetString("id"));
			friend.Email = json.GetString("email");
			friend.Nickname = json.GetString("username");

			if (json.ContainsKey("location"))
				friend.Location = ((JsonObject)json["location"]).GetString("name");

			if (json.ContainsKey("gender"))
			{
				if (json.GetString("gender") == "male")
					friend.Gender = Services.Social.Gender.Male;
				else
					friend.Gender = Services.Social.Gender.Female;
			}

			if (json.ContainsKey("birthday"))
				friend.BirthDate = DateTime.Parse(json.GetString("birthday"), CultureInfo.InvariantCulture);

			return friend;
		}

		/// <summary>
		/// The request is built inside the lambda so it runs after authorization and uses the
		/// session's current authenticator and account.
		/// </summary>
		public override Task ShareAsync(IFeedPost post, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
		{
			return EnsureAuthorizedRequest<Boolean>(() =>
			{
				IWebRequest request;

				// With images, only the first is uploaded, and every link is appended to the
				// message on its own line, so text "Hi" with links A and B gives "Hi", A, B on
				// three lines.
				if (post.Images.Count > 0)
				{
					request = Session.Authenticator.CreateRequest(new Uri(baseUri, "/me/photos"), Session.Account, HttpMethod.Post);

					var body = new StringBuilder();
					body.Append(post.Text);

					request.AddFile("source", post.Images.First());

					foreach (var link in post.Links)
					{
						body.AppendLine();
						body.Append(link.AbsoluteUri);
					}

					request.AddParameter("message", body.ToString());
				}
				else
				{
					// Without images, only the first link is sent, as a separate "link" parameter.
					request = Session.Authenticator.CreateRequest(new Uri(baseUri, "/me/feed"), Session.Account, HttpMethod.Post);

					request.AddParameter("message", post.Text);

					if (post.Links.Count > 0)
						request.AddParameter("link", post.Links.First().AbsoluteUri);
				}

				return RequestCoreAsync<Boolean>(request, json => ParseShareResult(json), fetchDelegate, null, null, token);
			}, options, token);
		}
	}
}
