/*
 * Builds label-printer jobs as TSC command byte arrays queued on the device's connection, then
 * sends them in one pass. StartBatch creates the list, the layout and content methods append to
 * it, and EndBatch appends a print command, writes each entry in order and drops the list. Builder
 * calls must follow StartBatch, because the list is null before it and after EndBatch.
 */
using Net.Cyredex.Utils;
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class ValmeViaAdapter: PrinterAdapter
    {
        public ValmeViaAdapter()
        {
        }
        /// <summary>
        /// Static, so it is shared by every adapter instance and device; ChangeFont sets it and
        /// PrintTextByPosition reads it.
        /// </summary>
        public static int FontSize { get; set; }
        /// <summary>
        /// Any connection type other than Bluetooth falls through to USB; both connection kinds
        /// expose the Commands list.
        /// </summary>
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            if (device.ConnectionType == ConnectionType.Bluetooth)
                return new ValmeViaBluetoothConnection(device);
            else
                return new ValmeViaUsbConnection(device);
        }
        /// <summary>
        /// Reports a label printer for any device without inspecting it.
        /// </summary>
        public override bool IsPrinterLabel(PeripheralDevice device)
        {
            return true;
        }
        /// <summary>
        /// Replacing the list discards any commands queued earlier but never sent.
        /// </summary>
        public override void StartBatch(PeripheralDevice device)
        {
            // Connections that do not implement IValmeViaConnection are skipped silently here and
            // in the other builder methods.
            if (device.Connection is IValmeViaConnection connection)
                connection.Commands = new List<byte[]>();
        }
        public override void DetectGap(PeripheralDevice device)
        {
            if (device.Connection is IValmeViaConnection connection)
                connection.Commands.Add(DataForSendToPrinterTSC.GapDetect());
        }
        public override void DetectGap(PeripheralDevice device, int x, int y)
        {
            if (device.Connection is IValmeViaConnection connection)
                connection.Commands.Add(DataForSendToPrinterTSC.GapDetect(x, y));
        }
        public override void EndBatch(PeripheralDevice device)
        {
            if (device.Connection is IValmeViaConnection connection)
            {
                connection.Commands.Add(DataForSendToPrinterTSC.Print(1));
                // A failing Write is rethrown as a plain Exception carrying only the message, and
                // the reset below is then skipped, so the list stays in place.
                try
                {
                    for (int i = 0; i < connection.Commands.Count; i++)
                        Write(device, connection.Commands[i]);
                }
                catch(Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                // After this, another StartBatch is needed before the next job.
                connection.Commands = null;
            }
        }
        /// <summary>
        /// The device argument is ignored, so the byte becomes the text size for later text on
        /// every device.
        /// </summary>
        public override void ChangeFont(PeripheralDevice device,byte font)
        {
            FontSize = font;
        }
        public override void PrintTextByPosition(PeripheralDevice device, string text, int x = 0, int y = 0)
        {
            if (device.Connection is IValmeViaConnection connection)
            {
                // Zero, the static default before any ChangeFont, becomes 2 and stays 2 for later
                // calls.
                if (FontSize == 0)
                {
                    FontSize = 2;
                }
                connection.Commands.Add(DataForSendToPrinterTSC.Text(x, y, FontSize.ToString(), 0, 1, 1, text));
            }
        }
        public override void AddSize(PeripheralDevice device, int x, int y)
        {         
            if (device.Connection is IValmeViaConnection connection)
                connection.Commands.Add(DataForSendToPrinterTSC.SizeBymm(x, y));       
        }
        /// <summary>
        /// Passes 0 as the second gap argument; both overloads queue Cls right after the gap.
        /// </summary>
        public override void AddGap(PeripheralDevice device, int gap)
        {
            if (device.Connection is IValmeViaConnection connection)
            {
                connection.Commands.Add(DataForSendToPrinterTSC.GapBymm(gap,0));
                connection.Commands.Add(DataForSendToPrinterTSC.Cls());
            }
        }
        public override void AddGap(PeripheralDevice device, int m, int n)
        {
            if (device.Connection is IValmeViaConnection connection)
            {         
                connection.Commands.Add(DataForSendToPrinterTSC.GapBymm(m, n));        
                connection.Commands.Add(DataForSendToPrinterTSC.Cls());
            }
        }
        public override void PrintLineByPosition(PeripheralDevice device, int x, int y, int width, int height)
        {
            if (device.Connection is IValmeViaConnection connection)
                connection.Commands.Add(DataForSendToPrinterTSC.Bar(x, y, width, height));
        }
        /// <summary>
        /// Only the position, code type, height and content vary; the other barcode arguments are
        /// fixed.
        /// </summary>
        public override void PrintBarcodeByPosition(PeripheralDevice device, int x, int y, string codeType, int height, string content)
        {
            if (device.Connection is IValmeViaConnection connection)
                connection.Commands.Add(DataForSendToPrinterTSC.BarCode(x, y, codeType, height, 1, 0, 2, 2, content));
        }
    }
}
