/*
 * Declares the Guid-keyed ActivityLog repository on the non-local EditableEntityRepository base,
 * whose constructor passes the entity container on and sets ResourceName to "ActivityLogs".
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
	public interface IActivityLogRepository : Intersoft.AppFramework.ModelServices.IEditableEntityRepository<ActivityLog, Guid> { }
	public class ActivityLogRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<ActivityLog, Guid>, IActivityLogRepository
	{
		public ActivityLogRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) : base(entityContainer)
		{
			ResourceName = "ActivityLogs";
		}
	}
}
