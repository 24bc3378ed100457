/*
 * Layers hospitality settings over RetailAppService by taking the retail commerce settings and
 * changing only AppKind to "hospitality_pos".
 */
using Intersoft.Fensalix;

namespace cyleTec.Infrastructure
{
    public class HospitalityAppService : RetailAppService
    {
        public HospitalityAppService(IApplicationContext context)
            : base(context)
        {
        }

        protected override CommerceAppSettings InitializeCommerceAppSettings()
        {
            var result = base.InitializeCommerceAppSettings();
            result.AppKind = "hospitality_pos";
            return result;
        }
    }
}
