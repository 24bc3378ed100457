/*
 * Describes a stored image advert as an entity with a Guid primary key and the raw image bytes.
 * Each property reads and writes through GetValue and SetValue against a static EntityProperty
 * that is registered once for the type.
 */
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.Models
{
    public class ImageAds :EntityBase 
    {
        [PrimaryKey]
        public Guid ImageAdsId
        {
            get { return (Guid)GetValue(ImageAdsIdPropertyMetadata); }
            set { SetValue(ImageAdsIdPropertyMetadata, value); }
        }

        public byte[] Source
        {
            get { return (byte[])GetValue(SourcePropertyMetadata); }
            set { SetValue(SourcePropertyMetadata, value); }
        }

        public ImageAds() { }

        /// <summary>
        /// Registered with two extra arguments that the Source registration leaves out, and the
        /// matching property also carries the PrimaryKey attribute.
        /// </summary>
        public static EntityProperty ImageAdsIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ImageAds, Guid>("ImageAdsId", false, true));
        public static EntityProperty SourcePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ImageAds, byte[]>("Source"));

    }
}
