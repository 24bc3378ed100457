/*
 * Defines the data shapes for refreshing and sending orders, and a cart view model that keeps cart
 * lines in step with synchronization results. Only when IsFnB() is true, the constructor
 * subscribes two handlers, one for PosSynchronizedEvent and one for SynchronizedEvent, and Dispose
 * removes them under the same check. Both handlers pass fetched entities to UpdateItemFromSynced.
 * That method matches each fetched OrderDetail to a line in OrderViewModel.Items by OrderDetailId,
 * attaches the fetched entity to the local repository's container when it has none, resets the
 * matched line's loaded fulfillment status and publishes a DataChangedEvent for it.
 */
using System;
using SynchronizationResult = Intersoft.Fensalix.Data.EntityModel.SynchronizationResult;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Services.Payment;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.ModelServices;
using cyleTec.Services;
using Microsoft.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public class RefreshOrderFromPosResponse
    {
        public List<RefreshOrderFromPosModel> Orders { get; set; }
        public List<OrderDTO> NewOrders { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class RefreshOrderFromPosModel
    {
        public Guid OrderId { get; set; }
        public string OrderStatus { get; set; }
        public string PaymentStatus { get; set; }
        public string OccupyingTableIds { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class RefreshOrderFromPosRequest
    {
        public List<Guid> OrderIds { get; set; }
        public DateTime? DateFilter { get; set; }

    }

    public class SendOrderModel
    {
        public Order Order { get; set; }
        public List<OrderDetail> OrderDetails { get; set; }
        public Customer Customer { get; set; }
    }

    public class UpdateOrderDetailFulfillmentStatusModel
    {
        public string OrderDetailId { get; set; }
        public string Fulfillment { get; set; }
    }

    public class SendOrderResponse
    {
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Event carrying a SynchronizationResult; CartViewModel subscribes OnDataSynchronized to it.
    /// </summary>
    public class PosSynchronizedEvent : DelegateEvent<SynchronizationResult>
    {
    }

    public class CartViewModel : CartViewModelBase
    {
        /// <summary>
        /// Resolved from the container on every access; nothing is cached.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }
        /// <summary>
        /// The subscriptions below are only made when IsFnB() is true, so Dispose repeats the same
        /// check to remove exactly these two handlers.
        /// </summary>
        public CartViewModel()
        {
            if (this.IsFnB())
            {
                EventAggregator.Default.Subscribe<PosSynchronizedEvent, SynchronizationResult>(OnDataSynchronized);
                EventAggregator.Default.Subscribe<SynchronizedEvent, ISynchronizationResult>(OnPooDataSynchronized);
            }
        }
        protected override void Dispose(bool isDisposing)
        {
            if (this.IsFnB())
            {
                EventAggregator.Default.Unsubscribe<PosSynchronizedEvent, SynchronizationResult>(OnDataSynchronized);
                EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnPooDataSynchronized);
            }
            base.Dispose(isDisposing);
        }
        /// <summary>
        /// On phone, after base navigation, the view model registers itself as the AppViewModel
        /// owner.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (this.IsPhone())
            {
                this.AppViewModel.SetOwner(this);
            }
        }

        /// <summary>
        /// Entries that are not OrderDetail, or that match no line in OrderViewModel.Items, are
        /// ignored. With items A and B in the cart and fetched details for B and C, only B is
        /// processed.
        /// </summary>
        public void UpdateItemFromSynced(List<object> fetchesItems)
        {
            // The as cast gives null if the registered implementation is not a
            // PooOrderDetailRepository; the attach step is then skipped, but the status reset and
            // event still run.
            PooOrderDetailRepository localOrderDetailRepository = Container.Current.Resolve<IPooOrderDetailRepository>() as PooOrderDetailRepository;
            foreach (var item in fetchesItems)
            {
                if (item is OrderDetail)
                {
                    OrderDetail fetchedOrderDetail = item as OrderDetail;

                    if (OrderViewModel.Items != null && OrderViewModel.Items.Count > 0)
                    {
                        // Only the first line with this OrderDetailId is updated if several share
                        // it.
                        OrderDetail localOrderDetail = OrderViewModel.Items.FirstOrDefault(o => o.OrderDetailId == fetchedOrderDetail.OrderDetailId);
                        if (localOrderDetail != null)
                        {
                            // Attaches only when the fetched entity belongs to no container and
                            // the repository has one, since a null fetched container that differs
                            // from the repository's means the repository's container is not null.
                            if (localOrderDetailRepository != null && localOrderDetailRepository.EntityContainer != fetchedOrderDetail.EntityContainer
                                 && fetchedOrderDetail.EntityContainer == null)
                            {
                                localOrderDetailRepository.EntityContainer.AttachEntity(fetchedOrderDetail);
                            }
                            // Copies the current FulfillmentStatus into
                            // FulfillmentStatusWhenLoaded, making it the line's loaded value.
                            localOrderDetail.FulfillmentStatusWhenLoaded = localOrderDetail.FulfillmentStatus;
                            EventAggregator.Default.Publish<DataChangedEvent<OrderDetail>, OrderDetail>(localOrderDetail);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handler for PosSynchronizedEvent; a null or empty FetchedEntities list does nothing.
        /// </summary>
        public void OnDataSynchronized(SynchronizationResult result)
        {
            if (result.FetchedEntities != null && result.FetchedEntities.Count > 0)
            {
                UpdateItemFromSynced(result.FetchedEntities);
            }
        }

        /// <summary>
        /// Same behaviour as OnDataSynchronized, for the SynchronizedEvent result type.
        /// </summary>
        protected void OnPooDataSynchronized(ISynchronizationResult result)
        {
            if (result.FetchedEntities != null && result.FetchedEntities.Count > 0)
            {
                UpdateItemFromSynced(result.FetchedEntities);
            }
        }
    }
}
