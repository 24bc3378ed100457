/*
 * Defines a data entity holding a queue setting: a Guid key, a queue time and an order queue
 * number. Each value lives behind a statically registered property metadata object. The CLR
 * properties only read and write through GetValue and SetValue on the entity base.
 */
namespace cyleTec.Models
{
    public class PosQueueSetting : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
		/// <summary>
		/// Registered in a static field initializer, so the metadata exists before any instance
		/// reads or writes this property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty QueueSettingIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PosQueueSetting, System.Guid>("QueueSettingId", false, true, false, string.Empty, string.Empty, null, true, false, false));

		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public System.Guid QueueSettingId
		{
			get
			{
				// The object returned by GetValue is unboxed directly to Guid, so a stored value
				// of any other type makes the getter throw.
				return ((System.Guid)(this.GetValue(PosQueueSetting.QueueSettingIdPropertyMetadata)));
			}
			set
			{
				// Writes go only through SetValue with the shared metadata object, so whatever the
				// entity base does on a change applies here too.
				this.SetValue(PosQueueSetting.QueueSettingIdPropertyMetadata, value);
			}
		}

		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty QueueTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PosQueueSetting, System.DateTime>("QueueTime", false, false, false, string.Empty, string.Empty, null, true, false, false));

		public System.DateTime QueueTime
		{
			get
			{
				return ((System.DateTime)(this.GetValue(PosQueueSetting.QueueTimePropertyMetadata)));
			}
			set
			{
				this.SetValue(PosQueueSetting.QueueTimePropertyMetadata, value);
			}
		}

		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderQueueNumberPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PosQueueSetting, int>("OrderQueueNumber", false, false, false, string.Empty, string.Empty, null, true, false, false));

		public int OrderQueueNumber
		{
			get
			{
				// Unboxed straight to int like the key, so a stored value of another numeric type
				// would throw instead of converting.
				return ((int)(this.GetValue(PosQueueSetting.OrderQueueNumberPropertyMetadata)));
			}
			set
			{
				this.SetValue(PosQueueSetting.OrderQueueNumberPropertyMetadata, value);
			}
		}
    }
}
