/*
 * Holds per-transfer figures keyed by TransferId: four double quantities and a HasComment flag.
 * Unlike the other entities, it declares no foreign key attribute and no navigation, so nothing in
 * this type links it to Transfer. Its static constructor still runs EntityRelations.Initialize,
 * after the six descriptors are registered.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using Intersoft.CrossSlice.Core.Commerce.Runtime;
    using Intersoft.Fensalix.Data.EntityModel;
    using ComCF = Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.ComponentModel;
    using System.Data;


    public class Transfer_List : EntityBase
    {

		#region Metadata Definition 

       /// <summary>
       /// TransferId is the only primary key column, and this type declares no relation to Transfer
       /// on it.
       /// </summary>
       public static EntityProperty TransferIdPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Transfer_List, System.Guid>("TransferId", false, true, false, "", "", null, true, false, false));

       /// <summary>
       /// All four quantities are registered as double. Nothing here requires AcceptedQuantity,
       /// CanceledQuantity and RejectedQuantity to add up to TotalQuantity.
       /// </summary>
       public static EntityProperty TotalQuantityPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Transfer_List, double>("TotalQuantity", false, false, false, "", "", null, true, false, false));

       public static EntityProperty AcceptedQuantityPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Transfer_List, double>("AcceptedQuantity", false, false, false, "", "", null, true, false, false));

       public static EntityProperty CanceledQuantityPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Transfer_List, double>("CanceledQuantity", false, false, false, "", "", null, true, false, false));

       public static EntityProperty RejectedQuantityPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Transfer_List, double>("RejectedQuantity", false, false, false, "", "", null, true, false, false));

       public static EntityProperty HasCommentPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Transfer_List, bool>("HasComment", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Runs once per application domain, after the descriptors above have been assigned.
        /// </summary>
        static Transfer_List()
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
        public System.Guid TransferId
        {
            get { return (System.Guid)this.GetValue(TransferIdPropertyMetadata); }
            set { this.SetValue(TransferIdPropertyMetadata, value); }
        }
		
        /// <summary>
        /// Unboxing to double needs a boxed double exactly. A boxed int or decimal in the store
        /// throws InvalidCastException, and a null throws NullReferenceException. The same holds
        /// for the three quantity properties below.
        /// </summary>
        public double TotalQuantity
        {
            get { return (double)this.GetValue(TotalQuantityPropertyMetadata); }
            set { this.SetValue(TotalQuantityPropertyMetadata, value); }
        }
		
        public double AcceptedQuantity
        {
            get { return (double)this.GetValue(AcceptedQuantityPropertyMetadata); }
            set { this.SetValue(AcceptedQuantityPropertyMetadata, value); }
        }
		
        public double CanceledQuantity
        {
            get { return (double)this.GetValue(CanceledQuantityPropertyMetadata); }
            set { this.SetValue(CanceledQuantityPropertyMetadata, value); }
        }
		
        public double RejectedQuantity
        {
            get { return (double)this.GetValue(RejectedQuantityPropertyMetadata); }
            set { this.SetValue(RejectedQuantityPropertyMetadata, value); }
        }
		
        /// <summary>
        /// Stored as its own bool column, which this type does not derive from any TransferComment
        /// rows.
        /// </summary>
        public bool HasComment
        {
            get { return (bool)this.GetValue(HasCommentPropertyMetadata); }
            set { this.SetValue(HasCommentPropertyMetadata, value); }
        }
		#endregion
		
		
    }
}
