/*
 * Declares the Guid-keyed EventLog repository on the non-local EditableEntityRepository base, with
 * ResourceName set to "EventLogs".
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
	public interface IEventLogRepository : Intersoft.AppFramework.ModelServices.IEditableEntityRepository<EventLog, Guid> { }
	public class EventLogRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<EventLog, Guid>, IEventLogRepository
	{
		public EventLogRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) : base(entityContainer)
		{
			ResourceName = "EventLogs";
		}
	}
}
