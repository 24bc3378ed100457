/*
 * Wraps a list of country codes for a shipping carrier.
 */
using System.Collections.Generic;


namespace cyleTec.DomainModels.CommerceSystem
{
    public class ShippingCarrierCountryModel
    {
        public string CountryCode { get; set; }
    }

    public class ShippingCarrierCountriesModel
    {
        /// <summary>
        /// Countries starts as an empty list, so callers can add to it without a null check unless
        /// the setter replaces it.
        /// </summary>
        public ShippingCarrierCountriesModel()
        {
            Countries = new List <ShippingCarrierCountryModel>();
        }

        public IList<ShippingCarrierCountryModel> Countries { get; set; }
    }
}
