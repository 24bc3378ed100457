/*
 * Defines a receipt entity for the Fensalix entity model. The static constructor registers one
 * metadata object per column and per navigation, stores each in a public static field, and then
 * calls EntityRelations.Initialize. Every property reads and writes through GetValue/SetValue
 * keyed by its metadata object, and the class declares no instance fields of its own. Instance
 * setup gives each receipt its own ReceiptDetails list. Two scalar navigations, BankAccount and
 * PaymentGatewayService, sit beside their integer key columns.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.CommerceSystem
{
	/// <summary>
	/// Receipt entity whose field values live in the Fensalix property store, so every accessor
	/// goes through GetValue/SetValue with its registered metadata field.
	/// </summary>
	public class Receipt : EntityBase
	{
		/// <summary>
		/// These handles identify each column in the property store; they stay null until the
		/// static constructor assigns them.
		/// </summary>
		public static EntityProperty ReceiptIdPropertyMetadata;
		public static EntityProperty PaymentGatewayServiceIdPropertyMetadata;
		public static EntityProperty BankAccountIdPropertyMetadata;
		public static EntityProperty ReferencePropertyMetadata;
		public static EntityProperty DatePropertyMetadata;
		public static EntityProperty CurrencyPropertyMetadata;
		public static EntityProperty AmountPropertyMetadata;
		public static EntityProperty MethodPropertyMetadata;
		public static EntityProperty LastUpdatedPropertyMetadata;
		public static EntityProperty BankAccountPropertyMetadata;
		public static EntityProperty PaymentGatewayServicePropertyMetadata;
		public static EntityProperty ReceiptDetailsPropertyMetadata;
		
		public Receipt()
					 : base()
		{
		}
		
		protected override void Initialize()
		{
			base.Initialize();
			// Each instance gets its own RelatedList, built with this receipt as its first
			// argument; ReceiptDetailsPropertyMetadata is already set because C# runs the static
			// constructor before any instance constructor.
			ReceiptDetails = new RelatedList<ReceiptDetail>(this, ReceiptDetailsPropertyMetadata);
		}

		static Receipt()
		{
			// Differs from the other column registrations only in its second and third flags,
			// matching the PrimaryKey and AutoIncrement attributes on ReceiptId.
			ReceiptIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Receipt, int>("ReceiptId", false, true, true, "", "", null, true, false, false));
			// The fifth argument names the navigation property paired with this key column; plain
			// columns pass an empty string.
			PaymentGatewayServiceIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Receipt, int>("PaymentGatewayServiceId", false, false, false, "PaymentGatewayService", "", null, true, false, false));
			BankAccountIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Receipt, int>("BankAccountId", false, false, false, "BankAccount", "", null, true, false, false));
			ReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Receipt, string>("Reference", false, false, false, "", "", null, true, false, false));
			DatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Receipt, DateTime>("Date", false, false, false, "", "", null, true, false, false));
			// Currency is the only registration in this class with the first flag set.
			CurrencyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Receipt, string>("Currency", true, false, false, "", "", null, true, false, false));
			AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Receipt, decimal>("Amount", false, false, false, "", "", null, true, false, false));
			MethodPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Receipt, string>("Method", false, false, false, "", "", null, true, false, false));
			LastUpdatedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Receipt, DateTime>("LastUpdated", false, false, false, "", "", null, true, false, false));
			BankAccountPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Receipt, BankAccount>("BankAccount", false, "", QueryDirection.Normal));
			PaymentGatewayServicePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Receipt, PaymentGatewayService>("PaymentGatewayService", false, "", QueryDirection.Normal));
			// The detail list uses QueryDirection.Reverse while both scalar navigations use
			// Normal; the key joining the two entities is ReceiptDetail.ReceiptId, not a column on
			// Receipt.
			ReceiptDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Receipt, RelatedList<ReceiptDetail>>("ReceiptDetails", false, "", QueryDirection.Reverse));
			// Runs only after every metadata field above has been assigned.
			_Initialize();
		}
		
		internal static void _Initialize()
		{
			// ReceiptDetail's static constructor makes the same call, so whichever class is
			// touched first reaches it.
			EntityRelations.Initialize();
		}
		
		
		[PrimaryKeyAttribute]
		[AutoIncrementAttribute]
		public int ReceiptId
		{
			get
			{
				// The cast unboxes, so the stored value must be a boxed int.
				return (int)GetValue(ReceiptIdPropertyMetadata);
			}
			set
			{
				SetValue(ReceiptIdPropertyMetadata, value);
			}
		}
		
		
		/// <summary>
		/// Writing this id and writing PaymentGatewayService are separate SetValue calls on
		/// separate metadata fields.
		/// </summary>
		[ForeignKeyAttribute(typeof(PaymentGatewayService), "PaymentGatewayServiceId", "PaymentGatewayService", Name = "FK_Receipts_PaymentGatewayServices")]
		public int PaymentGatewayServiceId
		{
			get
			{
				return (int)GetValue(PaymentGatewayServiceIdPropertyMetadata);
			}
			set
			{
				SetValue(PaymentGatewayServiceIdPropertyMetadata, value);
			}
		}
		
		
		[ForeignKeyAttribute(typeof(BankAccount), "BankAccountId", "BankAccount", Name = "FK_Receipts_BankAccounts")]
		public int BankAccountId
		{
			get
			{
				return (int)GetValue(BankAccountIdPropertyMetadata);
			}
			set
			{
				SetValue(BankAccountIdPropertyMetadata, value);
			}
		}
		
		
		/// <summary>
		/// Declared maximum of 255 characters; the setter does not check length before SetValue.
		/// </summary>
		[MaxLengthAttribute(255)]
		public string Reference
		{
			get
			{
				return (string)GetValue(ReferencePropertyMetadata);
			}
			set
			{
				SetValue(ReferencePropertyMetadata, value);
			}
		}
		
		
		public DateTime Date
		{
			get
			{
				return (DateTime)GetValue(DatePropertyMetadata);
			}
			set
			{
				SetValue(DatePropertyMetadata, value);
			}
		}
		
		
		/// <summary>
		/// Declared maximum of 3 characters, with no check in the setter.
		/// </summary>
		[MaxLengthAttribute(3)]
		public string Currency
		{
			get
			{
				return (string)GetValue(CurrencyPropertyMetadata);
			}
			set
			{
				SetValue(CurrencyPropertyMetadata, value);
			}
		}
		
		
		public decimal Amount
		{
			get
			{
				return (decimal)GetValue(AmountPropertyMetadata);
			}
			set
			{
				SetValue(AmountPropertyMetadata, value);
			}
		}
		
		
		/// <summary>
		/// Declared maximum of 20 characters.
		/// </summary>
		[MaxLengthAttribute(20)]
		public string Method
		{
			get
			{
				return (string)GetValue(MethodPropertyMetadata);
			}
			set
			{
				SetValue(MethodPropertyMetadata, value);
			}
		}
		
		
		public DateTime LastUpdated
		{
			get
			{
				return (DateTime)GetValue(LastUpdatedPropertyMetadata);
			}
			set
			{
				SetValue(LastUpdatedPropertyMetadata, value);
			}
		}
		
		
		[NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
		public BankAccount BankAccount
		{
			get
			{
				return (BankAccount)GetValue(BankAccountPropertyMetadata);
			}
			set
			{
				SetValue(BankAccountPropertyMetadata, value);
			}
		}
		
		[NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
		public PaymentGatewayService PaymentGatewayService
		{
			get
			{
				return (PaymentGatewayService)GetValue(PaymentGatewayServicePropertyMetadata);
			}
			set
			{
				SetValue(PaymentGatewayServicePropertyMetadata, value);
			}
		}
		
		/// <summary>
		/// Holds the list built in Initialize unless a caller assigns a different one.
		/// </summary>
		[NavigationPropertyAttribute(NavigationPropertyType.List)]
		public RelatedList<ReceiptDetail> ReceiptDetails
		{
			get
			{
				return (RelatedList<ReceiptDetail>)GetValue(ReceiptDetailsPropertyMetadata);
			}
			set
			{
				SetValue(ReceiptDetailsPropertyMetadata, value);
			}
		}
	}
}
