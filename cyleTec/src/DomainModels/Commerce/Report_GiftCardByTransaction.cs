/*
 * Describes one gift-card transaction row identified by its date, card number, order reference and
 * type together, with a nullable amount and an outlet name attached. The static constructor
 * registers the six descriptors in declaration order and then calls _Initialize. Every property
 * reads and writes through GetValue and SetValue with its descriptor instead of a backing field.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce 
{
	public class Report_GiftCardByTransaction : EntityBase
	{	
		public static EntityProperty TransactionDatePropertyMetadata;
		public static EntityProperty GiftCardNumberPropertyMetadata;
		public static EntityProperty OrderReferencePropertyMetadata;
		public static EntityProperty TypePropertyMetadata;
		public static EntityProperty AmountPropertyMetadata;
		public static EntityProperty OutletPropertyMetadata;
		static  Report_GiftCardByTransaction()	
		{
			// The four key values are registered writable with isRequired: true, and Amount and
			// Outlet are isReadOnly: true and optional. Every registration passes isPrimaryKey:
			// false, and key membership is marked by the [PrimaryKey] attributes on the
			// properties.
			TransactionDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByTransaction, System.DateTime>("TransactionDate", isReadOnly: false, isRequired: true, isPrimaryKey: false, description: @"", format: @"", defaultValue: null, nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			GiftCardNumberPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByTransaction, System.String>("GiftCardNumber", isReadOnly: false, isRequired: true, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			OrderReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByTransaction, System.String>("OrderReference", isReadOnly: false, isRequired: true, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByTransaction, System.String>("Type", isReadOnly: false, isRequired: true, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByTransaction, System.Nullable<System.Decimal>>("Amount", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.Nullable<System.Decimal>), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			OutletPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByTransaction, System.String>("Outlet", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));

			_Initialize();
		}
		
		/// <summary>
		/// Declared with new, so it hides any inherited static _Initialize; the static constructor
		/// invokes it after all six descriptors are set.
		/// </summary>
		internal static new void _Initialize()
		{
			EntityRelations.Initialize();
		}

		/// <summary>
		/// This is one part of a four-part key. One card used for two order references on the same
		/// date gives two distinct rows. The same card, date and order with different Type strings
		/// also stay apart.
		/// </summary>
		[PrimaryKey]
		public System.DateTime TransactionDate
		{
			// The unboxing cast needs a boxed DateTime, and a null from GetValue would throw
			// NullReferenceException.
			get { return (System.DateTime)GetValue(TransactionDatePropertyMetadata); }
			set { SetValue(TransactionDatePropertyMetadata, value); }
		}

		[PrimaryKey]
		[MaxLength(255)]
		public System.String GiftCardNumber
		{
			get { return (System.String)GetValue(GiftCardNumberPropertyMetadata); }
			set { SetValue(GiftCardNumberPropertyMetadata, value); }
		}

		[PrimaryKey]
		[MaxLength(50)]
		public System.String OrderReference
		{
			get { return (System.String)GetValue(OrderReferencePropertyMetadata); }
			set { SetValue(OrderReferencePropertyMetadata, value); }
		}

		[PrimaryKey]
		[MaxLength(50)]
		public System.String Type
		{
			get { return (System.String)GetValue(TypePropertyMetadata); }
			set { SetValue(TypePropertyMetadata, value); }
		}

		/// <summary>
		/// Amount is nullable, so its cast yields null when nothing is stored, whereas the
		/// TransactionDate getter unboxes and would throw on a null.
		/// </summary>
		public System.Nullable<System.Decimal> Amount
		{
			get { return (System.Nullable<System.Decimal>)GetValue(AmountPropertyMetadata); }
			set { SetValue(AmountPropertyMetadata, value); }
		}

		[MaxLength(200)]
		public System.String Outlet
		{
			get { return (System.String)GetValue(OutletPropertyMetadata); }
			set { SetValue(OutletPropertyMetadata, value); }
		}
	}
}
