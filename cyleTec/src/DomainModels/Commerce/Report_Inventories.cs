/*
 * Describes one inventory row for a product at an outlet. It combines identifiers, product header
 * and type data, variant text, price, vendor, tags, a stock quantity, a barcode and a stock alert
 * threshold. The static constructor registers twenty descriptors, one per value, and then calls
 * _Initialize, which defers to EntityRelations.Initialize. Each property stores its value in the
 * EntityBase store through GetValue and SetValue keyed by its own descriptor, so every accessor
 * must name the field that was registered under the same name. The identity is a five-part key
 * spread across non-adjacent properties.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce 
{
	public class Report_Inventories : EntityBase
	{	
		/// <summary>
		/// Each descriptor field stays null until the static constructor assigns it. An accessor
		/// that named the wrong field would read or write the value registered under that other
		/// field.
		/// </summary>
		public static EntityProperty ProductIdPropertyMetadata;
		public static EntityProperty OutletIdPropertyMetadata;
		public static EntityProperty ProductHeaderIdPropertyMetadata;
		public static EntityProperty ProductTitlePropertyMetadata;
		public static EntityProperty ProductHeaderOutletIdPropertyMetadata;
		public static EntityProperty ProductHeaderPropertiesPropertyMetadata;
		public static EntityProperty ProductHeaderVendorIdPropertyMetadata;
		public static EntityProperty ProductTypeIdPropertyMetadata;
		public static EntityProperty ProductTypePropertyMetadata;
		public static EntityProperty VariantSKUPropertyMetadata;
		public static EntityProperty VariantTitlePropertyMetadata;
		public static EntityProperty CollectionPropertyMetadata;
		public static EntityProperty PricePropertyMetadata;
		public static EntityProperty VendorPropertyMetadata;
		public static EntityProperty TagPropertyMetadata;
		public static EntityProperty OutletPropertyMetadata;
		public static EntityProperty UnitMeasurementPropertyMetadata;
		public static EntityProperty MetricUnitInStockPropertyMetadata;
		public static EntityProperty BarcodePropertyMetadata;
		public static EntityProperty AlertAtStockPropertyMetadata;
		static  Report_Inventories()	
		{
			// The writable, required registrations are ProductId, OutletId, ProductTitle, Price
			// and MetricUnitInStock, matching the five [PrimaryKey] properties. ProductHeaderId is
			// writable but not required, and the remaining fourteen are isReadOnly: true.
			ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.Guid>("ProductId", isReadOnly: false, isRequired: true, isPrimaryKey: false, description: @"", format: @"", defaultValue: null, nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.Guid>("OutletId", isReadOnly: false, isRequired: true, isPrimaryKey: false, description: @"", format: @"", defaultValue: null, nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			// ProductHeaderId is a plain Guid that is not required, with defaultValue: null. If
			// GetValue returns null for it, its unboxing cast throws NullReferenceException
			// instead of yielding Guid.Empty.
			ProductHeaderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.Guid>("ProductHeaderId", isReadOnly: false, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: null, nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			ProductTitlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.String>("ProductTitle", isReadOnly: false, isRequired: true, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			ProductHeaderOutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.Nullable<System.Guid>>("ProductHeaderOutletId", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.Nullable<System.Guid>), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			ProductHeaderPropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.String>("ProductHeaderProperties", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			ProductHeaderVendorIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.Nullable<System.Guid>>("ProductHeaderVendorId", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.Nullable<System.Guid>), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			ProductTypeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.Nullable<System.Guid>>("ProductTypeId", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.Nullable<System.Guid>), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			ProductTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.String>("ProductType", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			VariantSKUPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.String>("VariantSKU", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			VariantTitlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.String>("VariantTitle", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			CollectionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.String>("Collection", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			// Price is a non-nullable decimal and MetricUnitInStock a non-nullable double, both
			// registered with defaultValue: null, so each must hold a value before its getter is
			// read.
			PricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.Decimal>("Price", isReadOnly: false, isRequired: true, isPrimaryKey: false, description: @"", format: @"", defaultValue: null, nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			VendorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.String>("Vendor", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			TagPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.String>("Tag", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			OutletPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.String>("Outlet", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			UnitMeasurementPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.String>("UnitMeasurement", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			MetricUnitInStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.Double>("MetricUnitInStock", isReadOnly: false, isRequired: true, isPrimaryKey: false, description: @"", format: @"", defaultValue: null, nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			BarcodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.String>("Barcode", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.String), nullable: true, useLazyLoading: false, isDeclaredProperty: false));
			AlertAtStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Inventories, System.Nullable<System.Int32>>("AlertAtStock", isReadOnly: true, isRequired: false, isPrimaryKey: false, description: @"", format: @"", defaultValue: default(System.Nullable<System.Int32>), nullable: true, useLazyLoading: false, isDeclaredProperty: false));

			// Called only after all twenty descriptors are assigned.
			_Initialize();
		}
		
		/// <summary>
		/// Declared with new to hide any inherited static _Initialize; static members cannot be
		/// overridden, so only calls that name Report_Inventories reach this body.
		/// </summary>
		internal static new void _Initialize()
		{
			EntityRelations.Initialize();
		}

		/// <summary>
		/// Five properties carry [PrimaryKey]: ProductId, OutletId, ProductTitle, Price and
		/// MetricUnitInStock. Because price and stock are key members, two rows for the same
		/// product at the same outlet have different keys when, for example, both have Price 10.00
		/// but one has 5 in stock and the other 7.
		/// </summary>
		[PrimaryKey]
		public System.Guid ProductId
		{
			// The unboxing cast needs a boxed Guid here, and a null from GetValue would throw
			// NullReferenceException.
			get { return (System.Guid)GetValue(ProductIdPropertyMetadata); }
			set { SetValue(ProductIdPropertyMetadata, value); }
		}

		[PrimaryKey]
		public System.Guid OutletId
		{
			get { return (System.Guid)GetValue(OutletIdPropertyMetadata); }
			set { SetValue(OutletIdPropertyMetadata, value); }
		}

		public System.Guid ProductHeaderId
		{
			get { return (System.Guid)GetValue(ProductHeaderIdPropertyMetadata); }
			set { SetValue(ProductHeaderIdPropertyMetadata, value); }
		}

		[PrimaryKey]
		[MaxLength(200)]
		public System.String ProductTitle
		{
			get { return (System.String)GetValue(ProductTitlePropertyMetadata); }
			set { SetValue(ProductTitlePropertyMetadata, value); }
		}

		/// <summary>
		/// ProductHeaderOutletId, ProductHeaderVendorId and ProductTypeId are nullable Guids, so
		/// their getters return null when unset. ProductHeaderId above is a plain Guid and does
		/// not.
		/// </summary>
		public System.Nullable<System.Guid> ProductHeaderOutletId
		{
			get { return (System.Nullable<System.Guid>)GetValue(ProductHeaderOutletIdPropertyMetadata); }
			set { SetValue(ProductHeaderOutletIdPropertyMetadata, value); }
		}

		/// <summary>
		/// ProductHeaderProperties is the only string value here without a MaxLength attribute.
		/// </summary>
		public System.String ProductHeaderProperties
		{
			get { return (System.String)GetValue(ProductHeaderPropertiesPropertyMetadata); }
			set { SetValue(ProductHeaderPropertiesPropertyMetadata, value); }
		}

		public System.Nullable<System.Guid> ProductHeaderVendorId
		{
			get { return (System.Nullable<System.Guid>)GetValue(ProductHeaderVendorIdPropertyMetadata); }
			set { SetValue(ProductHeaderVendorIdPropertyMetadata, value); }
		}

		public System.Nullable<System.Guid> ProductTypeId
		{
			get { return (System.Nullable<System.Guid>)GetValue(ProductTypeIdPropertyMetadata); }
			set { SetValue(ProductTypeIdPropertyMetadata, value); }
		}

		[MaxLength(255)]
		public System.String ProductType
		{
			get { return (System.String)GetValue(ProductTypePropertyMetadata); }
			set { SetValue(ProductTypePropertyMetadata, value); }
		}

		[MaxLength(255)]
		public System.String VariantSKU
		{
			get { return (System.String)GetValue(VariantSKUPropertyMetadata); }
			set { SetValue(VariantSKUPropertyMetadata, value); }
		}

		[MaxLength(4000)]
		public System.String VariantTitle
		{
			get { return (System.String)GetValue(VariantTitlePropertyMetadata); }
			set { SetValue(VariantTitlePropertyMetadata, value); }
		}

		[MaxLength(4000)]
		public System.String Collection
		{
			get { return (System.String)GetValue(CollectionPropertyMetadata); }
			set { SetValue(CollectionPropertyMetadata, value); }
		}

		/// <summary>
		/// As a key member, Price is compared as a decimal, and decimal equality ignores scale:
		/// 10.0 and 10.00 compare equal and give the same key value.
		/// </summary>
		[PrimaryKey]
		public System.Decimal Price
		{
			get { return (System.Decimal)GetValue(PricePropertyMetadata); }
			set { SetValue(PricePropertyMetadata, value); }
		}

		[MaxLength(255)]
		public System.String Vendor
		{
			get { return (System.String)GetValue(VendorPropertyMetadata); }
			set { SetValue(VendorPropertyMetadata, value); }
		}

		[MaxLength(4000)]
		public System.String Tag
		{
			get { return (System.String)GetValue(TagPropertyMetadata); }
			set { SetValue(TagPropertyMetadata, value); }
		}

		/// <summary>
		/// The outlet name, capped at 200 characters, is set independently of the OutletId key
		/// member.
		/// </summary>
		[MaxLength(200)]
		public System.String Outlet
		{
			get { return (System.String)GetValue(OutletPropertyMetadata); }
			set { SetValue(OutletPropertyMetadata, value); }
		}

		[MaxLength(50)]
		public System.String UnitMeasurement
		{
			get { return (System.String)GetValue(UnitMeasurementPropertyMetadata); }
			set { SetValue(UnitMeasurementPropertyMetadata, value); }
		}

		/// <summary>
		/// Equality on this double key member is exact. A quantity computed as 0.1 + 0.2 is
		/// 0.30000000000000004 and does not equal a stored 0.3.
		/// </summary>
		[PrimaryKey]
		public System.Double MetricUnitInStock
		{
			get { return (System.Double)GetValue(MetricUnitInStockPropertyMetadata); }
			set { SetValue(MetricUnitInStockPropertyMetadata, value); }
		}

		[MaxLength(255)]
		public System.String Barcode
		{
			get { return (System.String)GetValue(BarcodePropertyMetadata); }
			set { SetValue(BarcodePropertyMetadata, value); }
		}

		/// <summary>
		/// A missing threshold reads as null rather than 0. A lifted comparison such as
		/// MetricUnitInStock &lt;= AlertAtStock is then false, even when the stock is 0.
		/// </summary>
		public System.Nullable<System.Int32> AlertAtStock
		{
			get { return (System.Nullable<System.Int32>)GetValue(AlertAtStockPropertyMetadata); }
			set { SetValue(AlertAtStockPropertyMetadata, value); }
		}
	}
}
