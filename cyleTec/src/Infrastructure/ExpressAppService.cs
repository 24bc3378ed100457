/*
 * Builds the commerce settings for the express variant of the hospitality app service. It keeps
 * whatever the base class sets up and changes only AppKind, to "fb_express".
 */
namespace cyleTec.Infrastructure
{
    public class ExpressAppService : HospitalityAppService
    {
        public ExpressAppService(Intersoft.Fensalix.IApplicationContext context) : base(context) { }

        protected override CommerceAppSettings InitializeCommerceAppSettings()
        {
            var appSettings = base.InitializeCommerceAppSettings();
            appSettings.AppKind = "fb_express";
            return appSettings;
        }
    }
}
