/*
 * Declares a connection that holds a label command and writes raw bytes.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
	public interface IGaldaBexConnection
	{
		Com.Printer.Command.LabelCommand Command { get; set; }
		void Write(byte[] @out);
	}
}
