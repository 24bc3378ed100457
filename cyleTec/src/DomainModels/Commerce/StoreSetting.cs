/*
 * Defines the store settings entity, a row keyed by StoreId that is also the foreign key to Store.
 * Its columns are read and written through metadata handles that the static constructor registers
 * once. Several string columns hold JSON text. Typed model properties parse that text lazily into
 * cached objects, serialize a newly assigned model back into the text, and fall back to a new
 * default model when the text is empty or cannot be parsed. OnPropertyChanged drops most of those
 * caches when their text changes. The Resolved*Url properties build image addresses from the
 * stored paths and from the CommerceAppSettings resolved from the container, and return
 * placeholder file names when no address can be built.
 */
#region Using

using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.Linq;
using Intersoft.Fensalix.Data.ComponentModel;
using Runtime = System.Runtime;
using Serialization = System.Runtime.Serialization;
 
using Intersoft.Fensalix.Data;
using cyleTec.DomainModels.Models;
using Intersoft.AppFramework;

#endregion

namespace cyleTec.DomainModels.Commerce
{
	// Domain model classes
	
    public class StoreSetting : EntityBase
    {
        /// <summary>
        /// Cached typed views of the JSON text columns, one per model property below. Each stays
        /// null until its getter first runs. OnPropertyChanged resets all of them except the
        /// notification one to null when the matching text column changes, which forces a reparse
        /// on the next read.
        /// </summary>
        CurrencyFormatModel _currencyFormatModel;
        PaymentSettingModel _paymentSettingsModel;
        NotificationSettingModel _notificationSettingsModel;
        TaxSettingModel _taxSettingModel;
		BusinessSettingModel _businessSettingModel;
		StoreCustomSettingModel _customSettingsModel;

		#region Property Metadata

		/// <summary>
		/// One handle per persisted or navigation property, assigned in the static constructor.
		/// Each accessor below passes its own handle to GetValue or SetValue, so a new persisted
		/// property needs both a field here and a registration there.
		/// </summary>
		public static EntityProperty StoreIdPropertyMetadata;
		public static EntityProperty CulturePropertyMetadata;
		public static EntityProperty TimeZonePropertyMetadata;
		public static EntityProperty CurrencyPropertyMetadata;
		public static EntityProperty CurrencyFormatPropertyMetadata;
		public static EntityProperty AutomaticSkuGenerationPropertyMetadata;
		public static EntityProperty SkuGenerationModePropertyMetadata;
		public static EntityProperty CurrentSkuSequenceNumberPropertyMetadata;
		public static EntityProperty OrderFormatRegisterPrefixPropertyMetadata;
		public static EntityProperty OrderFormatBaseNumberPropertyMetadata;
		public static EntityProperty OrderFormatRegisterSuffixPropertyMetadata;
		public static EntityProperty RequireAdminElevationPropertyMetadata;
		public static EntityProperty ChangeUserRequirePinPropertyMetadata;
		public static EntityProperty CustomSettingsPropertyMetadata;
		public static EntityProperty NotificationSettingsPropertyMetadata;
		public static EntityProperty LoyaltyEnabledPropertyMetadata;
		public static EntityProperty LoyaltySpentAmountPropertyMetadata;
		public static EntityProperty LoyaltyPointUnitPropertyMetadata;
		public static EntityProperty LoyaltyEgalmezaPointPropertyMetadata;
		public static EntityProperty LoyaltyEgalmezaAmountPropertyMetadata;
		public static EntityProperty CreatedByPropertyMetadata;
		public static EntityProperty CreatedDatePropertyMetadata;
		public static EntityProperty ModifiedByPropertyMetadata;
		public static EntityProperty ModifiedDatePropertyMetadata;
		public static EntityProperty SyncTimePropertyMetadata;
		public static EntityProperty IsDeletedPropertyMetadata;
		public static EntityProperty TimestampPropertyMetadata;
		public static EntityProperty PhotoUrlPropertyMetadata;
		public static EntityProperty LogoUrlPropertyMetadata;
		public static EntityProperty OnlineStoreSettingsPropertyMetadata;
		public static EntityProperty ShippingOriginIdPropertyMetadata;
		public static EntityProperty TaxSettingsPropertyMetadata;
		public static EntityProperty GatewaySettingsPropertyMetadata;
		public static EntityProperty PaymentSettingsPropertyMetadata;
		public static EntityProperty BusinessSettingsPropertyMetadata;
		public static EntityProperty IntegrationSettingsPropertyMetadata;
		public static EntityProperty CustomerEmailPropertyMetadata;
		public static EntityProperty StorePropertyMetadata;
		public static EntityProperty AddressPropertyMetadata;

