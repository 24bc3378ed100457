using System;

using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;





namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents a SubPaymentType entity.
	/// </summary>
	public class SubPaymentType : EntityBase
	{
		#region Property Metadata

		#region TransactionId

		/// <summary>
		/// Metadata for property: TransactionId.
		/// </summary>
		public new static EntityProperty TransactionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SubPaymentType, Guid>("TransactionId", false, true, false, ""));

		/// <summary>
		/// Gets or sets the value of the TransactionId property for this instance.
		/// </summary>
		[PrimaryKey]
		public new Guid TransactionId
		{
			// TransactionId is the sole key, so there is at most one SubPaymentType row per
			// transaction. Guid.Empty is the unset default.
			get { return (Guid)GetValue(TransactionIdPropertyMetadata); }
			set { SetValue(TransactionIdPropertyMetadata, value); }
		}
		#endregion TransactionId

		#region SubPayment

		/// <summary>
		/// Metadata for property: SubPayment.
		/// </summary>
		public new static EntityProperty SubPaymentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SubPaymentType, string>("SubPayment", true, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the SubPayment property for this instance.
		/// </summary>
		[MaxLength(4000)]
		public new string SubPayment
		{
			// This is nullable text of up to 4000 characters. Its format is not defined by this
			// model, and callers must handle null.
			get { return (string)GetValue(SubPaymentPropertyMetadata); }
			set { SetValue(SubPaymentPropertyMetadata, value); }
		}
		#endregion SubPayment


		#region Initialization (Static and Non-Static)

		static SubPaymentType()
		{
			// This forces relation setup when SubPaymentType is first used.
			_Initialize();
		}

		internal new static void _Initialize()
		{
			// This is shared relation registration across all entities.
			EntityRelations.Initialize();
		}

		#endregion Initialization (Static and Non-Static)

		#endregion Property Metadata
	}
}
