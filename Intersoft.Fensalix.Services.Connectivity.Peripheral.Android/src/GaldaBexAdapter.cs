/*
 * Builds label-printer jobs by collecting commands in a LabelCommand kept on the device's
 * connection, then sending them all in one byte write. StartBatch must run first, because it
 * creates the command object that the text, size, gap and reference methods add to and that
 * EndBatch sends. Before StartBatch, the connection's command is null. Each method does nothing
 * when the device's connection is not one of the two GaldaBex connection types.
 */
using System;
using Com.Printer.Command;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;
using Java.Util;
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class GaldaBexAdapter : PrinterAdapter
    {
        public GaldaBexAdapter()
        {
        }

        /// <inheritdoc/>
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            // Bluetooth devices get the Bluetooth connection, and every other connection type
            // falls through to USB.
            if (device.ConnectionType == ConnectionType.Bluetooth)
            {
                return new GaldaBexBluetoothConnection(device);
            }
            return new GaldaBexUsbConnection(device);
        }

        /// <inheritdoc/>
        public override bool IsPrinterLabel(PeripheralDevice device)
        {
            // Every device served by this adapter is reported as a label printer, without
            // inspecting the device.
            return true;
        }

        /// <inheritdoc/>
        public override void StartBatch(PeripheralDevice device)
        {
            // All commands are silently skipped when the connection is not a GaldaBex
            // connection.
            var connection = device.Connection as IGaldaBexConnection;
            if (connection != null)
            {
                // This replaces any earlier command object, so commands added before this call are
                // dropped.
                connection.Command = new LabelCommand();

				// The job opens with direction, tear and Cls commands, so any text or layout
				// commands added later come after them.
				connection.Command.AddDirection(LabelCommand.DIRECTION.Forward, LabelCommand.MIRROR.Normal);
                connection.Command.AddTear(EscCommand.ENABLE.On);
                connection.Command.AddCls();
            }
        }

        /// <inheritdoc/>
        public override void EndBatch(PeripheralDevice device)
        {
            var connection = device.Connection as IGaldaBexConnection;
            if (connection != null)
            {
                // Print and status-query commands are appended last, after whatever the caller
                // added since StartBatch.
                connection.Command.AddPrint(1, 1);
                connection.Command.AddQueryPrinterStatus(LabelCommand.RESPONSE_MODE.On);
                global::Android.Util.Base64.EncodeToString(GpUtils.ByteTo_byte(connection.Command.Command), global::Android.Util.Base64Flags.Default);
				try
				{
                    Vector vector = connection.Command.Command;
					byte[] temp = new byte[vector.Size()];
					for (int i = 0; i < vector.Size(); i++)
					{
						// Each vector element is parsed from its text form as a signed byte, so any
						// element outside -128 to 127 throws and nothing is written.
						temp[i] = unchecked((byte)Convert.ToSByte(vector.ElementAt(i).ToString()));
					}
					// The whole buffer goes out in this one write, and nothing reaches the printer
					// before EndBatch. For example, an element whose text is "-1" becomes byte 255
					// through the unchecked cast.
					connection.Write(temp);
				}
				catch (Exception ex)
				{
                    // Only the message is kept, so the original exception type and stack trace are
                    // not passed on.
                    throw new Exception(ex.Message);
				}
            }
        }

        /// <inheritdoc/>
        public override void PrintTextByPosition(PeripheralDevice device, string text, int x = 0, int y = 0)
        {
            var connection = device.Connection as IGaldaBexConnection;
            if (connection != null)
            {
                // Text always uses the same font, no rotation and scale 1 on both axes, so only
                // the position and the content vary.
                connection.Command.AddText(x, y, Com.Printer.Command.LabelCommand.FONTTYPE.SimplifiedChinese, Com.Printer.Command.LabelCommand.ROTATION.Rotation0, Com.Printer.Command.LabelCommand.FONTMUL.Mul1, Com.Printer.Command.LabelCommand.FONTMUL.Mul1,text);
            }
        }

        /// <inheritdoc/>
        public override void AddSize(PeripheralDevice device, int x, int y)
        {
            var connection = device.Connection as IGaldaBexConnection;
            if (connection != null)
            {
                // Like the other Add methods, this throws if StartBatch has not yet given the
                // connection a command object.
                connection.Command.AddSize(x, y);
            }
        }

        /// <inheritdoc/>
        public override void AddGap(PeripheralDevice device, int gap)
        {
            var connection = device.Connection as IGaldaBexConnection;
            if (connection != null)
            {
                connection.Command.AddGap(gap);
            }
        }

        /// <inheritdoc/>
        public override void AddReference(PeripheralDevice device, int x, int y)
        {
            var connection = device.Connection as IGaldaBexConnection;
            if (connection != null)
            {
                connection.Command.AddReference(x, y);
            }
        }
    }
}
