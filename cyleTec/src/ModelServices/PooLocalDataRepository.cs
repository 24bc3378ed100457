/*
 * Points a LocalDataRepository at its own SQLite file, cyleTecPoo.db3 by default, and flags each
 * connection it opens for local synchronization. Before a synchronization request reaches that
 * connection, its draft orders are compared with the Order entities held in the
 * PooOrderRepository's entity container. A draft whose OrderId matches a container order already
 * marked completed is switched to completed in the request.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using Intersoft.Fensalix.ModelSynchronization;
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace cyleTec.ModelServices
{
    public class PooLocalDataRepository : LocalDataRepository
    {
        public PooLocalDataRepository()
        {
            PooDatabaseName = "cyleTecPoo.db3";
        }

        /// <summary>
        /// OpenConnection reads this on each call, so changing it affects only connections opened
        /// afterwards.
        /// </summary>
        public string PooDatabaseName { get; set; }

        protected override ISQLiteAsyncConnection OpenConnection()
        {
            ISQLiteAsyncConnection result = SQLiteService.OpenConnection(PooDatabaseName);
            result.Connection.IsLocalSynchronization = true;
            return result;
        }

        public Task<SynchronizationResult> SynchronizeChangesAsync(SynchronizationRequest synchronizationRequest)
        {

            if (synchronizationRequest.Entities != null)
            {
                // The comparison is exact and case-sensitive, so an order with status "Draft" or
                // "held" is not considered.
                List<Order> orders = synchronizationRequest.Entities.OfType<Order>().Where(o => o.Status == "draft").ToList(); // Only held orders are considered
                if (orders != null && orders.Count > 0)
                {
                    Dictionary<string, IEntity> onlineOrderEntities = null;
                    // The as cast gives null when the resolved repository is another
                    // implementation; onlineOrderEntities then stays null and no status is
                    // changed.
                    PooOrderRepository pooOrderRepository = Container.Current.Resolve<IPooOrderRepository>() as PooOrderRepository;
                    if (pooOrderRepository != null && pooOrderRepository.EntityContainer != null && pooOrderRepository.EntityContainer.Entities.ContainsKey(typeof(Order)))
                    {
                        onlineOrderEntities = pooOrderRepository.EntityContainer.Entities[typeof(Order)];
                    }
                    foreach (Order pooOrder in orders)
                    {
                        if (onlineOrderEntities != null)
                        {
                            // Example: a draft with OrderId X becomes completed when the container
                            // holds an Order with OrderId X and status "completed"; a match in any
                            // other status, or no match, leaves it as draft.
                            Order onlineDraftOrder = onlineOrderEntities.Values.OfType<Order>().FirstOrDefault(o => o.OrderId == pooOrder.OrderId);
                            if (onlineDraftOrder != null && onlineDraftOrder.Status == "completed")
                                pooOrder.Status = "completed";
                        }
                    }
                }
            }
            // The request is passed on with any status changes already applied, and its entity
            // list is not filtered.
            return OpenConnection().SynchronizeChangesAsync(synchronizationRequest);
        }
    }

}
