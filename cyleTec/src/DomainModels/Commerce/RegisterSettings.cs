/*
 * Holds register settings, such as the activation code, register and sales type and PIN retry
 * count, and separately the last login data and app version.
 */
using System;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class RegisterSettingsModel : ModelBase
    {
        public RegisterSettingsModel()
        {
            // New instances default to register type "pos"; any later assignment replaces it.
            this.RegisterType= "pos";
        }

        public String ActivationCode { get; set; }

        public string RegisterType { get; set; }

        public string SalesType { get; set; }

        public int NumberOfPinRetry { get; set; }

        public DateTime? MairestoLastGenerateTime { get; set; }

        public bool? UseCustomTemplate { get; set; }
        public Guid? ReceiptTemplateId { get; set; }
    }

    public class RegisterPropertiesModel : ModelBase
    {
        public DateTime? LastLoginDate { get; set; }
        public string LastLoginUser { get; set; }
        public string AppsVersion { get; set; }

    }
}
