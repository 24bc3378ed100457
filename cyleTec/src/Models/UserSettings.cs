using System;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.Models
{
    /// <summary>
    /// The signed-in user's own settings (CommerceAppSettings.UserSettings), edited in place by the
    /// user settings screen and saved through the user settings service: the language of the app.
    /// </summary>
    public class UserSettings : EntityBase
    {
        public static EntityProperty LanguagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSettings, Language>("Language", false));
        public Language Language
        {
            get { return (Language)GetValue(LanguagePropertyMetadata); }
            set { SetValue(LanguagePropertyMetadata, value); }
        }
    }
}
