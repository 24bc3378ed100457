/*
 * Plain data carriers. WorkOrder describes one work-order entry tied to order and fulfillment ids,
 * and WorkOrderResult wraps a list of them with a success flag and an error message. The empty
 * constructors leave Result null until it is assigned.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class WorkOrder
    {
        public Guid OrderId { get; set; }
        public Guid OrderDetailId { get; set; }
        public Guid FulfillmentId { get; set; }
        public Guid FulfillmentDetailId { get; set; }
        public string OrderReference { get; set; }
        public  string WorkOrderNumber { get; set; }
        /// <summary>
        /// Nullable, so a missing quantity stays distinct from 0.
        /// </summary>
        public double? Quantity { get; set; }
        public string Properties { get; set; }
        public int QueueNumber { get; set; }
        public int Duration { get; set; }
        public int ExtendDuration { get; set; }
        public DateTime? ClosedDate { get; set; }
        public string ProductName { get; set; }

        public WorkOrder()
        {
            
        }

    }

    public class WorkOrderResult
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
        public List<WorkOrder> Result { get; set; }
        
        public WorkOrderResult()
        {

        }
    }
}
