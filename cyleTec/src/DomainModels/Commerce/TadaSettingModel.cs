/*
 * Tada switches on top of AppDataPropertiesModel: top-up and e-gift toggles, a top-up mode string,
 * forced input, and a flag about use with discounts.
 */
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class TadaSettingModel : AppDataPropertiesModel
    {
        public bool EnableTopUpPoint { get; set; }

        public bool EnableRedeemEGift { get; set; }

        public string TopUpPointMode { get; set; }

        public bool ForceInputTada { get; set; }

        public bool DisableUseWithDiscount { get; set; }
    }
}
