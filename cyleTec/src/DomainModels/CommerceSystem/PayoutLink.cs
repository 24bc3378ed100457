/*
 * Defines the PayoutLink entity, a record that ties two Payout rows together through PayoutId and
 * RelatedPayoutId and also holds creator, modifier, timestamp and IsDeleted columns. Each public
 * property reads through GetValue and writes through SetValue, using the static EntityProperty
 * descriptor registered for it. That descriptor is the one handle that binds a column name, its
 * CLR type and a relation name. The static constructor then triggers relation setup. The
 * attributes on the properties declare the key and three foreign keys whose relation names match
 * the strings passed at registration.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.CommerceSystem
{
	public partial class PayoutLink : EntityBase
	{
		/// <summary>
		/// Registration order matters: each static metadata field is built before the static
		/// constructor runs, so every property descriptor exists before relations are set up. The
		/// boolean arguments are positional flags of the Fensalix property constructor; here only
		/// the second one differs from the payout fields, matching PayoutLinkId being the key.
		/// </summary>
		public static EntityProperty PayoutLinkIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<PayoutLink, System.Guid>("PayoutLinkId", false, true, false, "PayoutLink1", "", null, true, false, false));

		/// <summary>
		/// Registered with relation name "Payout" and an empty target column, which pairs it with
		/// the Payout navigation property and the FK_PayoutLinks_Payouts attribute below.
		/// </summary>
		public static EntityProperty PayoutIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<PayoutLink, System.Int32>("PayoutId", false, false, false, "Payout", "", null, true, false, false));

		/// <summary>
		/// Registered under relation "Payout1" and names "PayoutId" as the column it points at on
		/// Payout, so both foreign keys target the same Payout key and differ only by relation
		/// name.
		/// </summary>
		public static EntityProperty RelatedPayoutIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<PayoutLink, System.Int32>("RelatedPayoutId", false, false, false, "Payout1", "PayoutId", null, true, false, false));

		public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<PayoutLink, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));

		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<PayoutLink, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));

		public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<PayoutLink, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));

		public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<PayoutLink, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));

		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<PayoutLink, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Navigation descriptors take a name, a flag, an empty string and a query direction; both
		/// use ForwardOnly, and their names "Payout" and "Payout1" match the relation strings of
		/// PayoutId and RelatedPayoutId.
		/// </summary>
		public static EntityProperty PayoutPropertyMetadata = EntityMetadata.Register(
			new NavigationScalarEntityProperty<PayoutLink, cyleTec.DomainModels.CommerceSystem.Payout>("Payout", false, "", Intersoft.Fensalix.Data.QueryDirection.ForwardOnly));

		public static EntityProperty Payout1PropertyMetadata = EntityMetadata.Register(
			new NavigationScalarEntityProperty<PayoutLink, cyleTec.DomainModels.CommerceSystem.Payout>("Payout1", false, "", Intersoft.Fensalix.Data.QueryDirection.ForwardOnly));

		/// <summary>
		/// Runs once, on first access to PayoutLink; because _Initialize is internal, other code in
		/// the same assembly can call the same relation setup directly.
		/// </summary>
		static PayoutLink()
		{
			_Initialize();
		}

		/// <summary>
		/// The new modifier hides a same-named static member of the base type, so a call made
		/// through EntityBase does not reach this method.
		/// </summary>
		internal static new void _Initialize()
		{
			EntityRelations.Initialize();
		}

		/// <summary>
		/// Unlike Plan.PlanId, this Guid key has no AutoIncrement attribute; its ForeignKey points
		/// back at PayoutLink under relation "PayoutLink1", the name given when its descriptor was
		/// registered.
		/// </summary>
		[PrimaryKey]
		[ForeignKey(typeof(cyleTec.DomainModels.CommerceSystem.PayoutLink), "PayoutLinkId", "PayoutLink1", Name = "FK_PayoutLinks_PayoutLinks")]
		public System.Guid PayoutLinkId
		{
			get
			{
				// The cast unboxes the stored object; if GetValue returned null, unboxing to Guid
				// would throw rather than give Guid.Empty.
				return (System.Guid)GetValue(PayoutLinkIdPropertyMetadata);
			}
			set
			{
				SetValue(PayoutLinkIdPropertyMetadata, value);
			}
		}

		[ForeignKey(typeof(cyleTec.DomainModels.CommerceSystem.Payout), "PayoutId", "Payout", Name = "FK_PayoutLinks_Payouts")]
		public System.Int32 PayoutId
		{
			get
			{
				return (System.Int32)GetValue(PayoutIdPropertyMetadata);
			}
			set
			{
				SetValue(PayoutIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// A second foreign key to Payout with its own constraint name, so a link holds two
		/// independent Payout references.
		/// </summary>
		[ForeignKey(typeof(cyleTec.DomainModels.CommerceSystem.Payout), "PayoutId", "Payout1", Name = "FK_PayoutLinks_Payouts1")]
		public System.Int32 RelatedPayoutId
		{
			get
			{
				return (System.Int32)GetValue(RelatedPayoutIdPropertyMetadata);
			}
			set
			{
				SetValue(RelatedPayoutIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// CreatedBy and ModifiedBy both declare a 255-character limit.
		/// </summary>
		[MaxLength(255)]
		public System.String CreatedBy
		{
			get
			{
				return (System.String)GetValue(CreatedByPropertyMetadata);
			}
			set
			{
				SetValue(CreatedByPropertyMetadata, value);
			}
		}

		public System.DateTime CreatedDate
		{
			get
			{
				return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
			}
			set
			{
				SetValue(CreatedDatePropertyMetadata, value);
			}
		}

		[MaxLength(255)]
		public System.String ModifiedBy
		{
			get
			{
				return (System.String)GetValue(ModifiedByPropertyMetadata);
			}
			set
			{
				SetValue(ModifiedByPropertyMetadata, value);
			}
		}

		public System.DateTime ModifiedDate
		{
			get
			{
				return (System.DateTime)GetValue(ModifiedDatePropertyMetadata);
			}
			set
			{
				SetValue(ModifiedDatePropertyMetadata, value);
			}
		}

		public System.Boolean IsDeleted
		{
			get
			{
				return (System.Boolean)GetValue(IsDeletedPropertyMetadata);
			}
			set
			{
				SetValue(IsDeletedPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Payout and PayoutId are set through separate descriptors, so nothing in this class
		/// copies one into the other.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.AssociationTo)]
		public cyleTec.DomainModels.CommerceSystem.Payout Payout
		{
			get
			{
				return (cyleTec.DomainModels.CommerceSystem.Payout)GetValue(PayoutPropertyMetadata);
			}
			set
			{
				SetValue(PayoutPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.AssociationTo)]
		public cyleTec.DomainModels.CommerceSystem.Payout Payout1
		{
			get
			{
				return (cyleTec.DomainModels.CommerceSystem.Payout)GetValue(Payout1PropertyMetadata);
			}
			set
			{
				SetValue(Payout1PropertyMetadata, value);
			}
		}

		/// <summary>
		/// Sets no values itself, so every property starts as whatever GetValue gives for an
		/// unassigned descriptor.
		/// </summary>
		public PayoutLink() {}
	}
}
