using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.CommerceSystem
{
	/// <summary>
	/// Defines the PaymentLog entity class.
	/// </summary>
	public partial class PaymentLog
	{
		/// <summary>
		/// Defines the metadata for the PaymentLogId property.
		/// </summary>
		public static EntityProperty PaymentLogIdPropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the PaymentLogId property. This is a primary key.
		/// </summary>
		[PrimaryKey]
		public Guid PaymentLogId
		{
			// The cast unboxes to a non-nullable Guid, so a null stored value would throw here.
			// The Guid? and DateTime? properties accept null instead.
			get { return (Guid)GetValue(PaymentLogIdPropertyMetadata); }
			set { SetValue(PaymentLogIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the StoreId property.
		/// </summary>
		public static EntityProperty StoreIdPropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the StoreId property.
		/// </summary>
		public Guid StoreId
		{
			get { return (Guid)GetValue(StoreIdPropertyMetadata); }
			set { SetValue(StoreIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the Provider property.
		/// </summary>
		public static EntityProperty ProviderPropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the Provider property.
		/// </summary>
		[MaxLength(25)]
		public String Provider
		{
			// The MaxLength limits are Provider 25, Status 20, Reference and ExternalReferenceId
			// 100, and CreatedBy 150. PaymentInfo has no limit.
			get { return (String)GetValue(ProviderPropertyMetadata); }
			set { SetValue(ProviderPropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the Reference property.
		/// </summary>
		public static EntityProperty ReferencePropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the Reference property.
		/// </summary>
		[MaxLength(100)]
		public String Reference
		{
			get { return (String)GetValue(ReferencePropertyMetadata); }
			set { SetValue(ReferencePropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the TransactionId property.
		/// </summary>
		public static EntityProperty TransactionIdPropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the TransactionId property.
		/// </summary>
		public Guid? TransactionId
		{
			// This is nullable, unlike StoreId, so callers reading it must handle null.
			get { return (Guid?)GetValue(TransactionIdPropertyMetadata); }
			set { SetValue(TransactionIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the Amount property.
		/// </summary>
		public static EntityProperty AmountPropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the Amount property.
		/// </summary>
		public Double Amount
		{
			// Amount is a binary double, so 0.1 + 0.2 yields 0.30000000000000004, not 0.3. Exact
			// equality checks on sums can fail.
			get { return (Double)GetValue(AmountPropertyMetadata); }
			set { SetValue(AmountPropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the Status property.
		/// </summary>
		public static EntityProperty StatusPropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the Status property.
		/// </summary>
		[MaxLength(20)]
		public String Status
		{
			// Status is free text of up to 20 characters, and no fixed set of values is enforced
			// here.
			get { return (String)GetValue(StatusPropertyMetadata); }
			set { SetValue(StatusPropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the PaymentInfo property.
		/// </summary>
		public static EntityProperty PaymentInfoPropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the PaymentInfo property.
		/// </summary>
		public String PaymentInfo
		{
			// PaymentInfo is the only string without a MaxLength, so raw payment details of any
			// length fit here.
			get { return (String)GetValue(PaymentInfoPropertyMetadata); }
			set { SetValue(PaymentInfoPropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the CreatedBy property.
		/// </summary>
		public static EntityProperty CreatedByPropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the CreatedBy property.
		/// </summary>
		[MaxLength(150)]
		public String CreatedBy
		{
			get { return (String)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the CreatedDate property.
		/// </summary>
		public static EntityProperty CreatedDatePropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the CreatedDate property.
		/// </summary>
		public DateTime CreatedDate
		{
			// DateTime carries only its Kind, and nothing here fixes whether the value is local or
			// UTC.
			get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the IsDeleted property.
		/// </summary>
		public static EntityProperty IsDeletedPropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the IsDeleted property.
		/// </summary>
		public Boolean IsDeleted
		{
			get { return (Boolean)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the ExpiredDate property.
		/// </summary>
		public static EntityProperty ExpiredDatePropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the ExpiredDate property.
		/// </summary>
		public DateTime? ExpiredDate
		{
			// Unlike CreatedDate, this may be null, so check HasValue before comparing.
			get { return (DateTime?)GetValue(ExpiredDatePropertyMetadata); }
			set { SetValue(ExpiredDatePropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the ExternalReferenceId property.
		/// </summary>
		public static EntityProperty ExternalReferenceIdPropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the ExternalReferenceId property.
		/// </summary>
		[MaxLength(100)]
		public String ExternalReferenceId
		{
			get { return (String)GetValue(ExternalReferenceIdPropertyMetadata); }
			set { SetValue(ExternalReferenceIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Defines the metadata for the PaymentLogDetails property.
		/// </summary>
		public static EntityProperty PaymentLogDetailsPropertyMetadata;
		
		/// <summary>
		/// Gets or sets the value of the PaymentLogDetails property.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Aggregation)]
		public RelatedList<PaymentLogDetail> PaymentLogDetails
		{
			// Assigning through this setter replaces the list that Initialize created for the
			// instance.
			get { return (RelatedList<PaymentLogDetail>)GetValue(PaymentLogDetailsPropertyMetadata); }
			set { SetValue(PaymentLogDetailsPropertyMetadata, value); }
		}

		/// <summary>
		/// Initializes static members of the PaymentLog class.
		/// </summary>
		static PaymentLog()
		{
			// Each name string repeats its property's name. The second flag is true only for
			// TransactionId, ExpiredDate and ExternalReferenceId. The third flag is true only
			// here, alongside [PrimaryKey].
			PaymentLogIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, Guid>("PaymentLogId", false, true, false, "", "", null, true, false, false));
			StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, Guid>("StoreId", false, false, false, "", "", null, true, false, false));
			ProviderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, String>("Provider", false, false, false, "", "", null, true, false, false));
			ReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, String>("Reference", false, false, false, "", "", null, true, false, false));
			TransactionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, Guid?>("TransactionId", true, false, false, "", "", null, true, false, false));
			AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, Double>("Amount", false, false, false, "", "", null, true, false, false));
			StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, String>("Status", false, false, false, "", "", null, true, false, false));
			PaymentInfoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, String>("PaymentInfo", false, false, false, "", "", null, true, false, false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, String>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
			ExpiredDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, DateTime?>("ExpiredDate", true, false, false, "", "", null, true, false, false));
			ExternalReferenceIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentLog, String>("ExternalReferenceId", true, false, false, "", "", null, true, false, false));
			// The detail list is registered after all data properties. Only its metadata is set
			// here; each instance creates the list itself in Initialize.
			PaymentLogDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<PaymentLog, RelatedList<PaymentLogDetail>>("PaymentLogDetails", false, "", QueryDirection.Forward));

			// This runs last, after every metadata field above is assigned. The static constructor
			// itself runs once per type, before any instance exists.
			_Initialize();
		}
		
		/// <summary>
		/// Initializes relations for the PaymentLog class.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
	}
}
