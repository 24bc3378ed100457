/*
 * Reuses the general setting view model unchanged, except that its form layout comes from the
 * cloud kitchen metadata type.
 */
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using System;

namespace cyleTec.ViewModels
{
    public class CloudKitchenGeneralSettingViewModel : GeneralSettingViewModel
    {
        public override Type FormMetadataType
        {
            get
            {
                return typeof(CloudKitchenGeneralSettingFormMetadata);
            }
        }
    }
}
