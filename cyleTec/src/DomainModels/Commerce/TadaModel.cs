/*
 * Holds one bill for an outlet: the phone, bill number, amount, reward, customer name, a status
 * string and item lines of SKU, name, quantity and price.
 */
using System;
using System.Collections.Generic;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class TadaModel : ModelBase
    {         
        public string Id { get; set; }
        public string PhoneNo { get; set; }
        public string BillNo { get; set; }
        public decimal Amount { get; set; }
        public decimal Reward { get; set; }
        public Guid OutletId { get; set; }
        public bool IsReplaceNo { get; set; }
        public string CustomerName { get; set; }
        public string status { get; set; }        
        /// <summary>
        /// Details is not created by the class, so it is null until assigned.
        /// </summary>
        public List<ItemDetailTada> Details { get; set; }
    }

    public class ItemDetailTada 
    {
        public string SKU { get; set; }
        public string Name { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
    }      
}
