/*
 * Maps a short code to a target URL as an entity, each value stored in the EntityBase store under
 * its registered EntityProperty key. It uses the same static-constructor hook, which calls
 * EntityRelations.Initialize after all registrations have run.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;


namespace cyleTec.DomainModels.CommerceSystem
{
    public class ShortUrl : EntityBase
    {
        static ShortUrl()
        {
            _Initialize();
        }

        public static EntityProperty ShortUrlIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShortUrl, System.Guid>("ShortUrlId", false, true));
        [PrimaryKey]
        public System.Guid ShortUrlId
        {
            get { return (System.Guid)((object)GetValue(ShortUrlIdPropertyMetadata)); }
            set { SetValue(ShortUrlIdPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Code is limited by attribute to 255 characters while Url has no limit. No uniqueness of
        /// Code is declared here, so a lookup by Code cannot rely on this class alone for a single
        /// match.
        /// </summary>
        public static EntityProperty CodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShortUrl, System.String>("Code"));
        [MaxLength(255)]
        public System.String Code
        {
            get { return (System.String)((object)GetValue(CodePropertyMetadata)); }
            set { SetValue(CodePropertyMetadata, (object)value); }
        }

        public static EntityProperty UrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShortUrl, System.String>("Url"));
        public System.String Url
        {
            get { return (System.String)((object)GetValue(UrlPropertyMetadata)); }
            set { SetValue(UrlPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// CreatedDate is nullable, so the cast yields a null DateTime? rather than throwing when
        /// nothing is stored; nothing in this class fills it.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShortUrl, System.Nullable<System.DateTime>>("CreatedDate", true));
        public System.Nullable<System.DateTime> CreatedDate
        {
            get { return (System.Nullable<System.DateTime>)((object)GetValue(CreatedDatePropertyMetadata)); }
            set { SetValue(CreatedDatePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Runs from the static constructor after the four registrations above and forwards to the
        /// shared EntityRelations.Initialize.
        /// </summary>
        internal static void _Initialize()
        {
            cyleTec.DomainModels.CommerceSystem.EntityRelations.Initialize();
        }
    }
}
