/*
 * Holds the address, contact details, coordinates and pickup times of the place a store ships
 * from. CityId is a non-nullable long, so an unset city reads as 0. Coordinates are strings, and
 * PickupTimes stays null until assigned.
 */
using System.Collections.Generic;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class ShippingOrigin : ModelBase
    {
        public string CountryName { get; set; }
        public string CountryCode { get; set; }
        public string State { get; set; }
        public string City { get; set; }
        public long CityId { get; set; }
        public string Zip { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string District { get; set; }
        public string FullName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public IList<int> PickupTimes { get; set; }
        public string Latitude { get; set; }
        public string Longitude{ get; set; }
    }
}
