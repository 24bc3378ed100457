using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>Provides a base class for <see cref="OrderProperty"/> entity instances.</summary>
    /// <summary>Order Property</summary>
    public partial class OrderProperty : EntityBase
    {
        #region Entity Definitions

        /// <summary>Gets the name of the entity type.</summary>
        /// <value>The name of the entity type.</value>
        [System.Runtime.Serialization.IgnoreDataMember]
        public string EntityName
        {
            // A fixed display name for the entity type, independent of any instance data.
            get { return "Order Property"; }
        }

        /// <summary>Gets the primary key of the entity.</summary>
        /// <value>The primary key of the entity.</value>
        [System.Runtime.Serialization.IgnoreDataMember]
        public string PrimaryKey
        {
            // The key is exposed as a string so that callers can handle keys the same way across
            // entity types.
            get { return OrderPropertyId.ToString(); }
        }

        /// <summary>Gets or sets the position of the entity relatively to its parent if the child entities are positioned.</summary>
        /// <value>The position of the entity relatively to its parent.</value>
        [System.Runtime.Serialization.IgnoreDataMember]
        public int Position { get; set; }

        #endregion Entity Definitions
    }
}
