/*
 * Adds a single flag, EnableMultiTenancy, to the AppDataPropertiesModel base.
 */
namespace cyleTec.DomainModels.Models
{
    public class MultiTenancyModel : AppDataPropertiesModel
    {
        public bool EnableMultiTenancy { get; set; }
    }
}
