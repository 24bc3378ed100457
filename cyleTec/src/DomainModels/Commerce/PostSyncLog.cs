/*
 * Defines a stored log record keyed by PostSyncLogId, holding a Name of up to 100 characters,
 * Content, ExecutedDate and SyncDate timestamps, a Properties string and an 8-byte TimeStamp. Each
 * static EntityProperty is registered with EntityMetadata as the class loads, and each instance
 * property reads and writes through GetValue and SetValue. Unlike PosActivityLog, its _Initialize
 * only calls EntityRelations.Initialize and registers no synchronization or logical-delete column,
 * and it has no foreign keys or navigation properties.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using System.Linq.Expressions;

namespace cyleTec.DomainModels.Commerce
{
	public class PostSyncLog : EntityBase
	{
		
		/// <summary>
		/// Only the key registration passes true as the third flag, paired with
		/// PrimaryKeyAttribute.
		/// </summary>
		public static new EntityProperty PostSyncLogIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PostSyncLog, global::System.Guid>("PostSyncLogId", false, true, false, "", "", null, true, false, false));
		
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public new global::System.Guid PostSyncLogId
		{
			get
			{
				return (global::System.Guid)this.GetValue(PostSyncLogIdPropertyMetadata);
			}
			set
			{
				this.SetValue(PostSyncLogIdPropertyMetadata, value);
			}
		}

		public static new EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PostSyncLog, global::System.String>("Name", false, false, false, "", "", null, true, false, false));
		
		/// <summary>
		/// Name is capped at 100 here, not the 255 used in PosActivityLog.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(100)]
		public new global::System.String Name
		{
			get
			{
				return (global::System.String)this.GetValue(NamePropertyMetadata);
			}
			set
			{
				this.SetValue(NamePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Content has no MaxLengthAttribute, unlike Name.
		/// </summary>
		public static new EntityProperty ContentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PostSyncLog, global::System.String>("Content", false, false, false, "", "", null, true, false, false));
		
		public new global::System.String Content
		{
			get
			{
				return (global::System.String)this.GetValue(ContentPropertyMetadata);
			}
			set
			{
				this.SetValue(ContentPropertyMetadata, value);
			}
		}

		public static new EntityProperty ExecutedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PostSyncLog, global::System.DateTime>("ExecutedDate", false, false, false, "", "", null, true, false, false));
		
		/// <summary>
		/// ExecutedDate and SyncDate carry no DateTimeSerializationAttribute, so they lack the Utc
		/// marking that the date columns of PosActivityLog have.
		/// </summary>
		public new global::System.DateTime ExecutedDate
		{
			get
			{
				return (global::System.DateTime)this.GetValue(ExecutedDatePropertyMetadata);
			}
			set
			{
				this.SetValue(ExecutedDatePropertyMetadata, value);
			}
		}

		public static new EntityProperty SyncDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PostSyncLog, global::System.DateTime>("SyncDate", false, false, false, "", "", null, true, false, false));
		
		public new global::System.DateTime SyncDate
		{
			get
			{
				return (global::System.DateTime)this.GetValue(SyncDatePropertyMetadata);
			}
			set
			{
				this.SetValue(SyncDatePropertyMetadata, value);
			}
		}

		/// <summary>
		/// As in PosActivityLog, Properties is the only column here registered with true as the
		/// second flag.
		/// </summary>
		public static new EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PostSyncLog, global::System.String>("Properties", true, false, false, "", "", null, true, false, false));
		
		public new global::System.String Properties
		{
			get
			{
				return (global::System.String)this.GetValue(PropertiesPropertyMetadata);
			}
			set
			{
				this.SetValue(PropertiesPropertyMetadata, value);
			}
		}

		public static new EntityProperty TimeStampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PostSyncLog, global::System.Byte[]>("TimeStamp", false, false, false, "", "", null, true, false, false));
		
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
		public new global::System.Byte[] TimeStamp
		{
			get
			{
				return (global::System.Byte[])this.GetValue(TimeStampPropertyMetadata);
			}
			set
			{
				this.SetValue(TimeStampPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Static field initializers run first, so all seven properties are registered before
		/// _Initialize is called.
		/// </summary>
		static PostSyncLog()
		{

			_Initialize();

		}

		internal static new void _Initialize()
		{
			
			EntityRelations.Initialize();

		}
	}
}
