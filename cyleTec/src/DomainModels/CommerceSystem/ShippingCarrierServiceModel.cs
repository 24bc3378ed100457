/*
 * Describes carrier services with a name, code, type and optional estimated delivery days. A
 * wrapper model holds a list of them that starts empty.
 */
using Intersoft.Fensalix.Data.EntityModel;
using System;
using System.Collections.Generic;


namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// This is an EntityBase, while the wrapper below is a ModelBase.
    /// </summary>
    public class ShippingCarrierServiceModel : EntityBase
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public int? EstMinDays { get; set; }

        /// <summary>
        /// Both day estimates are nullable, so either bound may be missing.
        /// </summary>
        public int? EstMaxDays { get; set; }

        public string Type { get; set; }
    }

    public class ShippingCarrierServicesModel : Intersoft.AppFramework.Models.ModelBase
    {
        public ShippingCarrierServicesModel()
        {
            Services = new List <ShippingCarrierServiceModel>();
        }

        public List <ShippingCarrierServiceModel> Services { get; set; }
    }
}
