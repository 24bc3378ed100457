/*
 * Per-item serial number data for a stock count: a flag for whether serials are required, and five
 * lists of SerialNumberOpnameData for expected, counted, wasted, final and final wasted serials.
 */
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Models
{
    public class StockOpnameItemPropertyModel
    {
        public bool RequireSerialNumber { get; set; }
        public List<SerialNumberOpnameData> ExpectedSerialNumbers { get; set; }
        public List<SerialNumberOpnameData> CountedSerialNumbers { get; set; }
        public List<SerialNumberOpnameData> WastedSerialNumbers { get; set; }
        public List<SerialNumberOpnameData> FinalSerialNumbers { get; set; }
        public List<SerialNumberOpnameData> FinalWastedSerialNumbers { get; set; }
    }
}
