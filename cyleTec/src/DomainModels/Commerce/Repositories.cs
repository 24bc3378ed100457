/*
 * Binds each commerce entity type to a repository class by subclassing one of two generic editable
 * repository bases and implementing a matching interface. Every class has a constructor that takes
 * an IEntityContainer and passes it unchanged to its base. Subclasses of EditableEntityRepository
 * also assign a plural ResourceName string in that constructor, while subclasses of
 * EditableLocalEntityRepository assign none. Six of the local repositories also offer a
 * parameterless constructor that creates their own EntityContainer. Most classes give Guid as the
 * key type; the exceptions are City, keyed by long, and two classes that use a
 * single-type-argument form of their base.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Data;
using System;
using System.Linq.Expressions;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Entity type Template with a Guid key, exposed through ITemplateRepository; the class adds no
    /// members beyond its constructor.
    /// </summary>
    public class TemplateRepository : EditableEntityRepository<Template, Guid>, ITemplateRepository
    {
        public TemplateRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // This assignment runs only after base(entityContainer) has returned, so it replaces
            // whatever value the base constructor may have left. Code in the base constructor that
            // reads ResourceName sees that earlier value, not this one.
            this.ResourceName = "Templates";
        }

    }
    public class WorkShiftRepository : EditableEntityRepository<WorkShift, Guid>, IWorkShiftRepository
    {
        public WorkShiftRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "WorkShifts";
        }

    }
    /// <summary>
    /// Derives from the local base, sets no ResourceName and has no parameterless constructor, so
    /// every caller must supply a container.
    /// </summary>
    public class PeripheralRepository : EditableLocalEntityRepository<Peripheral, Guid>, IPeripheralRepository
    {
        public PeripheralRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

    }
    /// <summary>
    /// Same shape as PeripheralRepository: a local base, a Guid key, and only the container-taking
    /// constructor.
    /// </summary>
    public class AdditionalChargeRepository : EditableLocalEntityRepository<AdditionalCharge, Guid>, IAdditionalChargeRepository
    {
        public AdditionalChargeRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

    }
    public class ProductAddOnRepository : EditableEntityRepository<ProductAddOn, Guid>, IProductAddOnRepository
    {
        public ProductAddOnRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "ProductAddOns";
        }

    }
    /// <summary>
    /// Uses the single-type-argument form of the local base, so no key type is stated here, unlike
    /// its Guid-keyed neighbours.
    /// </summary>
    public class CollectionProductPositionRepository : EditableLocalEntityRepository<CollectionProductPosition>, ICollectionProductPositionRepository
    {
        public CollectionProductPositionRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

    }
    public class ShippingCountryRepository : EditableEntityRepository<ShippingCountry, Guid>, IShippingCountryRepository
    {
        public ShippingCountryRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "ShippingCountries";
        }

    }
    public class ShippingRateRepository : EditableEntityRepository<ShippingRate, Guid>, IShippingRateRepository
    {
        public ShippingRateRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "ShippingRates";
        }

    }
    /// <summary>
    /// The first of six local repositories that can be created with no arguments as well as with an
    /// injected container.
    /// </summary>
    public class OrderPropertyRepository : EditableLocalEntityRepository<OrderProperty, Guid>, IOrderPropertyRepository
    {
        /// <summary>
        /// Chains to the container constructor with a newly created EntityContainer. Each instance
        /// built this way therefore gets its own container instance, shared neither with an
        /// injected container nor with other repositories built the same way.
        /// </summary>
        public OrderPropertyRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        /// <summary>
        /// This is the overload the parameterless constructor delegates to, so any setup added here
        /// also runs for default-constructed instances.
        /// </summary>
        public OrderPropertyRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

    }
    public class OrderDetailRepository : EditableLocalEntityRepository<OrderDetail, Guid>, IOrderDetailRepository
    {
        /// <summary>
        /// Same delegation as OrderPropertyRepository: a fresh EntityContainer is created for each
        /// instance.
        /// </summary>
        public OrderDetailRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public OrderDetailRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

    }
    public class ProductDescriptionRepository : EditableLocalEntityRepository<ProductDescription, Guid>, IProductDescriptionRepository
    {
        public ProductDescriptionRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        /// <summary>
        /// Receives both injected containers and the ones created by the parameterless overload
        /// above it.
        /// </summary>
        public ProductDescriptionRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

    }
    public class OrderDetailPropertyRepository : EditableLocalEntityRepository<OrderDetailProperty, Guid>, IOrderDetailPropertyRepository
    {
        public OrderDetailPropertyRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public OrderDetailPropertyRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

    }
    public class UserNotificationRepository : EditableEntityRepository<UserNotification, Guid>, IUserNotificationRepository
    {
        public UserNotificationRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "UserNotifications";
        }

    }
    public class UserRequestTokenRepository : EditableEntityRepository<UserRequestToken, Guid>, IUserRequestTokenRepository
    {
        public UserRequestTokenRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "UserRequestTokens";
        }

    }
    /// <summary>
    /// TableLayoutRepository and TableRepository below follow the same two-constructor pattern as
    /// the order repositories.
    /// </summary>
    public class TableLayoutRepository : EditableLocalEntityRepository<TableLayout, Guid>, ITableLayoutRepository
    {
        public TableLayoutRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public TableLayoutRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

    }
    public class TableRepository : EditableLocalEntityRepository<Table, Guid>, ITableRepository
    {
        public TableRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public TableRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

    }
    /// <summary>
    /// Its constructor follows the same rule as TemplateRepository: the base runs first, then
    /// ResourceName is overwritten.
    /// </summary>
    public class OrderCommentRepository : EditableEntityRepository<OrderComment, Guid>, IOrderCommentRepository
    {
        public OrderCommentRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "OrderComments";
        }

    }
    public class CartRepository : EditableEntityRepository<Cart, Guid>, ICartRepository
    {
        public CartRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "Carts";
        }

    }
    /// <summary>
    /// Uses the single-type-argument form of EditableEntityRepository, so no key type is given, yet
    /// it still sets a ResourceName like the other non-local repositories.
    /// </summary>
    public class CustomerWishlistRepository : EditableEntityRepository<CustomerWishlist>, ICustomerWishlistRepository
    {
        public CustomerWishlistRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "CustomerWishlists";
        }

    }
    public class StorePageRepository : EditableEntityRepository<StorePage, Guid>, IStorePageRepository
    {
        public StorePageRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "StorePages";
        }

    }
    public class NavigationMenuItemRepository : EditableEntityRepository<NavigationMenuItem, Guid>, INavigationMenuItemRepository
    {
        public NavigationMenuItemRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "NavigationMenuItems";
        }

    }
    public class NavigationMenuRepository : EditableEntityRepository<NavigationMenu, Guid>, INavigationMenuRepository
    {
        public NavigationMenuRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "NavigationMenus";
        }

    }
    /// <summary>
    /// The only repository here with a long key rather than Guid. Lookups by identifier must
    /// therefore pass a long value.
    /// </summary>
    public class CityRepository : EditableEntityRepository<City, long>, ICityRepository
    {
        public CityRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "Cities";
        }

    }
    /// <summary>
    /// The last Guid-keyed non-local repository; its ResourceName is the plural form of the entity
    /// name, as in the other classes.
    /// </summary>
    public class ProductBuyingPriceRepository : EditableEntityRepository<ProductBuyingPrice, Guid>, IProductBuyingPriceRepository
    {
        public ProductBuyingPriceRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            this.ResourceName = "ProductBuyingPrices";
        }

    }

}
