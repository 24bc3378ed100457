/*
 * Groups a commerce peripheral, register and store into one model derived from ModelBase.
 */
namespace cyleTec.Models
{
    public class About : ModelBase
    {
        public cyleTec.DomainModels.Commerce.Peripheral Peripheral { get; set; }

        public cyleTec.DomainModels.Commerce.Register Register { get; set; }

        public cyleTec.DomainModels.Commerce.Store Store { get; set; }

    }
}
