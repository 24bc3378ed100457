/*
 * Settings for one peripheral, mostly a printer. They cover how to reach it (hardware address,
 * port, Uuid), its paper size and printer type, label height, width, gap and reference point,
 * print-style flags, and the product and order types linked to it.
 */
using System.Collections.Generic;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;



namespace cyleTec.DomainModels
{
    public class PeripheralProperties : ModelBase
    {
        public string HardwareAddress { get; set; }
		public string PaperSize { get; set; }
		public int Port { get; set; }
		public string PrinterType { get; set; }
		public string Uuid { get; set; }
		public List<ProductType> PrinterProductTypes { get; set; }
		/// <summary>
		/// Order types are held as PrinterOrderTypeDisplay name and value pairs.
		/// </summary>
		public List<PrinterOrderTypeDisplay> PrinterOrderTypes { get; set; }
        public bool PrintEachItemSeparately { get; set; }
        public bool UseLargerFont { get; set; }
        public bool BatchPrinting { get; set; }
        public bool PrintEnterInLargerFont { get; set; }
        public bool DisableDelay { get; set; }
        public int LabelHeight { get; set; }
        public int LabelWidth { get; set; }
        public int LabelGap { get; set; }
        public int LabelReferenceX { get; set; }
        public int LabelReferenceY { get; set; }
        public string ProductName { get; set; }
        public bool UseAsSharedPrinter { get; set; }
        public bool EnableLabelDelay { get; set; }
		/// <summary>
		/// Nullable, so an unset value stays distinct from false.
		/// </summary>
		public bool? IsPosV2 { get; set; }
    }
}
