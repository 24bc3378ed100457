/*
 * Holds extra per-customer data: an image, a hashed password and PIN, addresses, location data and
 * verification or block flags.
 */
using System;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class CustomerMetaFieldModel : ModelBase 
    {
        public string ImageUrl { get; set; }
        public string PasswordHash { get; set; }
        public string PinHash { get; set; }
        public bool AsDropshipper { get; set; }
        /// <summary>
        /// BillingAddress uses the Address type while Address uses AddressModel, so the two are not
        /// interchangeable.
        /// </summary>
        public Address BillingAddress { get; set; }
        public AddressModel Address { get; set; }
        public string BaseLocation { get; set; }
        public string CostCenter { get; set; }
        public String BaseLocationAllowance { get; set; }
        public bool IsVerified { get; set; }
        public bool IsBlocked { get; set; }
        public string Type { get; set; }
    }
}
