/*
 * Stores an optional commission amount keyed by an OrderDetailId Guid. Both values go through
 * GetValue and SetValue with static descriptors, which are registered when the type is first used
 * and before the static constructor calls EntityRelations.Initialize.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class OrderDetailCommission : EntityBase
    {
        /// <summary>
        /// OrderDetailId is this entity's own primary key, so a table holds at most one commission
        /// row per id value.
        /// </summary>
        public static EntityProperty OrderDetailIdPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderDetailCommission, System.Guid>("OrderDetailId", false, 
			true, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the OrderDetailId value.
        /// </summary>
        [PrimaryKey]
        public System.Guid OrderDetailId
        {
            get { return (System.Guid)GetValue(OrderDetailIdPropertyMetadata); }
            set { SetValue(OrderDetailIdPropertyMetadata, value); }
        }


		public static EntityProperty CommissionPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderDetailCommission, System.Nullable<double>>("Commission", true, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the Commission value.
        /// </summary>
        public System.Nullable<double> Commission
        {
            // Null is kept apart from 0.0, so an unset commission reads as null, not zero.
            get { return (System.Nullable<double>)GetValue(CommissionPropertyMetadata); }
            set { SetValue(CommissionPropertyMetadata, value); }
        }


		/// <summary>
		/// Initializes a new instance of the <see cref="OrderDetailCommission" /> class.
		/// </summary>
		public OrderDetailCommission()
		{
		}

		#region metadata

		/// <summary>
		/// Field initializers register both descriptors before this runs.
		/// </summary>
		static OrderDetailCommission()
		{
			_Initialize();
		}

		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
		#endregion
    }
}
