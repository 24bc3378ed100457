/*
 * Describes a video advert as an entity holding a Guid primary key and a path string. Each value
 * is stored through GetValue and SetValue against a static EntityProperty that is registered once
 * for the type.
 */
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.Models
{
    public class VideoAds :EntityBase 
    {
        public string Path
        {
            get { return (string)GetValue(PathPropertyMetadata); }
            set { SetValue(PathPropertyMetadata, value); }
        }

        [PrimaryKey]
        public Guid VideoAdsId
        {
            get { return (Guid)GetValue(VideoAdsIdPropertyMetadata); }
            set { SetValue(VideoAdsIdPropertyMetadata, value); }
        }

        public VideoAds() { }

        public static EntityProperty PathPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<VideoAds, string>("Path"));
        /// <summary>
        /// Registered with the same two extra arguments as the ImageAds key, which the Path
        /// registration leaves out.
        /// </summary>
        public static EntityProperty VideoAdsIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<VideoAds, Guid>("VideoAdsId", false, true));

    }
}
