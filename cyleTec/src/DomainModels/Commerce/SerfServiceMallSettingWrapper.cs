/*
 * Combines outlet-level and store-level self-service mall settings. Each derived property reads
 * the outlet value first, then the store value, then a fixed default, and either setting may be
 * null.
 */
using System;
using cyleTec.DomainModels.Models;


namespace cyleTec.DomainModels.Commerce
{
    public class SerfServiceMallSettingWrapper
    {
        public SSKMallAppDataModel SSKMallAppDataModel { get; set; }
        public SelfServiceMallOutletSetting OutletSetting { get; set; }
        public SelfServiceMallSetting StoreSetting { get; set; }

        /// <summary>
        /// When neither level has a value the result is null; an outlet with HomeMediaGalleryId
        /// unset falls back to the store's value.
        /// </summary>
        public Guid? HomeMediaGalleryId { get { return OutletSetting != null && OutletSetting.HomeMediaGalleryId.HasValue ? OutletSetting.HomeMediaGalleryId.Value : StoreSetting != null && StoreSetting.HomeMediaGalleryId.HasValue ? StoreSetting.HomeMediaGalleryId.Value : (Guid?)null; } }

        /// <summary>
        /// An explicit false on the outlet wins over true on the store, because HasValue decides
        /// and not the value itself. With neither level set, the result is false.
        /// </summary>
        public bool HeaderVisible { get { return OutletSetting != null && OutletSetting.HeaderVisible.HasValue ? OutletSetting.HeaderVisible.Value : StoreSetting != null && StoreSetting.HeaderVisible.HasValue ? StoreSetting.HeaderVisible.Value : false; } }

        /// <summary>
        /// Empty strings count as unset, so an outlet AccentColor of "" falls through to the
        /// store's value. The final default is an empty string, and Theme works the same way.
        /// </summary>
        public string AccentColor { get { return OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.AccentColor) ? OutletSetting.AccentColor : StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.AccentColor) ? StoreSetting.AccentColor : ""; } }

        public string Theme { get { return OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.Theme) ? OutletSetting.Theme : StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.Theme) ? StoreSetting.Theme : "";}}
    }
}
