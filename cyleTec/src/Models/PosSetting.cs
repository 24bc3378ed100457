/*
 * Defines a data entity for a named setting: a Guid key, a Name and a Setting string. Each
 * property is backed by a static metadata object registered with EntityMetadata and accessed
 * through GetValue and SetValue.
 */
namespace cyleTec.Models
{
    public class PosSetting : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
		/// <summary>
		/// Registered when the type initializes; the key property is the one marked with
		/// PrimaryKeyAttribute just below.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PosSettingIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PosSetting, System.Guid>("PosSettingId", false, true, false, string.Empty, string.Empty, null, true, false, false));

		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public System.Guid PosSettingId
		{
			get
			{
				return ((System.Guid)(this.GetValue(PosSetting.PosSettingIdPropertyMetadata)));
			}
			set
			{
				this.SetValue(PosSetting.PosSettingIdPropertyMetadata, value);
			}
		}

		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty NamePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PosSetting, string>("Name", false, false, false, string.Empty, string.Empty, null, true, false, false));

		public string Name
		{
			get
			{
				// A string is a reference cast, not an unboxing, so a null stored value comes back
				// as null instead of throwing.
				return ((string)(this.GetValue(PosSetting.NamePropertyMetadata)));
			}
			set
			{
				this.SetValue(PosSetting.NamePropertyMetadata, value);
			}
		}

		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SettingPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<PosSetting, string>("Setting", false, false, false, string.Empty, string.Empty, null, true, false, false));

		public string Setting
		{
			get
			{
				// Read the same way as Name, so a missing value also returns null rather than an
				// empty string.
				return ((string)(this.GetValue(PosSetting.SettingPropertyMetadata)));
			}
			set
			{
				this.SetValue(PosSetting.SettingPropertyMetadata, value);
			}
		}
    }
}
