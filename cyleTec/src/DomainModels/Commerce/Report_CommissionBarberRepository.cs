/*
 * Gives edit access to Report_CommissionBarber entities through the single-type-argument editable
 * repository; unlike most siblings, the resource name is singular and matches the type name.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class Report_CommissionBarberRepository : EditableEntityRepository<Report_CommissionBarber>, IReport_CommissionBarberRepository
    {
        public Report_CommissionBarberRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "Report_CommissionBarber";
        }
    }

}
