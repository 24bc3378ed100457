/*
 * Holds an outlet's location, code, pickup options, image, type tags, keywords, selected register
 * and whether it accepts online orders. Coordinates are kept as strings, and every list starts
 * null because the class has no constructor.
 */
using System.Collections.Generic;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class OutletPropertiesModel : ModelBase
    {
        /// <summary>
        /// Longitude
        /// </summary>
        public string Longitude { get; set; }
        /// <summary>
        /// Latitude
        /// </summary>
        public string Latitude { get; set; }
        public string OutletCode { get; set; }
        /// <summary>
        /// Outlet District
        /// </summary>
        public string District { get; set; }
        /// <summary>
        /// City Id
        /// </summary>
        public long? CityId { get; set; }
        /// <summary>
        /// Stored as plain integers; this model puts no range or order on them.
        /// </summary>
        public IList<int> PickupTimes { get; set; }

        public string ImageUrl { get; set; }
        public List<string> OutletTypes { get; set; }
        public string Keywords { get; set; }
        public string PickupPointDesc { get; set; }
        public string SelectedRegister { get; set; }

        public bool AllowOnlineOrdering { get; set; }
    }
}
