/*
 * Adds the IUser and IUserPhoto members to the User entity and keeps two cached views of stored
 * text in step with their columns. UserPropertiesModel is parsed from the Properties JSON, and
 * PermissionList is split from the comma-separated Permissions string. Each cache is built on
 * first read and written back to its column when assigned. IsVerified and ImageData are held only
 * in memory.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// The Pos user credentials - used to authenticate users for accessing the cyleTec POS and Admin interface.
	/// </summary>
	public partial class User : IUser, IUserPhoto
	{
		private UserPropertiesModel _userPropertiesModel;
		[IgnoreDataMember]
		public UserPropertiesModel UserPropertiesModel
		{
			get
			{
				// Built lazily. A missing column, empty JSON or JSON that fails to parse (the
				// exception is swallowed) all give a new default model instead of null.
				if (_userPropertiesModel == null)
				{
					string json = Properties;
					try
					{
						if (!string.IsNullOrEmpty(json))
						{
							_userPropertiesModel = SimpleJson.DeserializeObject<UserPropertiesModel>(json);
						}
					}
					catch { }
					if (_userPropertiesModel == null)
					{
						// default values
						_userPropertiesModel = new UserPropertiesModel();
					}
				}
				return _userPropertiesModel;
			}
			set
			{
				// Assigning the model writes its JSON back to Properties; assigning null stores
				// null there.
				if (_userPropertiesModel != value)
				{
					_userPropertiesModel = value;
					Properties = _userPropertiesModel != null ? SimpleJson.SerializeObject(_userPropertiesModel) : null;
				}
			}
		}

		private string[] _permissionList;
		[IgnoreDataMember]
		public string[] PermissionList
		{
			get
			{
				if (_permissionList == null)
				{
					// For example, "sales,reports" gives ["sales","reports"]. No trimming is done,
					// so "a, b" gives "a" and " b". An empty or null column gives a zero-length
					// array.
					if(!string.IsNullOrEmpty(Permissions))
					{
						_permissionList = Permissions.Split(new char[] { ',' });
					}
					if(_permissionList == null)
					{
						_permissionList = new string[0];
					}
				}
				return _permissionList;
			}
			set
			{
				// Assigning the array joins it with commas into Permissions; assigning null stores
				// null there.
				if (_permissionList != value)
				{
					_permissionList = value;
					Permissions = _permissionList != null ? string.Join(",", _permissionList) : null;
				}
			}
		}
		
		public string Id
		{
			get
			{
				return UserId.ToString();
			}
		}
		
		public virtual string UserName
		{
			get
			{
				if (UserLogin != null)
					return UserLogin.Username;
				return string.Empty;
			}
		}
		
		private bool _isVerified;
		[IgnoreDataMember]
		public bool IsVerified
		{
			get
			{
				return _isVerified;
			}
			set
			{
				// Goes through SetProperty, not entity metadata, so this flag is not a registered
				// column and is not stored in the entity.
				this.SetProperty(ref _isVerified, value, () => IsVerified);
			}
		}
		
		private byte[] _imageData;
		[IgnoreDataMember]
		public byte[] ImageData
		{
			get
			{
				return _imageData;
			}
			set
			{
				this.SetProperty(ref _imageData, value, () => ImageData);
			}
		}

		[IgnoreDataMember]
		public string FullName
		{
			get
			{
				// An empty char array makes TrimEnd and TrimStart trim whitespace. For example,
				// "Ann " and " Lee" give "Ann Lee", and a null LastName gives "Ann".
				return (FirstName.TrimEnd(new char[0]) + " " + (LastName ?? "").TrimStart(new char[0])).Trim();
			}
		}

		/// <summary>
		/// This override calls the base implementation and also drops the
		/// cached settings model when the raw JSON changes.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			// The cache is cleared before the base call, so a handler reacting to the change that
			// reads UserPropertiesModel parses the new JSON rather than the old model.
			if (propertyName == "Properties")
			{
				_userPropertiesModel = null;
			}
			base.OnPropertyChanged(propertyName);
		}
	}
}
