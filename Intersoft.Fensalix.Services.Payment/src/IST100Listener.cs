/*
 * Callback contract for ST100 reader events, extending IPeripheralListener with ten handlers: some
 * receive a raw string, others a string-keyed parameter dictionary, OnReceiveRequestGoOnline also
 * gets EMV data as a separate string, and OnReceiveSerialStatus gets a CardReaderState.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Payment
{
    public interface IST100Listener : IPeripheralListener
    {
        void OnReceiveAPDUResponse(String args0);
        void OnReceiveDeviceAddress(String args0);
        void OnReceiveMagSwipeResponse(IDictionary<string, string> parameters);
        void OnReceiveNameConnectedDevice(String args0);
        void OnReceivePinBlockResponse(IDictionary<string, string> parameters);
        void OnReceiveRequestGoOnline(IDictionary<string, string> parameters, string emvData);
        void OnReceiveResponseReader(IDictionary<string, string> parameters);
        void OnReceiveSelectAIDs(IDictionary<string, string> parameters);
        void OnReceiveSerialStatus(CardReaderState status);
        void OnReceiveStatusResponse(String args0);
    }
}
