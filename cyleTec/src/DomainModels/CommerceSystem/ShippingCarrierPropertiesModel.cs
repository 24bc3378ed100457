/*
 * Configures a shipping carrier: credentials and endpoints, capability flags, insurance and margin
 * pricing, resi number ranges, pickup times and an operating schedule. Margins exist both
 * carrier-wide and per service through ServiceMargins. GetSchedule turns a missing or empty
 * schedule into a full week that is open all day.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;

#endregion

namespace cyleTec.DomainModels.CommerceSystem
{
    public class ShippingCarrierPropertiesModel : ModelBase
    {
        /// <summary>
        /// The constructor defaults scheduled pickup support and label requirement to true. The
        /// other bool flags start false.
        /// </summary>
        public ShippingCarrierPropertiesModel()
        {
            SupportSchedulePickup = true;
            RequiredLabel = true;
        }

        /// <summary>
        /// cyleTec apikey, provided by cyleTec
        /// 
        /// </summary>
        public string cyleTecApiKey { get; set; }

        /// <summary>
        /// Carrier's api key
        /// </summary>
        public string ApiKey { get; set; }

        /// <summary>
        /// Carrier's username, provided by carrier
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Carrier's Api endpoint
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Carrier's endpoint that used for retrieving available services list
        /// </summary>
        public string ServicesUrl { get; set; }

        public IList <string> SupportedStates { get; set; }

        /// <summary>
        /// Carrier's pickup person name
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Carrier's pickup person phone number
        /// </summary>
        public string AccountNumber { get; set; }

        public bool SupportMultiPackages { get; set; }

        public bool SupportCOD { get; set; }

        public TimeSpan PickupTimeBuffer { get; set; }

        public bool SupportSchedulePickup { get; set; }

        public bool RequiredLabel { get; set; }

        public bool SupportCancel { get; set; }

        public bool SupportInsurance { get; set; }

        /// <summary>
        /// The insurance fee has a nullable percentage part and a nullable fixed amount part.
        /// </summary>
        public decimal? InsurancePrecentageFee { get; set; }

        public decimal? InsuranceAmountFee { get; set; }

        public decimal MarginPercentage { get; set; }

        public decimal MarginAmount { get; set; }

        // service base margin
        public Dictionary<string, PriceMargin> ServiceMargins { get; set; }

        public bool IsReleased { get; set; }

        public bool RequirePickup { get; set; }

        /// <summary>
        /// The resi number bounds and last value are strings, not numbers.
        /// </summary>
        public string MinimalResiNumber { get; set; }

        public string MaximalResiNumber { get; set; }

        public string LastResiNumber { get; set; }

        public int? PickupMinTime { get; set; }

        public int? PickupMaxTime { get; set; }

        public bool SupportPickup { get; set; }

        public bool SupportShipping { get; set; }

        public OperationalSchedule OperationalSchedule { get; set; }

        /// <summary>
        /// Returns the configured schedule when it already has operating hours, even if some days
        /// are absent. Otherwise it builds days 0 to 6.
        /// </summary>
        public OperationalSchedule GetSchedule()
        {
            // When OperationalSchedule is null, a new schedule is returned but not stored back on
            // the property. When it is not null, the same instance is changed in place.
            var schedule = OperationalSchedule ?? new OperationalSchedule();
            // Handles both a null and an empty OperatingHours list.
            if (schedule.OperatingHours?.Any() != true)
            {
                schedule.OperatingHours = new List<OperatingHourModel>();
                // Days 0 to 6 inclusive give seven entries, each marked IsAllDay with status
                // "open".
                for (int i = 0; i <= 6; i++)
                {
                    var opHour = schedule.OperatingHours.FirstOrDefault(o => o.Day == i);
                    if (opHour == null)
                    {
                        opHour = new OperatingHourModel
                        {
                            Day = i,
                            IsAllDay = true,
                            Status = "open"
                        };
                        schedule.OperatingHours.Add(opHour);
                    }
                }



            }
            return schedule;
        }

        /// <summary>
        /// Holds a percentage and a fixed margin for one service in ServiceMargins.
        /// </summary>
        public class PriceMargin
        {
            public decimal MarginPercentage { get; set; }

            public decimal MarginAmount { get; set; }
        }
    }
}
