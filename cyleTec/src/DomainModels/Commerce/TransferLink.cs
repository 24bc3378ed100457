/*
 * Links two Transfer records as a directed pair, a source and a destination, tagged with a Type
 * string of at most 50 characters, audit fields and a Timestamp. Both foreign keys point at
 * Transfer.TransferId, so the type has two scalar navigations of the same type: Transfer1 follows
 * SourceTransferId, and Transfer follows DestinationTransferId. Descriptors are registered
 * statically and in textual order, every property reads and writes through GetValue and SetValue,
 * and the static constructor then runs the shared relation setup.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using Intersoft.CrossSlice.Core.Commerce.Runtime;
    using Intersoft.Fensalix.Data.EntityModel;
    using ComCF = Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.ComponentModel;
    using System.Data;


    public class TransferLink : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {

		#region Metadata Definition 

       /// <summary>
       /// TransferLinkId is the only primary key column. Nothing in this type assigns it a value.
       /// </summary>
       public static EntityProperty TransferLinkIdPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferLink, System.Guid>("TransferLinkId", false, true, false, "", "", null, true, false, false));

       /// <summary>
       /// The source key's descriptor names Transfer1 as its navigation, and the destination key's
       /// names Transfer. So the plainly named Transfer property is the destination, and swapping
       /// these strings would reverse every link without any error.
       /// </summary>
       public static EntityProperty SourceTransferIdPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferLink, System.Guid>("SourceTransferId", false, false, false, "Transfer1", "TransferId", null, true, false, false));

       public static EntityProperty DestinationTransferIdPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferLink, System.Guid>("DestinationTransferId", false, false, false, "Transfer", "TransferId", null, true, false, false));

       /// <summary>
       /// Type is a required string in the descriptor, and the property below caps it at 50
       /// characters.
       /// </summary>
       public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferLink, string>("Type", false, false, false, "", "", default(string), true, false, false));

       public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferLink, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));

       public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferLink, string>("CreatedBy", false, false, false, "", "", default(string), true, false, false));

       public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferLink, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));

       public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferLink, string>("ModifiedBy", false, false, false, "", "", default(string), true, false, false));

       public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferLink, byte[]>("Timestamp", false, false, false, "", "", default(byte[]), true, false, false));

       /// <summary>
       /// Navigation for the destination end. Both navigation descriptors use QueryDirection.Up and
       /// are registered after the data columns.
       /// </summary>
       public static EntityProperty TransferPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<TransferLink, cyleTec.DomainModels.Commerce.Transfer>("Transfer", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

       /// <summary>
       /// Navigation for the source end, matching the Transfer1 name given in the SourceTransferId
       /// descriptor and its ForeignKeyAttribute.
       /// </summary>
       public static EntityProperty Transfer1PropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<TransferLink, cyleTec.DomainModels.Commerce.Transfer>("Transfer1", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

        /// <summary>
        /// Runs once per application domain, after every descriptor above has been assigned, and
        /// then calls the shared relation setup.
        /// </summary>
        static TransferLink()
        {
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
		#endregion



		#region Model Properties
		
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public System.Guid TransferLinkId
        {
            get { return (System.Guid)this.GetValue(TransferLinkIdPropertyMetadata); }
            set { this.SetValue(TransferLinkIdPropertyMetadata, value); }
        }
		
        /// <summary>
        /// The source end of the link, with the relation named FK_TransferLinks_TransfersSource and
        /// the navigation Transfer1. Both foreign keys target the same Transfer key column, which
        /// is why the two need separate relation names.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.Transfer), "TransferId", "Transfer1", Name="FK_TransferLinks_TransfersSource")]
        public System.Guid SourceTransferId
        {
            get { return (System.Guid)this.GetValue(SourceTransferIdPropertyMetadata); }
            set { this.SetValue(SourceTransferIdPropertyMetadata, value); }
        }
		
        /// <summary>
        /// The destination end, with the relation named FK_TransferLinks_TransfersDestination and
        /// the navigation Transfer.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.Transfer), "TransferId", "Transfer", Name="FK_TransferLinks_TransfersDestination")]
        public System.Guid DestinationTransferId
        {
            get { return (System.Guid)this.GetValue(DestinationTransferIdPropertyMetadata); }
            set { this.SetValue(DestinationTransferIdPropertyMetadata, value); }
        }
		
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
        public string Type
        {
            get { return (string)this.GetValue(TypePropertyMetadata); }
            set { this.SetValue(TypePropertyMetadata, value); }
        }
		
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)this.GetValue(CreatedDatePropertyMetadata); }
            set { this.SetValue(CreatedDatePropertyMetadata, value); }
        }
		
        /// <summary>
        /// CreatedBy and ModifiedBy are capped at 250 characters here, while the same columns in
        /// TransferComment allow 255.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(250)]
        public string CreatedBy
        {
            get { return (string)this.GetValue(CreatedByPropertyMetadata); }
            set { this.SetValue(CreatedByPropertyMetadata, value); }
        }
		
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)this.GetValue(ModifiedDatePropertyMetadata); }
            set { this.SetValue(ModifiedDatePropertyMetadata, value); }
        }
		
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(250)]
        public string ModifiedBy
        {
            get { return (string)this.GetValue(ModifiedByPropertyMetadata); }
            set { this.SetValue(ModifiedByPropertyMetadata, value); }
        }
		
        /// <summary>
        /// Like TransferComment's Timestamp, this is a byte array with default null and a cap of 8.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
        public byte[] Timestamp
        {
            get { return (byte[])this.GetValue(TimestampPropertyMetadata); }
            set { this.SetValue(TimestampPropertyMetadata, value); }
        }
		
        /// <summary>
        /// Resolves DestinationTransferId. For example, for a link from transfer A to transfer B,
        /// SourceTransferId is A and DestinationTransferId is B, so this property gives B.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Scalar)]
        public cyleTec.DomainModels.Commerce.Transfer Transfer
        {
            get { return (cyleTec.DomainModels.Commerce.Transfer)this.GetValue(TransferPropertyMetadata); }
            set { this.SetValue(TransferPropertyMetadata, value); }
        }
		
        /// <summary>
        /// Resolves SourceTransferId. In the same A to B example, this property gives A.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Scalar)]
        public cyleTec.DomainModels.Commerce.Transfer Transfer1
        {
            get { return (cyleTec.DomainModels.Commerce.Transfer)this.GetValue(Transfer1PropertyMetadata); }
            set { this.SetValue(Transfer1PropertyMetadata, value); }
        }
		#endregion
    }
}
