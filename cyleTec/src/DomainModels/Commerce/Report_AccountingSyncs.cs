/*
 * Represents one row of an accounting-sync report as an entity built on EntityBase. Each of its 26
 * columns has a public static EntityProperty descriptor. The static constructor registers every
 * descriptor with EntityMetadata once for the type. Each typed property then reads or writes its
 * value through EntityBase's GetValue and SetValue, passing the matching descriptor, so the class
 * declares no instance fields of its own. Seven properties carry PrimaryKeyAttribute, and every
 * string column except Message carries a MaxLengthAttribute. After the last registration, the
 * static constructor calls _Initialize, which forwards to EntityRelations.Initialize.
 */
namespace cyleTec.DomainModels.Commerce {
	/// <summary>
	/// This object represents the properties and methods of a Report_AccountingSyncs.
	/// </summary>
	public class Report_AccountingSyncs : global::Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		#region Metadata
		
		/// <summary>
		/// Descriptor shared by all instances and assigned only in the static constructor. The
		/// AppId property passes it to GetValue and SetValue as the handle for this column's value,
		/// so the field must stay paired with that property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty AppIdPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty AccountingSyncIdPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty EntityTypePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty EntityIdPropertyMetadata;
		/// <summary>
		/// The ID column is not one of the key members here; it is a plain string column capped at
		/// 4000 characters.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IDPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty NamePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ReferencePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty StatusPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty MessagePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderIdPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty OutletIdPropertyMetadata;
		/// <summary>
		/// StartDate and EndDate are both typed as Nullable DateTime, so either can be absent
		/// independently of the other.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty StartDatePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty EndDatePropertyMetadata;
		/// <summary>
		/// ParentAccountingSyncId is a Nullable Guid, so a row can exist without any parent value.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ParentAccountingSyncIdPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty AccountingSyncDetailTypePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty InvoiceNumberPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CustomerNamePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IsOnlinePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty OutletNamePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IsWarningPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty Data1PropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty Data2PropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty Data3PropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata;
		/// <summary>
		/// UnMappedOutletId is a separate nullable Guid column alongside OutletId; the two are
		/// registered and stored independently.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty UnMappedOutletIdPropertyMetadata;
		
