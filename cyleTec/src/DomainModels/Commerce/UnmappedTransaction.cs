/*
 * Holds a single Guid primary key, TransactionId, as an entity in the EntityBase value store. The
 * static constructor registers its metadata and then calls the shared EntityRelations setup.
 */
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class UnmappedTransaction : EntityBase
    {
        #region Public Static Properties

        public static EntityProperty TransactionIdPropertyMetadata;

        #endregion

        #region Constructors

        /// <summary>
        /// C# runs this once, before the first access to the type, so TransactionIdPropertyMetadata
        /// is set before any accessor passes it to GetValue or SetValue.
        /// </summary>
        static UnmappedTransaction()
        {
            TransactionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UnmappedTransaction, Guid>("TransactionId", false, true, false, "", "", null, true, false, false));
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        #endregion

        #region Public Instance Properties
        [PrimaryKey]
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

        #endregion
    }
}
