/*
 * Adds display helpers to the User entity: a role label, two photo URL forms, clock-in state, last
 * login text and a preloaded image. Each helper resolves its settings or view model from the
 * container on every read and stores nothing itself.
 */
using Intersoft.Fensalix;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Linq.Expressions;


namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// The Pos user credentials - used to authenticate users for accessing the cyleTec POS and Admin interface.
	/// </summary>
	public partial class User
	{
		/// <summary>
		/// Resolved again on every access, so a change to the registered settings is seen at once.
		/// </summary>
		[IgnoreDataMember]
		private CommerceAppSettings Settings
		{
			get
			{
				return (CommerceAppSettings)Container.Current.Resolve<CommerceAppSettings>();
			}
		}
		[IgnoreDataMember]
		public string FriendlyRole
		{
			get
			{
				// The checks run in order: store owner first, then "full", then "limited". A Roles
				// value containing both "full" and "limited" reads as full access.
				if (Settings.Store != null
				&& Settings.Store.OwnerId == this.UserId)
					return "Account Owner";
				else
				if (this.Roles.Contains("full"))
					return "Admin with full access";
				else
				if (this.Roles.Contains("limited"))
					return "Admin with limited access";
				else
					return "POS only";
			}
		}

		[IgnoreDataMember]
		public string ResolvedPhotoUrl
		{
			get
			{
				if (!string.IsNullOrEmpty(this.PhotoUrl))
				{
					if (this.PhotoUrl.StartsWith("http"))
						return this.PhotoUrl;
					else

					if (Settings.GeneralSettings.ServerSettings == null)
						return "square_placeholder.png";

					string imageUrl = Settings.GeneralSettings.ServerSettings.ResourcesUrl;

					return string.Format("{0}/{1}/{2}", imageUrl, Settings.StoreIdFormatted, this.PhotoUrl);
				}
				else
					return "square_placeholder.png";
			}
		}

		[IgnoreDataMember]
		public string FormPhotoUrl
		{
			get
			{
				if (!string.IsNullOrEmpty(this.PhotoUrl))
				{
					if (this.PhotoUrl.StartsWith("http"))
						return this.PhotoUrl;
					else
						return this.Settings.StoreResourcesUrl + this.PhotoUrl;
				}
				else
					return null;
			}
		}

		[IgnoreDataMember]
		public bool IsClockIn
		{
			get
			{
				// True while any usage record still has no LoggedOutDate.
				return this.RegisterUsageHistories.Where(o => o.LoggedOutDate == null).FirstOrDefault() != null ? true : false;
			}
		}

		[IgnoreDataMember]
		public string LastLogin
		{
			get
			{
				var lastLogin = this.RegisterUsageHistories.OrderByDescending(o => o.LoggedInDate).FirstOrDefault();
				if (lastLogin != null)
					return lastLogin.LoggedInDate.ToString("U");

				return string.Empty;
			}
		}

		[IgnoreDataMember]
		public AppViewModel AppViewModel
		{
			get
			{
				return (AppViewModel)Container.Current.Resolve<AppViewModel>();
			}
		}

		[IgnoreDataMember]
		public byte[] UserImage
		{
			get
			{
				// The lookup key is "user_image_" followed by the UserId, for example
				// "user_image_3f2504e0-...".
				return AppViewModel.GetPreloadedImage("user_image_" + this.UserId.ToString());
			}
		}
	}
}
