/*
 * Acts as a name-keyed registry and facade over the IoC container. Register builds a network once
 * and stores that instance under its ServiceId with container lifetime. Every other call looks the
 * network up by id and forwards to it, so a network must be registered before any call that names
 * it. UserProfile and FeedPost are plain data holders passed to and from the networks.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using System.Threading.Tasks;
using Intersoft.Fensalix.Containers;

namespace Intersoft.Fensalix.Services.Social
{
	public class SocialNetworkService : ISocialNetworkService, IService
	{
		public const string Facebook = "Facebook";
		public const string Twitter = "Twitter";
		public const string Google = "Google";

		/// <summary>
		/// The factory runs right away, not on first resolve. The registered lambda returns that
		/// captured instance, so every Resolve for this id returns the same object.
		/// </summary>
		public void Register(Func<ISocialNetwork> funcConstructor)
		{
			ISocialNetwork socialNetwork = funcConstructor();

			IocContainer.Current.Register(socialNetwork.ServiceId,
                r => socialNetwork).WithLifetimeManager(new ContainerLifetime());
		}

		public bool IsRegistered(string serviceId)
		{
			return IocContainer.Current.CanResolve<ISocialNetwork>(serviceId);
		}

		/// <summary>
		/// All four forwarding methods go through this check. Because they are not async, an
		/// unregistered id throws InvalidOperationException at the call instead of returning a
		/// faulted task.
		/// </summary>
		public ISocialNetwork GetSocialNetwork(string serviceId)
		{
			if (!IsRegistered(serviceId))
				throw new InvalidOperationException("The social network '" + serviceId + "' cannot be resolved. Make sure the service has been correctly registered.");

			return IocContainer.Current.Resolve<ISocialNetwork>(serviceId);
		}

		public Task<IAuthenticationResult> SignInAsync(string serviceId, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
		{
			return GetSocialNetwork(serviceId).SignInAsync(options, token);
		}

		public Task<IUserProfile> GetProfileAsync(string serviceId, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
		{
			return GetSocialNetwork(serviceId).GetProfileAsync(fetchDelegate, options, token);
		}

		public Task<IPagedSelectResult<IUserProfile>> GetFriendsAsync(string serviceId, int count = -1, string nextPageLink = null, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
		{
			return GetSocialNetwork(serviceId).GetFriendsAsync(count, nextPageLink, fetchDelegate, options, token);
		}

		public Task ShareAsync(string serviceId, IFeedPost post, FetchDelegate fetchDelegate = null, AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
		{
			return GetSocialNetwork(serviceId).ShareAsync(post, fetchDelegate, options, token);
		}
	}

	/// <summary>
	/// BirthDate and Gender are nullable so a profile can show that the network gave no value, as
	/// the Facebook parser does when those keys are absent.
	/// </summary>
	public class UserProfile : IUserProfile
	{
		private String id;
		private String firstName;
		private String lastName;
		private String name;
		private String nickname;
		private String email;
		private String location;
		private String imageUrl;
		private DateTime? birthDate;
		private Gender? gender;

		public String Id
		{
			get { return id; }
			set { id = value; }
		}

		public String FirstName
		{
			get { return firstName; }
			set { firstName = value; }
		}

		public String LastName
		{
			get { return lastName; }
			set { lastName = value; }
		}

		public String Name
		{
			get { return name; }
			set { name = value; }
		}

		public String Nickname
		{
			get { return nickname; }
			set { nickname = value; }
		}

		public String Email
		{
			get { return email; }
			set { email = value; }
		}

		public String Location
		{
			get { return location; }
			set { location = value; }
		}

		public String ImageUrl
		{
			get { return imageUrl; }
			set { imageUrl = value; }
		}

		public DateTime? BirthDate
		{
			get { return birthDate; }
			set { birthDate = value; }
		}

		public Gender? Gender
		{
			get { return gender; }
			set { gender = value; }
		}
	}

	public class FeedPost : IFeedPost
	{
		private String text;
		private IList<Uri> links;
		private IList<byte[]> images;

		/// <summary>
		/// Links and Images start as empty lists, and the other constructors chain here. Share code
		/// reads their Count directly, which works as long as these lists are not set to null.
		/// </summary>
		public FeedPost()
		{
			Links = new List<Uri>();
			Images = new List<byte[]>();
		}

		public FeedPost(String text) : this()
		{
			Text = text;
		}

		/// <summary>
		/// The link is added after the text is set, so Links holds exactly this one entry.
		/// </summary>
		public FeedPost(String text, Uri link) : this(text)
		{
			Links.Add(link);
		}

		public String Text
		{
			get { return text; }
			set { text = value; }
		}

		public IList<Uri> Links
		{
			get { return links; }
			set { links = value; }
		}

		public IList<byte[]> Images
		{
			get { return images; }
			set { images = value; }
		}
	}
}
