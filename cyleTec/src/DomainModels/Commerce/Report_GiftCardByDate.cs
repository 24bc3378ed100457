/*
 * Describes one gift-card row keyed by a transaction date and a card number, carrying an outlet
 * name and six nullable decimal amounts. The static constructor registers a descriptor for each of
 * the nine values, then calls _Initialize, which hands off to EntityRelations.Initialize. Each
 * property reads and writes through GetValue and SetValue with its own descriptor. The key is
 * marked by the [PrimaryKey] attributes on the properties, while every registration passes
 * isPrimaryKey: false.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce 
{
	public class Report_GiftCardByDate : EntityBase
	{	
		/// <summary>
		/// Each descriptor field is null until the static constructor below assigns it, and the
		/// matching property accessor reads it on every get and set.
		/// </summary>
		public static EntityProperty TransactionDatePropertyMetadata;
		public static EntityProperty GiftCardNumberPropertyMetadata;
		public static EntityProperty OutletPropertyMetadata;
		public static EntityProperty TopUpPropertyMetadata;
		public static EntityProperty PaymentPropertyMetadata;
		public static EntityProperty RefundCardPropertyMetadata;
		public static EntityProperty VoidPropertyMetadata;
		public static EntityProperty AdjustmentPropertyMetadata;
		public static EntityProperty RefundPropertyMetadata;
		static  Report_GiftCardByDate()	
		{
			// The two key values are registered writable with isRequired: true, and the outlet and
			// six amounts are isReadOnly: true and isRequired: false. The DateTime registration
			// passes defaultValue: null, while the nullable amounts use their typed defaults.
			TransactionDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByDate, System.DateTime>("TransactionDate", isReadOnly: false, isRequired: true, isPrimaryKey: false, description: @"", format: @"", defaultValue: null, nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			GiftCardNumberPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByDate, System.String>("GiftCardNumber", isReadOnly: false, isRequired: true, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			OutletPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByDate, System.String>("Outlet", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			TopUpPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByDate, System.Nullable<System.Decimal>>("TopUp", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.Nullable<System.Decimal>), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			PaymentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByDate, System.Nullable<System.Decimal>>("Payment", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.Nullable<System.Decimal>), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			RefundCardPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByDate, System.Nullable<System.Decimal>>("RefundCard", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.Nullable<System.Decimal>), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			VoidPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByDate, System.Nullable<System.Decimal>>("Void", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.Nullable<System.Decimal>), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			AdjustmentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByDate, System.Nullable<System.Decimal>>("Adjustment", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.Nullable<System.Decimal>), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			RefundPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_GiftCardByDate, System.Nullable<System.Decimal>>("Refund", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.Nullable<System.Decimal>), nullable: true, useLazyLoading: false, isDeclaredProperty: false));

			// _Initialize is called last, once all nine descriptor fields hold their registered
			// values.
			_Initialize();
		}
		
		/// <summary>
		/// Declared with new, so it hides any inherited static _Initialize; static members cannot
		/// be overridden, so a call made through EntityBase would reach the base member, not this
		/// one.
		/// </summary>
		internal static new void _Initialize()
		{
			EntityRelations.Initialize();
		}

		/// <summary>
		/// Together with GiftCardNumber this forms a two-part key. The same card on two dates, or
		/// two cards on the same date, give distinct keys, while two rows that share both values
		/// have the same key.
		/// </summary>
		[PrimaryKey]
		public System.DateTime TransactionDate
		{
			// The getter unboxes the stored object, so it needs a boxed DateTime; if GetValue
			// returned null, this cast would throw NullReferenceException.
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

		[MaxLength(200)]
		public System.String Outlet
		{
			get { return (System.String)GetValue(OutletPropertyMetadata); }
			set { SetValue(OutletPropertyMetadata, value); }
		}

		public System.Nullable<System.Decimal> TopUp
		{
			// Nullable getters turn a null from GetValue into a decimal? without a value instead
			// of throwing. Lifted arithmetic carries that null along: TopUp + Payment is null
			// whenever TopUp is unset, even if Payment is 50.
			get { return (System.Nullable<System.Decimal>)GetValue(TopUpPropertyMetadata); }
			set { SetValue(TopUpPropertyMetadata, value); }
		}

		public System.Nullable<System.Decimal> Payment
		{
			get { return (System.Nullable<System.Decimal>)GetValue(PaymentPropertyMetadata); }
			set { SetValue(PaymentPropertyMetadata, value); }
		}

		public System.Nullable<System.Decimal> RefundCard
		{
			get { return (System.Nullable<System.Decimal>)GetValue(RefundCardPropertyMetadata); }
			set { SetValue(RefundCardPropertyMetadata, value); }
		}

		public System.Nullable<System.Decimal> Void
		{
			get { return (System.Nullable<System.Decimal>)GetValue(VoidPropertyMetadata); }
			set { SetValue(VoidPropertyMetadata, value); }
		}

		public System.Nullable<System.Decimal> Adjustment
		{
			get { return (System.Nullable<System.Decimal>)GetValue(AdjustmentPropertyMetadata); }
			set { SetValue(AdjustmentPropertyMetadata, value); }
		}

		public System.Nullable<System.Decimal> Refund
		{
			get { return (System.Nullable<System.Decimal>)GetValue(RefundPropertyMetadata); }
			set { SetValue(RefundPropertyMetadata, value); }
		}
	}
}
