/*
 * A model that stores two message templates, one for mobile and one for SMS.
 */
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;

namespace cyleTec.DomainModels.Commerce
{
    public class TemplatePropertiesModel : ModelBase
    {
        #region Public Properties

        public string MobileMessage { get; set; }
        public string SMSTemplate { get; set; }

        #endregion
    }
}
