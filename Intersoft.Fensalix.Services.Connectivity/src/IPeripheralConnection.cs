/*
 * One transport link to a peripheral: async connect and disconnect, synchronous writes, with State
 * and LastConnectionError settable by any holder.
 */
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity
{
    public interface IPeripheralConnection
    {
        ConnectionState State { get; set; }
        Exception LastConnectionError { get; set; }
        Task<bool> ConnectAsync();
        Task<bool> DisconnectAsync();
        void Write(byte[] @out);
        void Write(string str);
        void Write(char chr, int repeatCount);
    }
}