		/// <summary>
		/// C# runs this once, before the first instance is created or any static member is used, so
		/// every handle is set before any accessor can reach GetValue or SetValue. Each
		/// registration's name string is also the name that OnPropertyChanged compares against and
		/// that _Initialize passes, so these literals have to stay in step with the property names.
		/// </summary>
		static StoreSetting()
		{
			// Only the StoreId and ShippingOriginId registrations carry related-entity names:
			// "Store" here, and "Address" with "AddressId" below. These match the ForeignKey
			// attributes on those two properties.
			StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, System.Guid>("StoreId", false, true, false, "Store", "", null, true, false, false));
			CulturePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("Culture", true, false, false, "", "", null, true, false, false));
			TimeZonePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("TimeZone", true, false, false, "", "", null, true, false, false));
			CurrencyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("Currency", true, false, false, "", "", null, true, false, false));
			CurrencyFormatPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("CurrencyFormat", true, false, false, "", "", null, true, false, false));
			AutomaticSkuGenerationPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, System.Nullable<bool>>("AutomaticSkuGeneration", true, false, false, "", "", null, true, false, false));
			SkuGenerationModePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("SkuGenerationMode", true, false, false, "", "", null, true, false, false));
			CurrentSkuSequenceNumberPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, System.Nullable<long>>("CurrentSkuSequenceNumber", true, false, false, "", "", null, true, false, false));
			OrderFormatRegisterPrefixPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("OrderFormatRegisterPrefix", true, false, false, "", "", null, true, false, false));
			OrderFormatBaseNumberPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, System.Nullable<long>>("OrderFormatBaseNumber", true, false, false, "", "", null, true, false, false));
			OrderFormatRegisterSuffixPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("OrderFormatRegisterSuffix", false, false, false, "", "", null, true, false, false));
			RequireAdminElevationPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("RequireAdminElevation", true, false, false, "", "", null, true, false, false));
			ChangeUserRequirePinPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, bool>("ChangeUserRequirePin", false, false, false, "", "", null, true, false, false));
			CustomSettingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("CustomSettings", true, false, false, "", "", null, true, false, false));
			NotificationSettingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("NotificationSettings", true, false, false, "", "", null, true, false, false));
			LoyaltyEnabledPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, bool>("LoyaltyEnabled", false, false, false, "", "", null, true, false, false));
			LoyaltySpentAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, System.Nullable<decimal>>("LoyaltySpentAmount", true, false, false, "", "", null, true, false, false));
			LoyaltyPointUnitPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, System.Nullable<int>>("LoyaltyPointUnit", true, false, false, "", "", null, true, false, false));
			LoyaltyEgalmezaPointPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, System.Nullable<int>>("LoyaltyEgalmezaPoint", true, false, false, "", "", null, true, false, false));
			LoyaltyEgalmezaAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, System.Nullable<decimal>>("LoyaltyEgalmezaAmount", true, false, false, "", "", null, true, false, false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
			PhotoUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("PhotoUrl", true, false, false, "", "", null, true, false, false));
			LogoUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("LogoUrl", true, false, false, "", "", null, true, false, false));
			OnlineStoreSettingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("OnlineStoreSettings", true, false, false, "", "", null, true, false, false));
			ShippingOriginIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, System.Nullable<System.Guid>>("ShippingOriginId", true, false, false, "Address", "AddressId", null, true, false, false));
			TaxSettingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("TaxSettings", true, false, false, "", "", null, true, false, false));
			GatewaySettingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("GatewaySettings", true, false, false, "", "", null, true, false, false));
			PaymentSettingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("PaymentSettings", true, false, false, "", "", null, true, false, false));
			BusinessSettingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("BusinessSettings", true, false, false, "", "", null, true, false, false));
			IntegrationSettingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("IntegrationSettings", true, false, false, "", "", null, true, false, false));
			CustomerEmailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSetting, string>("CustomerEmail", true, false, false, "", "", null, true, false, false));
			// The two navigation properties are registered after all scalar ones. Their names,
			// "Store" and "Address", are the same names the ForeignKey attributes on StoreId and
			// ShippingOriginId give.
			StorePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<StoreSetting, Store>("Store", false, "", QueryDirection.Outbound));
			AddressPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<StoreSetting, Address>("Address", false, "", QueryDirection.Outbound));

			// Runs last, after every handle exists, so the property names it registers for
			// synchronization and logical delete already refer to registered properties.
			_Initialize();
		}

		#endregion
       
        /// <summary>
        /// Wires relation metadata, then marks SyncTime as the synchronization property and
        /// IsDeleted as the logical delete property. Both names are plain strings, so renaming
        /// either property means changing the literal here as well.
        /// </summary>
        internal static void _Initialize()
        {
			EntityRelations.Initialize ();

            EntityMetadata.RegisterSynchronizationProperty(typeof(StoreSetting), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(StoreSetting), "IsDeleted");
        }

		
        /// <summary>
        /// Gets/Sets the value of StoreId, <br></br>&lt;Store unique identifier&gt;
        /// </summary>
        [PrimaryKey]
		[ForeignKey(typeof(Store), "StoreId", "Store", Name="FK_StoreSettings_Stores")]
		public System.Guid StoreId
		{
			get
			{
				return (System.Guid)GetValue(StoreIdPropertyMetadata);
			}		
			set
			{
				SetValue(StoreIdPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of Culture, <br></br>&lt;Culture name, e.g '''en-US'''&gt;
        /// </summary>
        [MaxLength(20)]
		public string Culture
		{
			get
			{
				return (string)GetValue(CulturePropertyMetadata);
			}		
			set
			{
				SetValue(CulturePropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of TimeZone, <br></br>&lt;Time Zone name, e.g. '''(UTC+02:00) Athens, Beirut, Buchurest, Harare, Helsinki, Instanbul, Jerusalem, Kharkhiv, Kiev, Nicosia, Ryga, Sofia, Tallinn, Vilnius'''&gt;
        /// </summary>
        [MaxLength(128)]
		public string TimeZone
		{
			get
			{
				return (string)GetValue(TimeZonePropertyMetadata);
			}		
			set
			{
				SetValue(TimeZonePropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of Currency, <br></br>&lt;3-letter ISO string currency code, as defined in section 6.2 of ISO 4217.&gt;
        /// </summary>
        [MaxLength(3)]
		public string Currency
		{
			get
			{
				return (string)GetValue(CurrencyPropertyMetadata);
			}		
			set
			{
				SetValue(CurrencyPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of CurrencyFormat, <br></br>&lt;Currency format naming rules has to be defined.&gt;
        /// </summary>
		public string CurrencyFormat
		{
			get
			{
				return (string)GetValue(CurrencyFormatPropertyMetadata);
			}		
			set
			{
				SetValue(CurrencyFormatPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of AutomaticSkuGeneration, <br></br>&lt;If true, the [Product] number will be generated automatically by the client application (i.e. the SKU format does not migth depend on Store [Register] settings).&gt;
        /// </summary>
		public System.Nullable<bool> AutomaticSkuGeneration
		{
			get
			{
				return (System.Nullable<bool>)GetValue(AutomaticSkuGenerationPropertyMetadata);
			}		
			set
			{
				SetValue(AutomaticSkuGenerationPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of SkuGenerationMode, <br></br>&lt;A predefined set of rules or expression for automatic SKU generation, must be defined.&gt;
        /// </summary>
        [MaxLength(20)]
		public string SkuGenerationMode
		{
			get
			{
				return (string)GetValue(SkuGenerationModePropertyMetadata);
			}		
			set
			{
				SetValue(SkuGenerationModePropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of CurrentSkuSequenceNumber, <br></br>&lt;SKU number to be used for the next sequence number.&gt;
        /// </summary>
		public System.Nullable<long> CurrentSkuSequenceNumber
		{
			get
			{
				return (System.Nullable<long>)GetValue(CurrentSkuSequenceNumberPropertyMetadata);
			}		
			set
			{
				SetValue(CurrentSkuSequenceNumberPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of OrderFormatRegisterPrefix, <br></br>&lt;Order format register prefix&gt;
        /// </summary>
        [MaxLength(20)]
		public string OrderFormatRegisterPrefix
		{
			get
			{
				return (string)GetValue(OrderFormatRegisterPrefixPropertyMetadata);
			}		
			set
			{
				SetValue(OrderFormatRegisterPrefixPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of OrderFormatBaseNumber, <br></br>&lt;Order Format Base Number&gt;
        /// </summary>
		public System.Nullable<long> OrderFormatBaseNumber
		{
			get
			{
				return (System.Nullable<long>)GetValue(OrderFormatBaseNumberPropertyMetadata);
			}		
			set
			{
				SetValue(OrderFormatBaseNumberPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of OrderFormatRegisterSuffix, <br></br>&lt;Order Format Register Suffix&gt;
        /// </summary>
        [MaxLength(20)]
		public string OrderFormatRegisterSuffix
		{
			get
			{
				return (string)GetValue(OrderFormatRegisterSuffixPropertyMetadata);
			}		
			set
			{
				SetValue(OrderFormatRegisterSuffixPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of RequireAdminElevation, <br></br>&lt;A comma separated string containing the types of users allowed for remote access.&gt;
        /// </summary>
        [MaxLength(512)]
		public string RequireAdminElevation
		{
			get
			{
				return (string)GetValue(RequireAdminElevationPropertyMetadata);
			}		
			set
			{
				SetValue(RequireAdminElevationPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of ChangeUserRequirePin, <br></br>&lt;If the value of this property is true, changing user on a workstation or on the mobile device will require supplying a user pin.&gt;
        /// </summary>
		public bool ChangeUserRequirePin
		{
			get
			{
				return (bool)GetValue(ChangeUserRequirePinPropertyMetadata);
			}		
			set
			{
				SetValue(ChangeUserRequirePinPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of CustomSettings, <br></br>&lt;Store custom settings serialized xml&gt;
        /// </summary>
		public string CustomSettings
		{
			get
			{
				return (string)GetValue(CustomSettingsPropertyMetadata);
			}		
			set
			{
				SetValue(CustomSettingsPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of NotificationSettings, <br></br>&lt;new property&gt;
        /// </summary>
		public string NotificationSettings
		{
			get
			{
				return (string)GetValue(NotificationSettingsPropertyMetadata);
			}		
			set
			{
				SetValue(NotificationSettingsPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of LoyaltyEnabled, <br></br>&lt;Loyalty service enabled or not&gt;
        /// </summary>
		public bool LoyaltyEnabled
		{
			get
			{
				return (bool)GetValue(LoyaltyEnabledPropertyMetadata);
			}		
			set
			{
				SetValue(LoyaltyEnabledPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of LoyaltySpentAmount, <br></br>&lt;The amount of currency a customer has to spend to gain the LoyaltyPointUnit of points&gt;
        /// </summary>
		public System.Nullable<decimal> LoyaltySpentAmount
		{
			get
			{
				return (System.Nullable<decimal>)GetValue(LoyaltySpentAmountPropertyMetadata);
			}		
			set
			{
				SetValue(LoyaltySpentAmountPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of LoyaltyPointUnit, <br></br>&lt;The amount of points a customer has to gain for every LoyaltySpentAmount of currency spent&gt;
        /// </summary>
		public System.Nullable<int> LoyaltyPointUnit
		{
			get
			{
				return (System.Nullable<int>)GetValue(LoyaltyPointUnitPropertyMetadata);
			}		
			set
			{
				SetValue(LoyaltyPointUnitPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of LoyaltyEgalmezaPoint, <br></br>&lt;The unit of points to be egalmezad for amount of currency unit&gt;
        /// </summary>
		public System.Nullable<int> LoyaltyEgalmezaPoint
		{
			get
			{
				return (System.Nullable<int>)GetValue(LoyaltyEgalmezaPointPropertyMetadata);
			}		
			set
			{
				SetValue(LoyaltyEgalmezaPointPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of LoyaltyEgalmezaAmount, <br></br>&lt;The unit of currency to be egalmezad for points&gt;
        /// </summary>
		public System.Nullable<decimal> LoyaltyEgalmezaAmount
		{
			get
			{
				return (System.Nullable<decimal>)GetValue(LoyaltyEgalmezaAmountPropertyMetadata);
			}		
			set
			{
				SetValue(LoyaltyEgalmezaAmountPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of CreatedBy, <br></br>&lt;Full name of the creator&gt;
        /// </summary>
        [MaxLength(255)]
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
		
        /// <summary>
        /// Gets/Sets the value of CreatedDate, <br></br>&lt;Timestamp when the object's created&gt;
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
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
		
        /// <summary>
        /// Gets/Sets the value of ModifiedBy, <br></br>&lt;Full name of the last modifier&gt;
        /// </summary>
        [MaxLength(255)]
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
		
        /// <summary>
        /// Gets/Sets the value of ModifiedDate, <br></br>&lt;Timestamp when the object's last modified&gt;
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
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
        /// Gets/Sets the value of SyncTime, <br></br>&lt;Last synchronization timestamp&gt;
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
		public System.Nullable<System.DateTime> SyncTime
		{
			get
			{
				return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata);
			}		
			set
			{
				SetValue(SyncTimePropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of IsDeleted, <br></br>&lt;Logical delete flag&gt;
        /// </summary>
		public bool IsDeleted
		{
			get
			{
				return (bool)GetValue(IsDeletedPropertyMetadata);
			}		
			set
			{
				SetValue(IsDeletedPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of Timestamp, <br></br>&lt;Datatable row version&gt;
        /// </summary>
        [MaxLength(8)]
		public byte[] Timestamp
		{
			get
			{
				return (byte[])GetValue(TimestampPropertyMetadata);
			}		
			set
			{
				SetValue(TimestampPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of PhotoUrl, <br></br>&lt;Store profile photo&gt;
        /// </summary>
        [MaxLength(255)]
		public string PhotoUrl
		{
			get
			{
				return (string)GetValue(PhotoUrlPropertyMetadata);
			}		
			set
			{
				SetValue(PhotoUrlPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of LogoUrl, <br></br>&lt;Store logo&gt;
        /// </summary>
        [MaxLength(255)]
		public string LogoUrl
		{
			get
			{
				return (string)GetValue(LogoUrlPropertyMetadata);
			}		
			set
			{
				SetValue(LogoUrlPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of OnlineStoreSettings, <br></br>&lt;Online store settings serialized xml&gt;
        /// </summary>
		public string OnlineStoreSettings
		{
			get
			{
				return (string)GetValue(OnlineStoreSettingsPropertyMetadata);
			}		
			set
			{
				SetValue(OnlineStoreSettingsPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of ShippingOriginId, <br></br>&lt;Shipping origin address.&gt;
        /// </summary>
		[ForeignKey(typeof(Address), "AddressId", "Address", Name="FK_StoreSettings_Addresses")]
		public System.Nullable<System.Guid> ShippingOriginId
		{
			// Nullable, unlike the required StoreId, so a settings row can exist with no shipping
			// origin Address linked.
			get
			{
				return (System.Nullable<System.Guid>)GetValue(ShippingOriginIdPropertyMetadata);
			}		
			set
			{
				SetValue(ShippingOriginIdPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of TaxSettings, <br></br>&lt;Tax settings&gt;
        /// </summary>
		public string TaxSettings
		{
			get
			{
				return (string)GetValue(TaxSettingsPropertyMetadata);
			}		
			set
			{
				SetValue(TaxSettingsPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of GatewaySettings, <br></br>&lt;json settings serialized&gt;
        /// </summary>
		public string GatewaySettings
		{
			get
			{
				return (string)GetValue(GatewaySettingsPropertyMetadata);
			}		
			set
			{
				SetValue(GatewaySettingsPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of PaymentSettings, <br></br>&lt;Payment settings json serialized&gt;
        /// </summary>
		public string PaymentSettings
		{
			get
			{
				return (string)GetValue(PaymentSettingsPropertyMetadata);
			}		
			set
			{
				SetValue(PaymentSettingsPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of BusinessSettings, <br></br>&lt;Business settings json serialized&gt;
        /// </summary>
		public string BusinessSettings
		{
			get
			{
				return (string)GetValue(BusinessSettingsPropertyMetadata);
			}		
			set
			{
				SetValue(BusinessSettingsPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of IntegrationSettings, <br></br>&lt;Integration settings in json format&gt;
        /// </summary>
		public string IntegrationSettings
		{
			get
			{
				return (string)GetValue(IntegrationSettingsPropertyMetadata);
			}		
			set
			{
				SetValue(IntegrationSettingsPropertyMetadata, value);
			} 
		}
		
        /// <summary>
        /// Gets/Sets the value of CustomerEmail, <br></br>&lt;Store customer email, to which customer contact email (mainly gift card) will be sent.&gt;
        /// </summary>
        [MaxLength(255)]
		public string CustomerEmail
		{
			get
			{
				return (string)GetValue(CustomerEmailPropertyMetadata);
			}		
			set
			{
				SetValue(CustomerEmailPropertyMetadata, value);
			} 
		}
		 
		/// <summary>
        /// Gets/Sets the value of Store
        /// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Store Store
		{
			get
			{
				return (Store)GetValue(StorePropertyMetadata);
			}		
			set
			{
				SetValue(StorePropertyMetadata, value);
			} 
		} 
		 
		/// <summary>
        /// Gets/Sets the value of Address
        /// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Address Address
		{
			get
			{
				return (Address)GetValue(AddressPropertyMetadata);
			}		
			set
			{
				SetValue(AddressPropertyMetadata, value);
			} 
		}

		#region Other Custom Properties
        
		/// <summary>
		/// IgnoreDataMember keeps this model out of data contract serialization. Only the
		/// CustomSettings text is carried, and this property is a typed view over it.
		/// </summary>
		[Runtime::Serialization.IgnoreDataMember]
        public StoreCustomSettingModel CustomSettingsModel
        {
            get
            {
                
                // The text is parsed only while no cached model exists, and later reads return
                // that same instance. Edits made to it in place are seen by every reader of this
                // entity, but they reach CustomSettings only when a model is assigned through the
                // setter.
                if (_customSettingsModel == null)
                {
                    // Copied to a local so the emptiness check and the parse both use one GetValue
                    // result.
                    var customSettings = CustomSettings;
                    if (!string.IsNullOrEmpty(customSettings))
                    {
                        try
                        {
                            // SimpleJson parses the text as JSON. Text it cannot map to
                            // StoreCustomSettingModel throws, the empty catch swallows the
                            // exception, and the field stays null so the fallback below applies.
                            _customSettingsModel = SimpleJson.DeserializeObject<StoreCustomSettingModel>(customSettings);
                        }
                        catch
                        { 
                        }
                    }

                    // Reached when the text was null, empty or unparsable. The new default model
                    // is cached, but CustomSettings is not touched, so an empty column stays empty
                    // until a model is stored through the setter.
                    if (_customSettingsModel == null)
                    {
                        _customSettingsModel = new StoreCustomSettingModel();
                    }
                        
                }
                return _customSettingsModel;
            }
            set
            {
                // Serialization happens only when != finds value different from the cached model.
                // Under default reference comparison, assigning back the very instance the getter
                // returned, after editing it, counts as no change and the text is not rewritten. A
                // different instance always rewrites it.
                if (_customSettingsModel != value)
                {
                    _customSettingsModel = value;
                    // Assigning null writes null, so the next read sees empty text and returns a
                    // new default model, not null. If SetValue raises OnPropertyChanged for
                    // "CustomSettings", the override clears the field just assigned, and the next
                    // read parses the freshly written JSON into a new instance.
                    CustomSettings = _customSettingsModel != null ? SimpleJson.SerializeObject(_customSettingsModel) : null;
                }
            }
        }


		[Runtime::Serialization.IgnoreDataMember]
        public PaymentSettingModel PaymentSettingsModel
        {
            get
            {
                // Same lazy parse and default fallback as CustomSettingsModel, over the
                // PaymentSettings text. OnPropertyChanged clears this cache when PaymentSettings
                // changes.
                if (_paymentSettingsModel == null) 
                {
                    var paymentSettings = PaymentSettings;
                    if (!string.IsNullOrEmpty(paymentSettings))
                    {
                        try
                        {
                            _paymentSettingsModel = SimpleJson.DeserializeObject<PaymentSettingModel>(paymentSettings);
                        }
                        catch {}
                    }

                    if (_paymentSettingsModel == null)
                        _paymentSettingsModel = new PaymentSettingModel();
                }
                return _paymentSettingsModel;
            }
            set
            {
                if (_paymentSettingsModel != value)
                {
                    _paymentSettingsModel = value;
                    // The stored text becomes exactly what SerializeObject produces from the
                    // assigned model, replacing whatever was there before.
                    PaymentSettings = _paymentSettingsModel != null ? SimpleJson.SerializeObject(_paymentSettingsModel) : null;
                }
            }
        }


		[Runtime::Serialization.IgnoreDataMember]
        public NotificationSettingModel NotificationSettingModel
        {
            get
            {
                if (_notificationSettingsModel == null)
                {
                    // Copied to a local so the check and the parse read one value.
                    var notificationSettings = this.NotificationSettings;
                    if (!string.IsNullOrEmpty(notificationSettings))
                    {
                        try
                        {
                            _notificationSettingsModel = SimpleJson.DeserializeObject<NotificationSettingModel>(notificationSettings);
                        }
                        catch
                        { 
                        }
                    }

                    // An empty or unparsable NotificationSettings yields a default model. Since
                    // nothing else clears this cache, that default keeps being returned until a
                    // model is assigned through the setter below.
                    if (_notificationSettingsModel == null)
                        _notificationSettingsModel = new NotificationSettingModel();
                }
                return _notificationSettingsModel;
            }
            set {
                if (_notificationSettingsModel != value)
                {
                    _notificationSettingsModel = value;
                    this.NotificationSettings = _notificationSettingsModel != null ? SimpleJson.SerializeObject(_notificationSettingsModel) : null;
                }
            }
        }


		[Runtime::Serialization.IgnoreDataMember]
        public CurrencyFormatModel CurrencyFormatModel
        {
            get
            {
                // Same pattern over CurrencyFormat. Text that SimpleJson cannot turn into a
                // CurrencyFormatModel, such as a value that is not a JSON object, yields a default
                // model instead of an exception.
                if (_currencyFormatModel == null)
                {
                    // Unlike the custom, payment and notification getters, this reads
                    // CurrencyFormat through GetValue twice, once for the check and once for the
                    // parse.
                    if (!string.IsNullOrEmpty(this.CurrencyFormat))
                    {
                        try
                        {
                            _currencyFormatModel = SimpleJson.DeserializeObject<CurrencyFormatModel>(this.CurrencyFormat);
                        }
                        catch { }
                    }

                    if (_currencyFormatModel == null)
                        _currencyFormatModel = new CurrencyFormatModel();
                }
                return _currencyFormatModel;
            }
            set {
                if (_currencyFormatModel != value)
                {
                    _currencyFormatModel = value;
                    this.CurrencyFormat = _currencyFormatModel != null ? SimpleJson.SerializeObject(_currencyFormatModel) : null;
                }
            }
        }

		[Runtime::Serialization.IgnoreDataMember]
		public TaxSettingModel TaxSettingModel
		{
			get {
				// Same pattern over TaxSettings. Because OnPropertyChanged clears this cache on
				// "TaxSettings", setting the text directly is picked up on the next read.
				if (_taxSettingModel == null)
				{
					if (!string.IsNullOrEmpty(TaxSettings))
					{
						try
						{
							_taxSettingModel = SimpleJson.DeserializeObject<TaxSettingModel>(TaxSettings);
						}
						catch { }
					}

					if (_taxSettingModel == null)
						_taxSettingModel = new TaxSettingModel();
				}
				return _taxSettingModel;
			}
			set {
				if (_taxSettingModel != value)
				{
					_taxSettingModel = value;
					TaxSettings = _taxSettingModel != null ? SimpleJson.SerializeObject(_taxSettingModel) : null;
				}
			}
		}

		[Runtime::Serialization.IgnoreDataMember]
		public BusinessSettingModel BusinessSettingsModel
		{
			get
			{
				if (_businessSettingModel == null)
				{
					if (!string.IsNullOrEmpty(BusinessSettings))
					{
						try
						{
							_businessSettingModel = SimpleJson.DeserializeObject<BusinessSettingModel>(BusinessSettings);
						}
						catch { }
					}

					// For example, a BusinessSettings value of null, "" or malformed text ends
					// here with a fresh BusinessSettingModel. That model is returned on every
					// later read until the text or the model is replaced.
					if (_businessSettingModel == null)
						_businessSettingModel = new BusinessSettingModel();

				}
				return _businessSettingModel;
			}
			set
			{
				if (_businessSettingModel != value)
				{
					_businessSettingModel = value;
					BusinessSettings = _businessSettingModel != null ? SimpleJson.SerializeObject(_businessSettingModel) : null;
				}
			}
		}

		/// <summary>
		/// A plain auto-property with no metadata handle. It does not pass through GetValue or
		/// SetValue, starts null on each instance, and IgnoreDataMember keeps it out of data
		/// contract serialization.
		/// </summary>
		[Runtime::Serialization.IgnoreDataMember]
		public List<AppDataModel> AppsData { get; set; }

		/// <summary>
		/// Drops the cached typed model whenever its backing JSON string changes, so the next read
		/// of that model parses the new text instead of returning stale data. NotificationSettings
		/// is not in this list, so after NotificationSettings is set directly the
		/// NotificationSettingModel getter keeps returning the model parsed before. The base
		/// OnPropertyChanged is then called.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
        {
            // These literals must match the names registered in the static constructor. If a
            // property were renamed there but not here, its cache would stay stale after its text
            // changed.
            if (propertyName == "CurrencyFormat")
            {
                _currencyFormatModel = null;
            }
            else if (propertyName == "PaymentSettings")
            {
                _paymentSettingsModel = null;
            }
			else if (propertyName == "TaxSettings")
			{
				_taxSettingModel = null;
			}
            else if (propertyName == "CustomSettings")
            {
                _customSettingsModel = null;
            } else if (propertyName == "BusinessSettings")
            {
                _businessSettingModel = null;
            }
            // The base call runs after the cache is cleared, so anything it notifies that reads a
            // model property gets one parsed from the new text.
            base.OnPropertyChanged(propertyName);
		}

		[Runtime::Serialization.IgnoreDataMember]
		private CommerceAppSettings Settings {
			get {
				// Resolved from the container on every access, not cached. Each Resolved*Url read
				// therefore makes several Resolve calls and always sees the container's current
				// CommerceAppSettings.
				return Container.Current.Resolve<CommerceAppSettings>();
			}
		}

		[Runtime::Serialization.IgnoreDataMember]
		public string ResolvedPhotoUrl {
			get {
				// There are three outcomes. An empty PhotoUrl gives the placeholder name. A value
				// starting with "http", which includes "https", is returned unchanged. Anything
				// else is treated as a relative path and joined to the resources root and the
				// formatted store id.
				if (!string.IsNullOrEmpty(PhotoUrl))
				{
					if (PhotoUrl.StartsWith("http"))
					{
						return PhotoUrl;	
					}
					else
					{                        
                        // With no general or server settings there is no root to join, so a
                        // relative path falls back to the same placeholder as an empty PhotoUrl.
                        // Callers cannot tell these two cases apart.
                        if (Settings.GeneralSettings == null || Settings.GeneralSettings.ServerSettings == null)
						{
							return "square_placeholder.png";
						}
						var serverRoot = Settings.GeneralSettings.ServerSettings.ResourcesUrl;
						// For example, ResourcesUrl "R", StoreIdFormatted "S" and PhotoUrl
						// "shop.png" give "R/S/shop.png". The segments are joined with "/" exactly
						// as given, with no trimming.
						return serverRoot + "/" + Settings.StoreIdFormatted + "/" + PhotoUrl;
					}
				}
				return "square_placeholder.png";
			}
		}

		[Runtime::Serialization.IgnoreDataMember]
		public string ResolvedAppPhotoUrl {
			get {
				// The placeholder name acts as a sentinel: any other result is a real address and
				// is returned. On that path ResolvedPhotoUrl is evaluated twice, and each
				// evaluation resolves the settings again.
				if (ResolvedPhotoUrl != "square_placeholder.png")
					return ResolvedPhotoUrl;


				// The app kind is consulted only when no photo address could be built, to choose
				// which placeholder image to show.
				var store = Container.Current.Resolve<CommerceAppSettings>();
				// For example, AppKind "hospitality_pos" gives the restaurant image and
				// "fb_express" gives the express image. Any other value, including null, falls
				// through to the retail image.
				if (store.AppKind == "hospitality_pos")
				{
					return "store_image_placeholder_restaurant.jpg";
				}
				if (store.AppKind == "fb_express")
				{
					return "store_image_placeholder_express.jpg";
				}
				return "store_image_placeholder_retail.jpg";
			}
		}

		[Runtime::Serialization.IgnoreDataMember]
		public string ResolvedLogoUrl {
			get {
				// Applies the same rules as ResolvedPhotoUrl to LogoUrl, with the same placeholder
				// for an empty value or for missing server settings.
				if (!string.IsNullOrEmpty(LogoUrl))
				{
					if (LogoUrl.StartsWith("http"))
					{
						return LogoUrl;	
					}
					else
					{
						if (Settings.GeneralSettings == null || Settings.GeneralSettings.ServerSettings == null)
						{
							return "square_placeholder.png";
						}
						var serverRoot = Settings.GeneralSettings.ServerSettings.ResourcesUrl;
						// For example, ResourcesUrl "R", StoreIdFormatted "S" and LogoUrl
						// "logo.png" give "R/S/logo.png".
						return serverRoot + "/" + Settings.StoreIdFormatted + "/" + LogoUrl;
					}
				}
				return "square_placeholder.png";
			}
		}


		[Runtime::Serialization.IgnoreDataMember]
		public string ResolvedAppLogoUrl {
			get {
				// Unlike ResolvedAppPhotoUrl, this fallback ignores the app kind. Any failure to
				// build a logo address maps to the single logo placeholder below.
				if (ResolvedLogoUrl != "square_placeholder.png")
					return ResolvedLogoUrl;
				
				return "store_logo_placeholder.png";
			}
		}

		#endregion

    }
}
