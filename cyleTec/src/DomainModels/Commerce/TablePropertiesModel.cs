/*
 * Placement and occupancy data for one table: integer position and size, alias, seat count,
 * occupier details and work order start.
 */
using System;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
	public class TablePropertiesModel : ModelBase
	{
        public string Type { get; set; }

		public int X { get; set; }

		public int Y { get; set; }

		public int Width { get; set; }

		public int Height { get; set; }

        public string Alias { get; set; }
        public int PaxNumber { get; set; }
        public string OccupierImage { get; set; }
        public string OccupierName { get; set; }
        public Guid OccupierId { get; set; }

        /// <summary>
        /// WorkOrderStartTime and the Guid fields are non-nullable, so unset values are
        /// DateTime.MinValue and Guid.Empty.
        /// </summary>
        public DateTime WorkOrderStartTime { get; set; }
        public Guid FulfillmentDetailId { get; set; }
    }
}
