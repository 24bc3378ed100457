/*
 * Defines a navigation menu entry entity that reads and writes its column values through the base
 * class's GetValue and SetValue, using metadata objects registered once in the static constructor.
 * Entries form a tree. ParentId and Parent point to another entry of the same type,
 * NavigationMenuItems holds the children, and NavigationMenuId ties each entry to a menu. The
 * Properties string carries JSON. MenuItemPropertyModel turns it into a typed model chosen by Type
 * and caches the result in a private field, and assigning a model serializes it back into
 * Properties.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Services;
using System.Runtime.Serialization;
using Intersoft.Fensalix.Storage;
using cyleTec.DomainModels;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    ///     Represents the entity NavigationMenuItem.
    /// </summary>
    public class NavigationMenuItem : EntityBase
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="NavigationMenuItem"/> class.
        /// </summary>
        public NavigationMenuItem()
        {
        }
        
        /// <summary>
        ///     Initializes this instance.
        /// </summary>
        /// <remarks>
        ///     Use the Initialize method to perform any additional construction and initialization
        ///     work.
        /// </remarks>
        protected override void Initialize()
		{
			base.Initialize();
			// Runs after base initialization so the child list is bound to this instance and to
			// its registered metadata. That metadata field is already set, because the static
			// constructor finishes before any instance is built.
			this.NavigationMenuItems = new RelatedList<NavigationMenuItem>(this, NavigationMenuItemsPropertyMetadata);
		}

        /// <summary>
        /// Lazily built cache for MenuItemPropertyModel, where null means the next read rebuilds it
        /// from Properties and Type. Once built, only the setter below replaces it, so later edits
        /// to Properties or Type do not alter a model already cached.
        /// </summary>
        private MenuItemPropertyModelBase _menuItemPropertyModel;
        
        /// <summary>
        ///     Property model that maps the properties of a <see cref="MenuItemPropertyModelBase" /> type to
        ///     their corresponding object representation as <see cref="Properties" />. Use this property to serialize or
        ///     de-serialize a <see cref="MenuItemPropertyModelBase" /> to or from the Properties property.
        /// </summary>
        /// <value>The model.</value>
        [IgnoreDataMember]
        public MenuItemPropertyModelBase MenuItemPropertyModel
        {
            get
            {
                // Builds the model only on the first read or after it was set to null. Every later
                // read returns the same instance.
                if (_menuItemPropertyModel == null)
                {
                    // The string switch is ordinal and case-sensitive, so "Page" or a null Type
                    // falls to the default branch and yields a plain MenuItemPropertyModelBase.
                    switch (Type)
                    {
                        // These eight kinds share one model type, EntityMenuItemPropertyModel,
                        // parsed from the same JSON.
                        case "collection":
                        case "product":
                        case "tenant":
                        case "page":
                        case "account":
                        case "custom-pages":
                        case "vendor":
                        case "product-type":
                            try
                            {
                                // Empty or null Properties skips parsing. For example, a new
                                // "vendor" item with no JSON gets a fresh
                                // EntityMenuItemPropertyModel from the fallback below.
                                if (!string.IsNullOrEmpty(Properties))
                                {
                                    _menuItemPropertyModel =
                                        SimpleJson.DeserializeObject<EntityMenuItemPropertyModel>(Properties);
                                }
                            }
                            catch
                            {
                                //NOTE: In the case deserialization fails, we will go and create a new 
                                // instance of the model.
                            }
                            // Reached when Properties was empty, parsing threw, or the parser
                            // returned null, so this branch never leaves the field null.
                            if (_menuItemPropertyModel == null)
                                _menuItemPropertyModel = new EntityMenuItemPropertyModel();
                            break;
                        // For a "webaddress" item whose Properties fails to parse, the exception
                        // is swallowed and the item ends with an empty
                        // WebAddressMenuItemPropertyModel, so readers never see the failure.
                        case "webaddress":
                            try
                            {
                                if (!string.IsNullOrEmpty(Properties))
                                {
                                    _menuItemPropertyModel =
                                        SimpleJson.DeserializeObject<WebAddressMenuItemPropertyModel>(Properties);
                                }
                            }
                            catch
                            {
                                //NOTE: In the case deserialization fails, we will go and create a new 
                                // instance of the model.
                            }
                            if (_menuItemPropertyModel == null)
                                _menuItemPropertyModel = new WebAddressMenuItemPropertyModel();
                            break;
                        // Any other Type, including null, is parsed as the base model type itself.
                        default:
                            try
                            {
                                if (!string.IsNullOrEmpty(Properties))
                                    _menuItemPropertyModel = SimpleJson.DeserializeObject<MenuItemPropertyModelBase>(Properties);
                            }
                            catch
                            {
                                //NOTE: In the case deserialization fails, we will go and create a new 
                                // instance of the model.
                            }

                            // Same fallback as the other branches, so the getter never returns
                            // null.
                            if (_menuItemPropertyModel == null)
                                _menuItemPropertyModel = new MenuItemPropertyModelBase();
                            break;
                    }
                }
                return _menuItemPropertyModel;
            }

            set
            {
                // This is a reference comparison. Assigning back the instance already held, even
                // after changing its members, leaves Properties untouched, while any different
                // instance is serialized.
                if (!ReferenceEquals(_menuItemPropertyModel, value))
                {
                    _menuItemPropertyModel = value;
                    // Null clears Properties to null, and because the cache is null again, the
                    // next read builds a default model for the current Type.
                    Properties = _menuItemPropertyModel != null ? SimpleJson.SerializeObject(_menuItemPropertyModel) : null;
                }
            }
        }


        /// <summary>
        ///    Initializes the metadata for the <c>NavigationMenuItem</c> entity.
        /// </summary>
        public static EntityProperty NavigationMenuItemIdPropertyMetadata, NavigationMenuIdPropertyMetadata, ParentIdPropertyMetadata, NamePropertyMetadata, TypePropertyMetadata, PropertiesPropertyMetadata, CreatedByPropertyMetadata, CreatedDatePropertyMetadata, ModifiedByPropertyMetadata, ModifiedDatePropertyMetadata, IsDeletedPropertyMetadata, TimestampPropertyMetadata, 
			NavigationMenuItemsPropertyMetadata, ParentPropertyMetadata, NavigationMenuPropertyMetadata;
        /// <summary>
        /// Runs once before the type is first used and registers metadata for each column and
        /// navigation property. These fields must be populated before Initialize or any accessor
        /// passes them to GetValue or SetValue.
        /// </summary>
        static NavigationMenuItem()
		{
			// Only this registration passes true as the third argument, which matches the
			// PrimaryKey attribute on NavigationMenuItemId.
			NavigationMenuItemIdPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<NavigationMenuItem, Guid>("NavigationMenuItemId", false, true, false, "", "", null, true, false, false));
			NavigationMenuIdPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<NavigationMenuItem, Guid>("NavigationMenuId", false, false, false, "NavigationMenu", "", null, true, false, false));
			// Self reference: ParentId names the "Parent" navigation and the NavigationMenuItemId
			// key, matching the ForeignKey attribute on ParentId.
			ParentIdPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<NavigationMenuItem, Guid?>("ParentId", true, false, false, "Parent", "NavigationMenuItemId", null, true, false, false));
			NamePropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<NavigationMenuItem, string>("Name", false, false, false, "", "", null, true, false, false));
			TypePropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<NavigationMenuItem, string>("Type", false, false, false, "", "", null, true, false, false));
			PropertiesPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<NavigationMenuItem, string>("Properties", true, false, false, "", "", null, true, false, false));
			CreatedByPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<NavigationMenuItem, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<NavigationMenuItem, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<NavigationMenuItem, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<NavigationMenuItem, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<NavigationMenuItem, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
			TimestampPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<NavigationMenuItem, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
			// The child list is registered with QueryDirection.Loaded, while the two scalar
			// navigations below use QueryDirection.Inherited.
			NavigationMenuItemsPropertyMetadata = 
				EntityMetadata.Register(new NavigationListEntityProperty<NavigationMenuItem, RelatedList<NavigationMenuItem>>("NavigationMenuItems", false, "", QueryDirection.Loaded));
			ParentPropertyMetadata = 
				EntityMetadata.Register(new NavigationScalarEntityProperty<NavigationMenuItem, NavigationMenuItem>("Parent", false, "", QueryDirection.Inherited));
			NavigationMenuPropertyMetadata = 
				EntityMetadata.Register(new NavigationScalarEntityProperty<NavigationMenuItem, NavigationMenu>("NavigationMenu", false, "", QueryDirection.Inherited));
			// Called last, after every metadata field for this type has been registered.
			_Initialize();
        }
        
        /// <summary>
        /// Delegates to EntityRelations.Initialize. Being internal, it can also be called from
        /// elsewhere in this assembly.
        /// </summary>
        internal static void _Initialize()
        {
           EntityRelations.Initialize();
        }


        /// <summary>
        ///    NavigationMenuItemId.
        /// </summary>
		[PrimaryKey]
		public Guid NavigationMenuItemId
		{
			get { return (Guid)GetValue(NavigationMenuItemIdPropertyMetadata); }
			set { SetValue(NavigationMenuItemIdPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    NavigationMenuId.
        /// </summary>
		[ForeignKey(typeof(NavigationMenu), "NavigationMenuId", "NavigationMenu", Name = "FK_NavigationMenuItems_NavigationMenus")]
		public Guid NavigationMenuId
		{
			get { return (Guid)GetValue(NavigationMenuIdPropertyMetadata); }
			set { SetValue(NavigationMenuIdPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    ParentId.
        /// </summary>
		[ForeignKey(typeof(NavigationMenuItem), "NavigationMenuItemId", "Parent", Name = "FK_NavigationMenuItems_NavigationMenuItems")]
		public Guid? ParentId
		{
			// Nullable, so a null ParentId marks an entry with no parent entry.
			get { return (Guid?)GetValue(ParentIdPropertyMetadata); }
			set { SetValue(ParentIdPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    Name.
        /// </summary>
		[MaxLength(255)]
		public string Name
		{
			get { return (string)GetValue(NamePropertyMetadata); }
			set { SetValue(NamePropertyMetadata, value); }
		}
        
        /// <summary>
        ///    Type.
        /// </summary>
		[MaxLength(50)]
		public string Type
		{
			get { return (string)GetValue(TypePropertyMetadata); }
			set { SetValue(TypePropertyMetadata, value); }
		}
        
        /// <summary>
        ///    Properties.
        /// </summary>
		public string Properties
		{
			get { return (string)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    CreatedBy.
        /// </summary>
		[MaxLength(255)]
		public string CreatedBy
		{
			get { return (string)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    CreatedDate.
        /// </summary>
		public DateTime CreatedDate
		{
			get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
        
        /// <summary>
        ///    ModifiedBy.
        /// </summary>
		[MaxLength(255)]
		public string ModifiedBy
		{
			get { return (string)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    ModifiedDate.
        /// </summary>
		public DateTime ModifiedDate
		{
			get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
        
        /// <summary>
        ///    IsDeleted.
        /// </summary>
		public bool IsDeleted
		{
			get { return (bool)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    Timestamp.
        /// </summary>
		[MaxLength(8)]
		public byte[] Timestamp
		{
			get { return (byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}


        /// <summary>
        ///    NavigationMenuItems.
        /// </summary>
		[NavigationProperty(NavigationPropertyType.Collection)]
		public RelatedList<NavigationMenuItem> NavigationMenuItems
		{
			// Returns the RelatedList created in Initialize unless it was replaced through this
			// setter.
			get { return (RelatedList<NavigationMenuItem>)GetValue(NavigationMenuItemsPropertyMetadata); }
			set { SetValue(NavigationMenuItemsPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    Parent.
        /// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public NavigationMenuItem Parent
		{
			get { return (NavigationMenuItem)GetValue(ParentPropertyMetadata); }
			set { SetValue(ParentPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    NavigationMenu.
        /// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public NavigationMenu NavigationMenu
		{
			get { return (NavigationMenu)GetValue(NavigationMenuPropertyMetadata); }
			set { SetValue(NavigationMenuPropertyMetadata, value); }
		}
    }
}
