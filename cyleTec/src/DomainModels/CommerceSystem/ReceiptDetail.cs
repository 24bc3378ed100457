/*
 * Defines a receipt line entity. Each ReceiptDetail carries the owning receipt's integer key,
 * three Guid identifiers, a reference and three decimal amounts. The static constructor registers
 * every column's metadata and then calls EntityRelations.Initialize. Every property reads and
 * writes through GetValue/SetValue with that metadata. The scalar Receipt navigation pairs with
 * ReceiptId and is the other end of Receipt.ReceiptDetails.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.CommerceSystem
{
	public class ReceiptDetail : EntityBase
	{
		/// <summary>
		/// These handles stay null until the static constructor runs. This class has no Initialize
		/// override because it has no list navigation to create.
		/// </summary>
		public static EntityProperty ReceiptDetailIdPropertyMetadata;
		public static EntityProperty ReceiptIdPropertyMetadata;
		public static EntityProperty StoreIdPropertyMetadata;
		public static EntityProperty TransactionIdPropertyMetadata;
		public static EntityProperty OrderIdPropertyMetadata;
		public static EntityProperty ReferencePropertyMetadata;
		public static EntityProperty TransactionAmountPropertyMetadata;
		public static EntityProperty ProcessingAmountPropertyMetadata;
		public static EntityProperty ReceiptAmountPropertyMetadata;
		public static EntityProperty ReceiptPropertyMetadata;

		static ReceiptDetail()
		{
			ReceiptDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReceiptDetail, int>("ReceiptDetailId", false, true, true, "", "", null, true, false, false));
			// This is the only column registration here that names a navigation, "Receipt"; the
			// Guid columns pass an empty string and carry no ForeignKey attribute.
			ReceiptIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReceiptDetail, int>("ReceiptId", false, false, false, "Receipt", "", null, true, false, false));
			StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReceiptDetail, Guid>("StoreId", false, false, false, "", "", null, true, false, false));
			TransactionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReceiptDetail, Guid>("TransactionId", false, false, false, "", "", null, true, false, false));
			OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReceiptDetail, Guid>("OrderId", false, false, false, "", "", null, true, false, false));
			// Reference is the only registration here with the first flag set, as Currency is in
			// Receipt.
			ReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReceiptDetail, string>("Reference", true, false, false, "", "", null, true, false, false));
			TransactionAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReceiptDetail, decimal>("TransactionAmount", false, false, false, "", "", null, true, false, false));
			ProcessingAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReceiptDetail, decimal>("ProcessingAmount", false, false, false, "", "", null, true, false, false));
			ReceiptAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReceiptDetail, decimal>("ReceiptAmount", false, false, false, "", "", null, true, false, false));
			// Registered with QueryDirection.Normal, whereas Receipt.ReceiptDetails on the other
			// side uses Reverse.
			ReceiptPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ReceiptDetail, Receipt>("Receipt", false, "", QueryDirection.Normal));
			// Called once every metadata field is assigned; Receipt's static constructor makes the
			// same EntityRelations call.
			_Initialize();
		}
		
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
		
		
		[PrimaryKeyAttribute]
		[AutoIncrementAttribute]
		public int ReceiptDetailId
		{
			get
			{
				return (int)GetValue(ReceiptDetailIdPropertyMetadata);
			}
			set
			{
				SetValue(ReceiptDetailIdPropertyMetadata, value);
			}
		}
		
		
		/// <summary>
		/// ReceiptId and the Receipt property are written through separate metadata fields, so
		/// setting one does not pass through the other's setter.
		/// </summary>
		[ForeignKeyAttribute(typeof(Receipt), "ReceiptId", "Receipt", Name = "FK_ReceiptDetails_Receipts")]
		public int ReceiptId
		{
			get
			{
				return (int)GetValue(ReceiptIdPropertyMetadata);
			}
			set
			{
				SetValue(ReceiptIdPropertyMetadata, value);
			}
		}
		
		
		/// <summary>
		/// A plain Guid column; no foreign key attribute or navigation is declared for it, nor for
		/// TransactionId and OrderId.
		/// </summary>
		public Guid StoreId
		{
			get
			{
				return (Guid)GetValue(StoreIdPropertyMetadata);
			}
			set
			{
				SetValue(StoreIdPropertyMetadata, value);
			}
		}
		
		
		public Guid TransactionId
		{
			get
			{
				return (Guid)GetValue(TransactionIdPropertyMetadata);
			}
			set
			{
				SetValue(TransactionIdPropertyMetadata, value);
			}
		}
		
		
		public Guid OrderId
		{
			get
			{
				return (Guid)GetValue(OrderIdPropertyMetadata);
			}
			set
			{
				SetValue(OrderIdPropertyMetadata, value);
			}
		}
		
		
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
		
		
		/// <summary>
		/// The three amounts are stored independently, and nothing in this class computes one from
		/// the others.
		/// </summary>
		public decimal TransactionAmount
		{
			get
			{
				return (decimal)GetValue(TransactionAmountPropertyMetadata);
			}
			set
			{
				SetValue(TransactionAmountPropertyMetadata, value);
			}
		}
		
		
		public decimal ProcessingAmount
		{
			get
			{
				return (decimal)GetValue(ProcessingAmountPropertyMetadata);
			}
			set
			{
				SetValue(ProcessingAmountPropertyMetadata, value);
			}
		}
		
		
		public decimal ReceiptAmount
		{
			get
			{
				return (decimal)GetValue(ReceiptAmountPropertyMetadata);
			}
			set
			{
				SetValue(ReceiptAmountPropertyMetadata, value);
			}
		}
		
		
		[NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
		public Receipt Receipt
		{
			get
			{
				return (Receipt)GetValue(ReceiptPropertyMetadata);
			}
			set
			{
				SetValue(ReceiptPropertyMetadata, value);
			}
		}
		
		/// <summary>
		/// Construction is left to the EntityBase constructor, and the static constructor has
		/// already run by this point.
		/// </summary>
		public ReceiptDetail()
					 : base()
		{
		}
	}
}
