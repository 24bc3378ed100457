/*
 * Defines a menu entity with a Guid key, handle, name, a properties string, created and modified
 * fields, a deleted flag, an 8-byte timestamp and a list of child NavigationMenuItem entities.
 * None of these properties has a backing field. Each getter and setter passes a static
 * EntityProperty descriptor, registered with EntityMetadata, to the base class's GetValue and
 * SetValue. When the type is first used, the static field initializers register every descriptor
 * before the static constructor calls EntityRelations.Initialize. Each instance's Initialize
 * override then attaches its own related list for the menu items.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Gets value storage and the Initialize hook from EntityBase, so every property below is only
    /// a typed wrapper around a registered descriptor.
    /// </summary>
    public class NavigationMenu : EntityBase
    {
        /// <summary>
        /// Descriptor for the primary key; the accessors below use the object kept in this static
        /// field as their lookup key. Its third constructor argument is true, as on the other
        /// [PrimaryKey] descriptors in OrderComment and OrderDetailCommission, and false on every
        /// other column.
        /// </summary>
        public static EntityProperty NavigationMenuIdPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<NavigationMenu, System.Guid>("NavigationMenuId", false, 
			true, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the NavigationMenuId value.
        /// </summary>
        [PrimaryKey]
        public System.Guid NavigationMenuId
        {
            // The unboxing cast needs a boxed Guid from GetValue; a null result would make this
            // cast throw, unlike a Nullable getter.
            get { return (System.Guid)GetValue(NavigationMenuIdPropertyMetadata); }
            set { SetValue(NavigationMenuIdPropertyMetadata, value); }
        }


		/// <summary>
		/// Handle, Name and Properties pass true as the second argument, while the key, the created
		/// and modified fields, IsDeleted and Timestamp pass false.
		/// </summary>
		public static EntityProperty HandlePropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<NavigationMenu, string>("Handle", true, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the Handle value.
        /// </summary>
        [MaxLength(255)]
        public string Handle
        {
            get { return (string)GetValue(HandlePropertyMetadata); }
            set { SetValue(HandlePropertyMetadata, value); }
        }


		public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<NavigationMenu, string>("Name", true, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the Name value.
        /// </summary>
        [MaxLength(255)]
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }


		/// <summary>
		/// Unlike the other string columns here, Properties has no MaxLength attribute.
		/// </summary>
		public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<NavigationMenu, string>("Properties", true, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the Properties value.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }


		public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<NavigationMenu, string>("CreatedBy", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the CreatedBy value.
        /// </summary>
        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }


		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<NavigationMenu, System.DateTime>("CreatedDate", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the CreatedDate value.
        /// </summary>
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }


		public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<NavigationMenu, string>("ModifiedBy", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the ModifiedBy value.
        /// </summary>
        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }


		public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<NavigationMenu, System.DateTime>("ModifiedDate", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the ModifiedDate value.
        /// </summary>
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }


		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<NavigationMenu, bool>("IsDeleted", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the IsDeleted value.
        /// </summary>
        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }


		/// <summary>
		/// The cast hands back whatever array GetValue returns without copying it; MaxLength caps
		/// the column at 8 bytes.
		/// </summary>
		public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<NavigationMenu, byte[]>("Timestamp", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the Timestamp value.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }


        /// <summary>
        /// Registers the one-to-many link as a list navigation descriptor with
        /// QueryDirection.ContentFirst, whereas OrderComment's single-object links use ContentLast.
        /// </summary>
        public static EntityProperty NavigationMenuItemsPropertyMetadata = EntityMetadata.Register(
                                               new NavigationListEntityProperty<NavigationMenu, RelatedList<NavigationMenuItem>>("NavigationMenuItems", false, 
                                               "", QueryDirection.ContentFirst));
        /// <summary>
        /// Gets or sets the NavigationMenuItems value.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<NavigationMenuItem> NavigationMenuItems
        {
            // Returns the list that Initialize attached; if a caller replaces it through the
            // setter, later reads return the replacement.
            get { return (RelatedList<NavigationMenuItem>)GetValue(NavigationMenuItemsPropertyMetadata); }
            set { SetValue(NavigationMenuItemsPropertyMetadata, value); }
        }


		/// <summary>
		/// Initializes a new instance of the <see cref="NavigationMenu" /> class.
		/// </summary>
		public NavigationMenu()
		{
		}

		#region metadata
				/// <summary>
		/// Initializes this object.
		/// </summary>
		protected override void Initialize()
		{
			// The base setup runs first so the entity is initialised before the related list is
			// bound to it.
			base.Initialize();
			// Binds a new list to this menu and to its descriptor, so each instance owns a
			// separate collection instead of sharing one.
			NavigationMenuItems = new RelatedList<NavigationMenuItem>(this, NavigationMenuItemsPropertyMetadata);
		}
			
		/// <summary>
		/// C# runs the static field initializers above before this body, so all descriptors are
		/// registered before EntityRelations.Initialize is called. The runtime runs this once per
		/// type, before the first instance is created or a static member is used.
		/// </summary>
		static NavigationMenu()
		{
			_Initialize();
		}

		/// <summary>
		/// Internal, so other code in the assembly can start the same relation setup without
		/// creating a NavigationMenu.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
		#endregion
    }
}
