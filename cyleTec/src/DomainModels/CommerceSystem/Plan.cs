/*
 * Defines the Plan entity: monthly and yearly amounts, per-register charges, card and
 * transaction-fee rates, optional numeric limits, and text fields such as country, currency,
 * gateway, notes and properties. It follows the same pattern as PayoutLink. Each column has one
 * registered EntityProperty, and a static constructor calls EntityRelations.Initialize through
 * _Initialize. Each property casts the result of GetValue and passes new values to SetValue.
 * Unlike PayoutLink, Plan declares no foreign keys or navigation properties, and its key PlanId is
 * an auto-incremented Int32.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.CommerceSystem
{
	public partial class Plan : EntityBase
	{
		/// <summary>
		/// PlanId is the only Plan field registered with the third and fourth boolean flags both
		/// true, matching the PrimaryKey and AutoIncrement attributes on its property.
		/// </summary>
		public static EntityProperty PlanIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Int32>("PlanId", false, true, true, "", "", null, true, false, false));

		/// <summary>
		/// Name and Type pass false as the first flag, while Country, Currency, Gateway, Notes,
		/// Properties and all four Int32? limits pass true; among the string fields that flag is
		/// the only registration difference.
		/// </summary>
		public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.String>("Name", false, false, false, "", "", null, true, false, false));

		public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.String>("Type", false, false, false, "", "", null, true, false, false));

		public static EntityProperty CountryPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.String>("Country", true, false, false, "", "", null, true, false, false));

		public static EntityProperty CurrencyPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.String>("Currency", true, false, false, "", "", null, true, false, false));

		public static EntityProperty GatewayPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.String>("Gateway", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Amounts and register charges are Decimal, so a value such as 29.99 is held exactly,
		/// while the two rate fields below are Double and round in binary (0.1 is not exact).
		/// </summary>
		public static EntityProperty MonthlyAmountPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Decimal>("MonthlyAmount", false, false, false, "", "", null, true, false, false));

		public static EntityProperty YearlyAmountPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Decimal>("YearlyAmount", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Nothing in this class fixes whether a rate is stored as a fraction, such as 0.029, or as
		/// a percentage, such as 2.9; every reader must use the same form.
		/// </summary>
		public static EntityProperty CreditCardRatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Double>("CreditCardRate", false, false, false, "", "", null, true, false, false));

		public static EntityProperty TransactionFeeRatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Double>("TransactionFeeRate", false, false, false, "", "", null, true, false, false));

		public static EntityProperty NotesPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.String>("Notes", true, false, false, "", "", null, true, false, false));

		public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.String>("Properties", true, false, false, "", "", null, true, false, false));

		public static EntityProperty LastUpdatedPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.DateTime>("LastUpdated", false, false, false, "", "", null, true, false, false));

		public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Boolean>("IsActive", false, false, false, "", "", null, true, false, false));

		public static EntityProperty PlanLevelPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Int32>("PlanLevel", false, false, false, "", "", null, true, false, false));

		public static EntityProperty MonthlyRegisterChargePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Decimal>("MonthlyRegisterCharge", false, false, false, "", "", null, true, false, false));

		public static EntityProperty YearlyRegisterChargePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Decimal>("YearlyRegisterCharge", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// The limit fields use Int32?, so a plan can carry no value for a limit, and the getter
		/// then returns null rather than 0.
		/// </summary>
		public static EntityProperty LimitOrdersPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Int32?>("LimitOrders", true, false, false, "", "", null, true, false, false));

		public static EntityProperty LimitOutletsPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Int32?>("LimitOutlets", true, false, false, "", "", null, true, false, false));

		public static EntityProperty LimitProductsPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Int32?>("LimitProducts", true, false, false, "", "", null, true, false, false));

		public static EntityProperty IncludedRegistersPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Plan, System.Int32?>("IncludedRegisters", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Runs once, on first access to Plan, and performs the same relation setup as PayoutLink
		/// does.
		/// </summary>
		static Plan()
		{
			_Initialize();
		}

		/// <summary>
		/// The new modifier hides the base type's same-named static member; calls made through
		/// EntityBase resolve to that member, not to this one.
		/// </summary>
		internal static new void _Initialize()
		{
			EntityRelations.Initialize();
		}

		/// <summary>
		/// PrimaryKey together with AutoIncrement marks PlanId as the generated key, unlike the
		/// Guid key of PayoutLink.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		public System.Int32 PlanId
		{
			get
			{
				// Unboxing a null object to Int32 would throw, so this getter depends on GetValue
				// returning a boxed int for the key.
				return (System.Int32)GetValue(PlanIdPropertyMetadata);
			}
			set
			{
				SetValue(PlanIdPropertyMetadata, value);
			}
		}

		[MaxLength(255)]
		public System.String Name
		{
			get
			{
				return (System.String)GetValue(NamePropertyMetadata);
			}
			set
			{
				SetValue(NamePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Type is capped at 20 characters, far tighter than the 255 allowed for Name.
		/// </summary>
		[MaxLength(20)]
		public System.String Type
		{
			get
			{
				return (System.String)GetValue(TypePropertyMetadata);
			}
			set
			{
				SetValue(TypePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Country allows at most 2 characters and Currency at most 3, so values such as "US" and
		/// "USD" fit, while "USA" does not fit in Country.
		/// </summary>
		[MaxLength(2)]
		public System.String Country
		{
			get
			{
				return (System.String)GetValue(CountryPropertyMetadata);
			}
			set
			{
				SetValue(CountryPropertyMetadata, value);
			}
		}

		[MaxLength(3)]
		public System.String Currency
		{
			get
			{
				return (System.String)GetValue(CurrencyPropertyMetadata);
			}
			set
			{
				SetValue(CurrencyPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Gateway shares the 255-character cap used for Name and registers with the first flag
		/// set, like Country and Currency.
		/// </summary>
		[MaxLength(255)]
		public System.String Gateway
		{
			get
			{
				return (System.String)GetValue(GatewayPropertyMetadata);
			}
			set
			{
				SetValue(GatewayPropertyMetadata, value);
			}
		}

		public System.Decimal MonthlyAmount
		{
			get
			{
				return (System.Decimal)GetValue(MonthlyAmountPropertyMetadata);
			}
			set
			{
				SetValue(MonthlyAmountPropertyMetadata, value);
			}
		}

		public System.Decimal YearlyAmount
		{
			get
			{
				return (System.Decimal)GetValue(YearlyAmountPropertyMetadata);
			}
			set
			{
				SetValue(YearlyAmountPropertyMetadata, value);
			}
		}

		public System.Double CreditCardRate
		{
			get
			{
				return (System.Double)GetValue(CreditCardRatePropertyMetadata);
			}
			set
			{
				SetValue(CreditCardRatePropertyMetadata, value);
			}
		}

		public System.Double TransactionFeeRate
		{
			get
			{
				return (System.Double)GetValue(TransactionFeeRatePropertyMetadata);
			}
			set
			{
				SetValue(TransactionFeeRatePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Notes is capped at 500 characters, while Properties below carries no MaxLength attribute
		/// at all.
		/// </summary>
		[MaxLength(500)]
		public System.String Notes
		{
			get
			{
				return (System.String)GetValue(NotesPropertyMetadata);
			}
			set
			{
				SetValue(NotesPropertyMetadata, value);
			}
		}

		public System.String Properties
		{
			get
			{
				return (System.String)GetValue(PropertiesPropertyMetadata);
			}
			set
			{
				SetValue(PropertiesPropertyMetadata, value);
			}
		}

		/// <summary>
		/// LastUpdated is a non-nullable DateTime, and no other setter in this class assigns it, so
		/// it changes only through its own setter.
		/// </summary>
		public System.DateTime LastUpdated
		{
			get
			{
				return (System.DateTime)GetValue(LastUpdatedPropertyMetadata);
			}
			set
			{
				SetValue(LastUpdatedPropertyMetadata, value);
			}
		}

		public System.Boolean IsActive
		{
			get
			{
				return (System.Boolean)GetValue(IsActivePropertyMetadata);
			}
			set
			{
				SetValue(IsActivePropertyMetadata, value);
			}
		}

		/// <summary>
		/// PlanLevel is a non-nullable Int32, so it reads as a number even when no level has been
		/// chosen, unlike the Int32? limits.
		/// </summary>
		public System.Int32 PlanLevel
		{
			get
			{
				return (System.Int32)GetValue(PlanLevelPropertyMetadata);
			}
			set
			{
				SetValue(PlanLevelPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Register charges are Decimal like the plan amounts; IncludedRegisters is nullable, so a
		/// charge of 0 and a missing register count are distinct states.
		/// </summary>
		public System.Decimal MonthlyRegisterCharge
		{
			get
			{
				return (System.Decimal)GetValue(MonthlyRegisterChargePropertyMetadata);
			}
			set
			{
				SetValue(MonthlyRegisterChargePropertyMetadata, value);
			}
		}

		public System.Decimal YearlyRegisterCharge
		{
			get
			{
				return (System.Decimal)GetValue(YearlyRegisterChargePropertyMetadata);
			}
			set
			{
				SetValue(YearlyRegisterChargePropertyMetadata, value);
			}
		}

		public System.Int32? LimitOrders
		{
			get
			{
				// Casting a boxed int to Int32? succeeds, and a null object becomes a null Int32?
				// instead of throwing, unlike the non-nullable getters above.
				return (System.Int32?)GetValue(LimitOrdersPropertyMetadata);
			}
			set
			{
				SetValue(LimitOrdersPropertyMetadata, value);
			}
		}

		public System.Int32? LimitOutlets
		{
			get
			{
				return (System.Int32?)GetValue(LimitOutletsPropertyMetadata);
			}
			set
			{
				SetValue(LimitOutletsPropertyMetadata, value);
			}
		}

		public System.Int32? LimitProducts
		{
			get
			{
				return (System.Int32?)GetValue(LimitProductsPropertyMetadata);
			}
			set
			{
				SetValue(LimitProductsPropertyMetadata, value);
			}
		}

		public System.Int32? IncludedRegisters
		{
			get
			{
				return (System.Int32?)GetValue(IncludedRegistersPropertyMetadata);
			}
			set
			{
				SetValue(IncludedRegistersPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Assigns nothing, so PlanId and the other fields keep whatever GetValue gives for
		/// unassigned descriptors until they are set.
		/// </summary>
		public Plan() {}
	}
}
