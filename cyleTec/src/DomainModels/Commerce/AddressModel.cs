/*
 * Holds one address with the contact's name, company and phone, as a ModelBase model with only
 * settable string properties and no checks.
 */
using System;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class AddressModel : ModelBase
    {
        public String Title { get; set; }
        public string FirstName { get; set; }
		public String LastName { get; set; }
        public String Company { get; set; }
		public string Phone { get; set; }
        public String CreatedBy { get; set; }
		
		public String Country { get; set; }

        public string CountryCode { get; set; }
        public string State { get; set; }
        public string City { get; set; }
		public String District { get; set; }
		public String Address1 { get; set; }
        public String Address2 { get; set; }
        public String Zip { get; set; }

        /// <summary>
        /// Coordinates are strings, not numbers, so callers must parse them, and no range is
        /// checked.
        /// </summary>
        public String Longitude { get; set; }
        public String Latitude { get; set; }
    }
}
