/*
 * Represents an accounting-sync filter row as an entity whose values live in the EntityBase store,
 * with no backing fields in this class. Each column and each navigation is registered once as a
 * static EntityProperty key. Every property getter and setter only passes its key to GetValue or
 * SetValue. A filter holds a required date window, a required outlet id and a channel string, plus
 * optional register, register-shift and store-sales-channel ids and audit columns. The static
 * constructor runs after all registrations and then initialises entity relations.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class AccountingSyncFilter : EntityBase
    {
        #region PropertyMetadata Fields
        
        /// <summary>
        /// Static field initializers run in declaration order before the static constructor body,
        /// so all seventeen keys here are registered before _Initialize runs. Across these
        /// registrations the third argument is true only for AccountingSyncFilterId, the property
        /// that carries the PrimaryKeyAttribute.
        /// </summary>
        public static EntityProperty AccountingSyncFilterIdPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, System.Guid>("AccountingSyncFilterId", false, true, false, "", "", null, true, false, false ));
        /// <summary>
        /// The fifth argument names the navigation property this id backs. It is filled only for
        /// RegisterShiftId, OutletId and RegisterId, the three columns with a ForeignKeyAttribute.
        /// The second argument is true here, on the other Nullable&lt;Guid&gt; columns and on
        /// ChannelId.
        /// </summary>
        public static EntityProperty RegisterShiftIdPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, System.Nullable<System.Guid>>("RegisterShiftId", true, false, false, "RegisterShift", "", null, true, false, false ));
        public static EntityProperty StartDatePropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, System.DateTime>("StartDate", false, false, false, "", "", null, true, false, false ));
        public static EntityProperty EndDatePropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, System.DateTime>("EndDate", false, false, false, "", "", null, true, false, false ));
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, System.Guid>("OutletId", false, false, false, "Outlet", "", null, true, false, false ));
        public static EntityProperty ChannelPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, string>("Channel", false, false, false, "", "", null, true, false, false ));
        public static EntityProperty RegisterIdPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, System.Nullable<System.Guid>>("RegisterId", true, false, false, "Register", "", null, true, false, false ));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, string>("CreatedBy", false, false, false, "", "", null, true, false, false ));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false ));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, string>("ModifiedBy", false, false, false, "", "", null, true, false, false ));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false ));
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false ));
        /// <summary>
        /// ChannelId is registered with the second flag true while Channel is not. Both are
        /// strings: Channel is capped at 20 characters and ChannelId at 255.
        /// </summary>
        public static EntityProperty ChannelIdPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, string>("ChannelId", true, false, false, "", "", null, true, false, false ));
        /// <summary>
        /// StoreSalesChannelId has no navigation name and no ForeignKeyAttribute. Unlike
        /// RegisterId, the metadata in this class does not link it to another entity.
        /// </summary>
        public static EntityProperty StoreSalesChannelIdPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<AccountingSyncFilter, System.Nullable<System.Guid>>("StoreSalesChannelId", true, false, false, "", "", null, true, false, false ));
        
        /// <summary>
        /// Navigation keys are registered apart from the id columns, so Outlet and OutletId are
        /// read and written under different keys. The code in this class does not copy one into the
        /// other.
        /// </summary>
        public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register( new NavigationScalarEntityProperty<AccountingSyncFilter, Outlet>("Outlet", false, "", QueryDirection.Output));
        public static EntityProperty RegisterPropertyMetadata = EntityMetadata.Register( new NavigationScalarEntityProperty<AccountingSyncFilter, Register>("Register", false, "", QueryDirection.Output));
        public static EntityProperty RegisterShiftPropertyMetadata = EntityMetadata.Register( new NavigationScalarEntityProperty<AccountingSyncFilter, RegisterShift>("RegisterShift", false, "", QueryDirection.Output));
        #endregion

        #region PropertyMetadata Initializer
        /// <summary>
        /// The first use of any static member, or the creation of an instance, runs every field
        /// registration above and then this body.
        /// </summary>
        static AccountingSyncFilter()
        {
            _Initialize();
        }

        /// <summary>
        /// Code elsewhere in the assembly can call this to force setup. If the type is not yet
        /// initialised, the call first triggers the static constructor, which already calls it, so
        /// EntityRelations.Initialize then runs a second time.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize ();
        }
        #endregion


        #region Entity Properties
        /// <summary>
        /// Primary key of the filter row. The getter unboxes the stored object straight to Guid.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public System.Guid AccountingSyncFilterId
        {
            get
            {
                return (System.Guid)GetValue(AccountingSyncFilterIdPropertyMetadata);
            }
            set
            {
                SetValue(AccountingSyncFilterIdPropertyMetadata, value);
                
            }
        }
        
        /// <summary>
        /// The named constraint ties this id to RegisterShift. Casting the stored object to Guid?
        /// gives null, not an exception, when the stored value is null, so a filter can exist
        /// without a shift.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute( typeof(RegisterShift), "RegisterShiftId", "RegisterShift", Name = "FK_AccountingSyncFilters_RegisterShifts")]
        public System.Nullable<System.Guid> RegisterShiftId
        {
            get
            {
                return (System.Nullable<System.Guid>)GetValue(RegisterShiftIdPropertyMetadata);
            }
            set
            {
                SetValue(RegisterShiftIdPropertyMetadata, value);
                
            }
        }
        
        /// <summary>
        /// StartDate and EndDate are both required DateTime values. Nothing in this class compares
        /// them, so a filter whose EndDate is before its StartDate is stored exactly as set.
        /// </summary>
        public System.DateTime StartDate
        {
            get
            {
                return (System.DateTime)GetValue(StartDatePropertyMetadata);
            }
            set
            {
                SetValue(StartDatePropertyMetadata, value);
                
            }
        }
        
        public System.DateTime EndDate
        {
            get
            {
                return (System.DateTime)GetValue(EndDatePropertyMetadata);
            }
            set
            {
                SetValue(EndDatePropertyMetadata, value);
                
            }
        }
        
        /// <summary>
        /// OutletId is a plain Guid, unlike the optional register and shift ids, so every filter
        /// row refers to one outlet through this constraint.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute( typeof(Outlet), "OutletId", "Outlet", Name = "FK_AccountingSyncFilters_Outlets")]
        public System.Guid OutletId
        {
            get
            {
                return (System.Guid)GetValue(OutletIdPropertyMetadata);
            }
            set
            {
                SetValue(OutletIdPropertyMetadata, value);
                
            }
        }
        
        /// <summary>
        /// The attribute declares a 20-character limit. This setter passes the value to SetValue
        /// unchanged and does no length check of its own.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(20)]
        public string Channel
        {
            get
            {
                return (string)GetValue(ChannelPropertyMetadata);
            }
            set
            {
                SetValue(ChannelPropertyMetadata, value);
                
            }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute( typeof(Register), "RegisterId", "Register", Name = "FK_AccountingSyncFilters_Registers")]
        public System.Nullable<System.Guid> RegisterId
        {
            get
            {
                return (System.Nullable<System.Guid>)GetValue(RegisterIdPropertyMetadata);
            }
            set
            {
                SetValue(RegisterIdPropertyMetadata, value);
                
            }
        }
        
        /// <summary>
        /// CreatedBy, CreatedDate, ModifiedBy and ModifiedDate are plain settable columns. Nothing
        /// in this class fills them in.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string CreatedBy
        {
            get
            {
                return (string)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
                
            }
        }
        
        public System.DateTime CreatedDate
        {
            get
            {
                return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
                
            }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string ModifiedBy
        {
            get
            {
                return (string)GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                SetValue(ModifiedByPropertyMetadata, value);
                
            }
        }
        
        public System.DateTime ModifiedDate
        {
            get
            {
                return (System.DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
                
            }
        }
        
        /// <summary>
        /// IsDeleted is only a stored flag here. This class neither reads it nor changes its
        /// behaviour because of it.
        /// </summary>
        public System.Boolean IsDeleted
        {
            get
            {
                return (System.Boolean)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
                
            }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string ChannelId
        {
            get
            {
                return (string)GetValue(ChannelIdPropertyMetadata);
            }
            set
            {
                SetValue(ChannelIdPropertyMetadata, value);
                
            }
        }
        
        /// <summary>
        /// Stored as Guid?, so a null stored value comes back as an empty nullable.
        /// </summary>
        public System.Nullable<System.Guid> StoreSalesChannelId
        {
            get
            {
                return (System.Nullable<System.Guid>)GetValue(StoreSalesChannelIdPropertyMetadata);
            }
            set
            {
                SetValue(StoreSalesChannelIdPropertyMetadata, value);
                
            }
        }
        
        #endregion
        
        #region Navigation Properties
        /// <summary>
        /// Reads the related Outlet through its own scalar navigation key, which is registered with
        /// QueryDirection.Output.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
        public global::cyleTec.DomainModels.Commerce.Outlet Outlet
        {
            get
            {
                return (global::cyleTec.DomainModels.Commerce.Outlet)GetValue(OutletPropertyMetadata);
            }
            set 
            {
                SetValue(OutletPropertyMetadata, value); 
            }
        }
                
        /// <summary>
        /// Register navigation backed by its own key. It pairs with RegisterId only through the
        /// names given in that column's ForeignKeyAttribute.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
        public global::cyleTec.DomainModels.Commerce.Register Register
        {
            get
            {
                return (global::cyleTec.DomainModels.Commerce.Register)GetValue(RegisterPropertyMetadata);
            }
            set 
            {
                SetValue(RegisterPropertyMetadata, value); 
            }
        }
                
        /// <summary>
        /// RegisterShift navigation. It follows the same pattern as Register and pairs with
        /// RegisterShiftId through the FK_AccountingSyncFilters_RegisterShifts constraint.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
        public global::cyleTec.DomainModels.Commerce.RegisterShift RegisterShift
        {
            get
            {
                return (global::cyleTec.DomainModels.Commerce.RegisterShift)GetValue(RegisterShiftPropertyMetadata);
            }
            set 
            {
                SetValue(RegisterShiftPropertyMetadata, value); 
            }
        }
                
        #endregion
    }
}
