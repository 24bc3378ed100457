/*
 * A time-of-day window. PropertiesModel counts a moment as inside it when it is at or after Start
 * and at or before End.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;


namespace cyleTec.DomainModels
{
    public class TimeRange
    {
        public TimeSpan Start { get; set; }
        public TimeSpan End { get; set; }
    }
}
