/*
 * Holds an account's identity document images and numbers, an acceptance date, and address and
 * location details as one property model on the ModelBase framework class. The model has no
 * behaviour of its own.
 */
#region

using System;
using Intersoft.AppFramework.Models;


#endregion

namespace cyleTec.DomainModels.CommerceSystem
{
    public class AccountPropertyModel: ModelBase
    {
        public string NPWPImageUrl { get; set; }

        public string KTPImageUrl { get; set; }

        public string NIN { get; set; }

        public string TIN { get; set; }

        public DateTime? OvoAcceptTncDate { get; set; }

        public string Country { get; set; }

        public string CountryCode { get; set; }

        public string State { get; set; }

        /// <summary>
        /// StateId and CityId are non-nullable ints, so an unset id reads as 0 next to the State
        /// and City name strings.
        /// </summary>
        public int StateId { get; set; }

        public string City { get; set; }

        public int CityId { get; set; }

        public string Zip { get; set; }

        public string Address { get; set; }

        public string Address2 { get; set; }

        /// <summary>
        /// Longitude and Latitude are stored as strings, so any numeric use has to parse them
        /// first.
        /// </summary>
        public string Longitude { get; set; }

        public string Latitude { get; set; }
    }
}
