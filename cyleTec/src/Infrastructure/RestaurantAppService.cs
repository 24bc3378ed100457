/*
 * Restaurant variant of the hospitality app service that differs only by tagging its commerce
 * settings with the "hospitality_pos" app kind.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;

namespace cyleTec.Infrastructure
{
    public class RestaurantAppService : HospitalityAppService
    {
        public RestaurantAppService(IApplicationContext context)
            : base(context)
        {
        }

        protected override CommerceAppSettings InitializeCommerceAppSettings()
        {
            var settings = base.InitializeCommerceAppSettings();
            // This is set after the base call, so it replaces any app kind the base chain
            // assigned.
            settings.AppKind = "hospitality_pos";
            return settings;
        }
    }
}
