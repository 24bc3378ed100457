/*
 * Describes a printer model: whether it supports auto-cut and a cash drawer, its paper width, its
 * interface type, and the default name used to recognize the device.
 */
using cyleTec.Core;
using cyleTec.Core.ViewModels;
using cyleTec.Models;

namespace cyleTec
{
    public class PrinterDefinition : ModelBase
    {
        public bool SupportAutoCut { get; set; }

        public PaperSizeModel PaperWidth { get; set; }

        public string InterfaceType { get; set; }

        public bool SupportCashDrawer { get; set; }

        public string DefaultName { get; set; }
    }
}
