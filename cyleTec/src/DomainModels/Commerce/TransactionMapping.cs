/*
 * Stores a record that ties a Transaction, through its Guid key, to a mapping identifier scoped by
 * account and app. Each column has one static EntityProperty descriptor registered with
 * EntityMetadata. Every property reads and writes through the base class value store with GetValue
 * and SetValue and that descriptor, so the class holds no backing fields. The static constructor
 * then runs the shared relation setup before the type is first used.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using Intersoft.CrossSlice.Core.Commerce.Runtime;
    using Intersoft.Fensalix.Data.EntityModel;
    using ComCF = Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.ComponentModel;
    using System.Data;


    public class TransactionMapping : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {

		#region Metadata Definition 

       /// <summary>
       /// Static field initializers run in textual order and finish before the static constructor
       /// body runs. So all six descriptors are registered before _Initialize calls
       /// EntityRelations.Initialize.
       /// </summary>
       public static EntityProperty AccountIdPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransactionMapping, string>("AccountId", false, true, false, "", "", default(string), true, false, false));

       public static EntityProperty AppIdPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransactionMapping, string>("AppId", false, true, false, "", "", default(string), true, false, false));

       /// <summary>
       /// This descriptor names Transaction and TransactionId, the same target and key that the
       /// ForeignKeyAttribute on EntityId declares, so a rename has to change both places.
       /// </summary>
       public static EntityProperty EntityIdPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransactionMapping, System.Guid>("EntityId", false, true, false, "Transaction", "TransactionId", null, true, false, false));

       public static EntityProperty MappingTypePropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransactionMapping, string>("MappingType", true, false, false, "", "", default(string), true, false, false));

       public static EntityProperty MappingIdPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransactionMapping, string>("MappingId", false, true, false, "", "", default(string), true, false, false));

       public static EntityProperty TransactionPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<TransactionMapping, Transaction>("Transaction", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

        /// <summary>
        /// Runs once per application domain, on the first access to a static member or the first
        /// instance, and always after the descriptor fields above are assigned.
        /// </summary>
        static TransactionMapping()
        {
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
		#endregion



		#region Model Properties
		
        /// <summary>
        /// Four properties carry PrimaryKeyAttribute: AccountId, AppId, EntityId and MappingId,
        /// which together form a composite key. For example, two rows that match in the first three
        /// but have MappingId "a" and "b" are distinct, while rows that differ only in MappingType
        /// share a key.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string AccountId
        {
            get { return (string)this.GetValue(AccountIdPropertyMetadata); }
            set { this.SetValue(AccountIdPropertyMetadata, value); }
        }
		
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(100)]
        public string AppId
        {
            get { return (string)this.GetValue(AppIdPropertyMetadata); }
            set { this.SetValue(AppIdPropertyMetadata, value); }
        }
		
        /// <summary>
        /// Guid is a value type, so the getter unboxes. If the store holds null here, the cast
        /// throws NullReferenceException instead of giving Guid.Empty.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        [Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.Transaction), "TransactionId", "Transaction", Name="TransactionMappingTransaction")]
        public System.Guid EntityId
        {
            get { return (System.Guid)this.GetValue(EntityIdPropertyMetadata); }
            set { this.SetValue(EntityIdPropertyMetadata, value); }
        }
		
        /// <summary>
        /// MappingType is the only stored column in this type that is outside the key, and the only
        /// string column here with its second descriptor argument set to true.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string MappingType
        {
            get { return (string)this.GetValue(MappingTypePropertyMetadata); }
            set { this.SetValue(MappingTypePropertyMetadata, value); }
        }
		
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string MappingId
        {
            get { return (string)this.GetValue(MappingIdPropertyMetadata); }
            set { this.SetValue(MappingIdPropertyMetadata, value); }
        }
		
        /// <summary>
        /// Scalar navigation to the Transaction that EntityId refers to. Its descriptor is
        /// registered with QueryDirection.Up, as every navigation descriptor in these entities is.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Scalar)]
        public cyleTec.DomainModels.Commerce.Transaction Transaction
        {
            get { return (cyleTec.DomainModels.Commerce.Transaction)this.GetValue(TransactionPropertyMetadata); }
            set { this.SetValue(TransactionPropertyMetadata, value); }
        }
		#endregion
		
		
    }
}
