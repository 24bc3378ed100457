using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.FilterModel;
using Intersoft.Fensalix.Services.Auth;

namespace cyleTec.DomainModels.CommerceSystem
{
	/// <summary>
	/// Lookup row that maps a card-number prefix to its issuing bank and card type, kept in local
	/// storage like CreditCard.
	/// </summary>
	public class CreditCardBin : EntityBase
	{
		#region BinId
		/// <summary>
		/// The only property here registered with forClient true. AutoIncrement lets storage assign
		/// the key, so a new row can be saved with BinId left at 0.
		/// </summary>
		public static EntityProperty BinIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCardBin, int>("BinId" /*propertyName*/,  false /*required*/,  true /*isKey*/,  true /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the BinId.
		/// </summary>
		[PrimaryKey()]
		[AutoIncrement()]
		public int BinId
		{
			get { return (int)GetValue(BinIdPropertyMetadata); }
			set { SetValue(BinIdPropertyMetadata, value); }
		}
		#endregion BinId

		#region BankCode
		public static EntityProperty BankCodePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCardBin, string>("BankCode" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the BankCode.
		/// </summary>
		[MaxLength(50)]
		public string BankCode
		{
			get { return (string)GetValue(BankCodePropertyMetadata); }
			set { SetValue(BankCodePropertyMetadata, value); }
		}
		#endregion BankCode

		#region BankName
		public static EntityProperty BankNamePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCardBin, string>("BankName" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the BankName.
		/// </summary>
		[MaxLength(128)]
		public string BankName
		{
			get { return (string)GetValue(BankNamePropertyMetadata); }
			set { SetValue(BankNamePropertyMetadata, value); }
		}
		#endregion BankName

		#region Bin
		/// <summary>
		/// Bin holds the prefix as a string of up to 16 characters, which keeps leading zeros.
		/// Nothing here keeps it unique, so two rows may claim the same prefix.
		/// </summary>
		public static EntityProperty BinPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCardBin, string>("Bin" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the Bin.
		/// </summary>
		[MaxLength(16)]
		public string Bin
		{
			get { return (string)GetValue(BinPropertyMetadata); }
			set { SetValue(BinPropertyMetadata, value); }
		}
		#endregion Bin

		#region CardType
		/// <summary>
		/// CardType may be up to 50 characters, but CreditCard.CardType allows only 20, so a longer
		/// value copied across will not fit.
		/// </summary>
		public static EntityProperty CardTypePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCardBin, string>("CardType" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the CardType.
		/// </summary>
		[MaxLength(50)]
		public string CardType
		{
			get { return (string)GetValue(CardTypePropertyMetadata); }
			set { SetValue(CardTypePropertyMetadata, value); }
		}
		#endregion CardType

		#region Description
		public static EntityProperty DescriptionPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCardBin, string>("Description" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the Description.
		/// </summary>
		[MaxLength(255)]
		public string Description
		{
			get { return (string)GetValue(DescriptionPropertyMetadata); }
			set { SetValue(DescriptionPropertyMetadata, value); }
		}
		#endregion Description

		#region IsActive
		/// <summary>
		/// IsActive defaults to false for an unset bool, so a row added without setting it counts
		/// as inactive.
		/// </summary>
		public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCardBin, bool>("IsActive" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the IsActive.
		/// </summary>
		public bool IsActive
		{
			get { return (bool)GetValue(IsActivePropertyMetadata); }
			set { SetValue(IsActivePropertyMetadata, value); }
		}
		#endregion IsActive

		#region LastUpdated
		public static EntityProperty LastUpdatedPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCardBin, DateTime>("LastUpdated" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the LastUpdated.
		/// </summary>
		public DateTime LastUpdated
		{
			get { return (DateTime)GetValue(LastUpdatedPropertyMetadata); }
			set { SetValue(LastUpdatedPropertyMetadata, value); }
		}
		#endregion LastUpdated

		#region Properties
		/// <summary>
		/// Properties is the only required field on this lookup, while the bank, prefix and type
		/// are all optional; its format is not defined here.
		/// </summary>
		public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCardBin, string>("Properties" /*propertyName*/,  true /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the Properties.
		/// </summary>
		public string Properties
		{
			get { return (string)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}
		#endregion Properties

		/// <summary>
		/// Like CreditCard, the static constructor sets up entity relations before the first use of
		/// this type.
		/// </summary>
		static CreditCardBin()
		{
			_Initialize();
		}

        internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}

	}
}
