using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace Intersoft.AppFramework.Identity
{
    /// <summary>
    /// Defines the <see cref="Role"/> entity model.
    /// </summary>
    public class Role : EntityBase
    {
        /// <summary>
        /// Gets the role identifier.
        /// </summary>
        [PrimaryKey]
        public virtual string Id
        {
            // Reads through the static IdPropertyMetadata registration, so the value lives in the
            // entity's property store rather than a field; changing that registration changes what
            // this getter returns.
            get { return (string)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets the role's name.
        /// </summary>
        public virtual string Name
        {
            // Same storage rule as Id: get and set go through NamePropertyMetadata, which is
            // registered with the same flags as Id except the third argument, which is true only
            // for Id.
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        #region // Properties Initialization
        /// <summary>
        /// Contains the metadata information for the Id property.
        /// </summary>
        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Role, string>("Id", false, true, false, 
            "", "", null, true, false, false));

        /// <summary>
        /// Contains the metadata information for the Name property.
        /// </summary>
        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Role, string>("Name", false, false, false,
            "", "", null, true, false, false));
        #endregion

    }
}
