/*
 * Keeps a fixed list of two printer definitions and matches device names against them. Both
 * definitions are narrow-paper Bluetooth models; they differ in default name and in cash-drawer
 * support.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyleTec.Core;
using cyleTec.Core.ViewModels;
using cyleTec.Models;

namespace cyleTec
{
    public class PrinterManager :ModelBase
    {
        public List<PrinterDefinition> PrinterDefinitions { get; set; }

        public PrinterManager()
        {
            var postek = new PrinterDefinition()
            {
                SupportAutoCut = false,
                SupportCashDrawer = false,
                PaperWidth = PaperSizeModel.Narrow,
                InterfaceType = "bluetooth",
                DefaultName = "RPP200"
            };
            var rongta = new PrinterDefinition()
            {
                SupportAutoCut = false,
                SupportCashDrawer = true,
                PaperWidth = PaperSizeModel.Narrow,
                InterfaceType = "bluetooth",
                DefaultName = "RP58"
            };

            PrinterDefinitions = new List<PrinterDefinition>();
            PrinterDefinitions.Add(postek);
            PrinterDefinitions.Add(rongta);

        }

        /// <summary>
        /// Case-insensitive substring match: a device name made of "Shop-", then a definition's
        /// DefaultName, then "-01" matches that definition. The first definition in list order
        /// wins, and a null or unmatched name gives null.
        /// </summary>
        public PrinterDefinition GetPrinterDefinition(string name)
        {
            if (name == null)
                return null;

            return PrinterDefinitions.FirstOrDefault(o => name.ToLowerInvariant().Contains(o.DefaultName.ToLowerInvariant()));
            
        }
    }
}