		/// <summary>
		/// C# runs this static constructor once, before the first instance is created or any static
		/// member is used, so every descriptor is assigned before any property getter or setter can
		/// run. The registrations execute in the order written. If any of them throws, the type
		/// fails with a TypeInitializationException and stays unusable.
		/// </summary>
		static Report_AccountingSyncs()
		{
			// Across these registrations, the third boolean argument is true exactly on the seven
			// members marked PrimaryKeyAttribute. The second is true on every other member except
			// the three bool columns (IsOnline, IsWarning, IsDeleted), where both are false. A new
			// registration should match the members of its own kind, and its name string should
			// equal its property name.
			AppIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("AppId", false, true, false, "", "", null, true, false, false));
			// Registered with the non-nullable Guid type, which is the same type the
			// AccountingSyncId getter casts to.
			AccountingSyncIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, global::System.Guid>("AccountingSyncId", false, true, false, "", "", null, true, false, false));
			EntityTypePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("EntityType", false, true, false, "", "", null, true, false, false));
			EntityIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, global::System.Guid>("EntityId", false, true, false, "", "", null, true, false, false));
			// ID follows the non-key string pattern (true, false), the same as Reference and
			// Message.
			IDPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("ID", true, false, false, "", "", null, true, false, false));
			NamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("Name", false, true, false, "", "", null, true, false, false));
			ReferencePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("Reference", true, false, false, "", "", null, true, false, false));
			StatusPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("Status", false, true, false, "", "", null, true, false, false));
			MessagePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("Message", true, false, false, "", "", null, true, false, false));
			// The type argument Nullable<Guid> agrees with the cast in the OrderId getter, so a
			// null value can round-trip through GetValue.
			OrderIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, global::System.Nullable<global::System.Guid>>("OrderId", true, false, false, "", "", null, true, false, false));
			OutletIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, global::System.Nullable<global::System.Guid>>("OutletId", true, false, false, "", "", null, true, false, false));
			StartDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, global::System.Nullable<global::System.DateTime>>("StartDate", true, false, false, "", "", null, true, false, false));
			EndDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, global::System.Nullable<global::System.DateTime>>("EndDate", true, false, false, "", "", null, true, false, false));
			ParentAccountingSyncIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, global::System.Nullable<global::System.Guid>>("ParentAccountingSyncId", true, false, false, "", "", null, true, false, false));
			AccountingSyncDetailTypePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("AccountingSyncDetailType", true, false, false, "", "", null, true, false, false));
			InvoiceNumberPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("InvoiceNumber", true, false, false, "", "", null, true, false, false));
			CustomerNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("CustomerName", true, false, false, "", "", null, true, false, false));
			// IsOnline is a non-nullable bool and uses false for both leading flags, as IsWarning
			// and IsDeleted do.
			IsOnlinePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, bool>("IsOnline", false, false, false, "", "", null, true, false, false));
			OutletNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("OutletName", true, false, false, "", "", null, true, false, false));
			IsWarningPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, bool>("IsWarning", false, false, false, "", "", null, true, false, false));
			Data1PropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("Data1", true, false, false, "", "", null, true, false, false));
			Data2PropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("Data2", true, false, false, "", "", null, true, false, false));
			Data3PropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, string>("Data3", true, false, false, "", "", null, true, false, false));
			// CreatedDate is the only DateTime key member and, unlike StartDate and EndDate, is
			// registered as non-nullable.
			CreatedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, global::System.DateTime>("CreatedDate", false, true, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
			UnMappedOutletIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_AccountingSyncs, global::System.Nullable<global::System.Guid>>("UnMappedOutletId", true, false, false, "", "", null, true, false, false));
			// Runs last, only after all 26 descriptor fields above have been assigned.
			_Initialize();
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// One of the seven key members; values are limited to 100 characters.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(100)]		
		public global::System.String AppId
		{
		    get
		    {
		        // A string cast of a null result yields null rather than throwing.
		        return (global::System.String)GetValue(Report_AccountingSyncs.AppIdPropertyMetadata);
		    }
		    set
		    {
		        // The value goes only through SetValue with this column's descriptor; the class
		        // has no field to hold it.
		        SetValue(Report_AccountingSyncs.AppIdPropertyMetadata, value);
		    }
		}
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
		public global::System.Guid AccountingSyncId
		{
		    get
		    {
		        // The cast unboxes the stored object. If GetValue returned null, it would throw
		        // NullReferenceException, whereas the Nullable<Guid> properties further down would
		        // return null instead.
		        return (global::System.Guid)GetValue(Report_AccountingSyncs.AccountingSyncIdPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.AccountingSyncIdPropertyMetadata, value);
		    }
		}
		/// <summary>
		/// Key member with a 255-character limit, the widest among the string key columns.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]		
		public global::System.String EntityType
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.EntityTypePropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.EntityTypePropertyMetadata, value);
		    }
		}
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
		public global::System.Guid EntityId
		{
		    get
		    {
		        return (global::System.Guid)GetValue(Report_AccountingSyncs.EntityIdPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.EntityIdPropertyMetadata, value);
		    }
		}
		/// <summary>
		/// Not a key member, even though it is named ID; capped at 4000 characters like the
		/// free-text columns.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(4000)]		
		public global::System.String ID
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.IDPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.IDPropertyMetadata, value);
		    }
		}
		/// <summary>
		/// Key member with a 500-character limit.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(500)]		
		public global::System.String Name
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.NamePropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.NamePropertyMetadata, value);
		    }
		}
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(100)]		
		public global::System.String Reference
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.ReferencePropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.ReferencePropertyMetadata, value);
		    }
		}
		/// <summary>
		/// Key member with a 20-character limit, the smallest cap in this class.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(20)]		
		public global::System.String Status
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.StatusPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.StatusPropertyMetadata, value);
		    }
		}
		/// <summary>
		/// Message is the only string column here without a MaxLengthAttribute.
		/// </summary>
		public global::System.String Message
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.MessagePropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.MessagePropertyMetadata, value);
		    }
		}
		/// <summary>
		/// Returns null when the stored value is null, because the cast targets
		/// Nullable&lt;Guid&gt;.
		/// </summary>
		public global::System.Nullable<global::System.Guid> OrderId
		{
		    get
		    {
		        return (global::System.Nullable<global::System.Guid>)GetValue(Report_AccountingSyncs.OrderIdPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.OrderIdPropertyMetadata, value);
		    }
		}
		public global::System.Nullable<global::System.Guid> OutletId
		{
		    get
		    {
		        return (global::System.Nullable<global::System.Guid>)GetValue(Report_AccountingSyncs.OutletIdPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.OutletIdPropertyMetadata, value);
		    }
		}
		public global::System.Nullable<global::System.DateTime> StartDate
		{
		    get
		    {
		        return (global::System.Nullable<global::System.DateTime>)GetValue(Report_AccountingSyncs.StartDatePropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.StartDatePropertyMetadata, value);
		    }
		}
		public global::System.Nullable<global::System.DateTime> EndDate
		{
		    get
		    {
		        return (global::System.Nullable<global::System.DateTime>)GetValue(Report_AccountingSyncs.EndDatePropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.EndDatePropertyMetadata, value);
		    }
		}
		public global::System.Nullable<global::System.Guid> ParentAccountingSyncId
		{
		    get
		    {
		        return (global::System.Nullable<global::System.Guid>)GetValue(Report_AccountingSyncs.ParentAccountingSyncIdPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.ParentAccountingSyncIdPropertyMetadata, value);
		    }
		}
		/// <summary>
		/// Non-key string limited to 50 characters.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]		
		public global::System.String AccountingSyncDetailType
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.AccountingSyncDetailTypePropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.AccountingSyncDetailTypePropertyMetadata, value);
		    }
		}
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(4000)]		
		public global::System.String InvoiceNumber
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.InvoiceNumberPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.InvoiceNumberPropertyMetadata, value);
		    }
		}
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(4000)]		
		public global::System.String CustomerName
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.CustomerNamePropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.CustomerNamePropertyMetadata, value);
		    }
		}
		/// <summary>
		/// Unboxes to a non-nullable bool, so the stored value must be a boxed bool, not null.
		/// </summary>
		public global::System.Boolean IsOnline
		{
		    get
		    {
		        return (global::System.Boolean)GetValue(Report_AccountingSyncs.IsOnlinePropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.IsOnlinePropertyMetadata, value);
		    }
		}
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(4000)]		
		public global::System.String OutletName
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.OutletNamePropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.OutletNamePropertyMetadata, value);
		    }
		}
		public global::System.Boolean IsWarning
		{
		    get
		    {
		        return (global::System.Boolean)GetValue(Report_AccountingSyncs.IsWarningPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.IsWarningPropertyMetadata, value);
		    }
		}
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(4000)]		
		public global::System.String Data1
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.Data1PropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.Data1PropertyMetadata, value);
		    }
		}
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(4000)]		
		public global::System.String Data2
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.Data2PropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.Data2PropertyMetadata, value);
		    }
		}
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(4000)]		
		public global::System.String Data3
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_AccountingSyncs.Data3PropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.Data3PropertyMetadata, value);
		    }
		}
		/// <summary>
		/// Key member of type DateTime; its getter unboxes, so a null stored value would throw here
		/// too.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]		
		public global::System.DateTime CreatedDate
		{
		    get
		    {
		        return (global::System.DateTime)GetValue(Report_AccountingSyncs.CreatedDatePropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.CreatedDatePropertyMetadata, value);
		    }
		}
		public global::System.Boolean IsDeleted
		{
		    get
		    {
		        return (global::System.Boolean)GetValue(Report_AccountingSyncs.IsDeletedPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.IsDeletedPropertyMetadata, value);
		    }
		}
		/// <summary>
		/// Nullable Guid read and written through its own descriptor, separate from the OutletId
		/// column.
		/// </summary>
		public global::System.Nullable<global::System.Guid> UnMappedOutletId
		{
		    get
		    {
		        return (global::System.Nullable<global::System.Guid>)GetValue(Report_AccountingSyncs.UnMappedOutletIdPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_AccountingSyncs.UnMappedOutletIdPropertyMetadata, value);
		    }
		}
		#endregion
		
		/// <summary>
		/// Called from the static constructor after registration. Because it is internal, other
		/// code in the same assembly can also call it; here it only forwards to
		/// EntityRelations.Initialize.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
	}
}
