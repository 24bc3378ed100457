// Written for the build (h35vm): members of AppViewModel that its first-commit pieces use or declare but none holds.
// IPeripheralListener and IBluetoothListener (declared on the class, no members anywhere): written from the
// interfaces; the app view model keeps the last Bluetooth states it was told and raises PropertyChanged for them.
// CheckOrderResult: the answer of the CHECK_ORDER socket request (AppViewModel.Server, VoidOrderListViewModel).
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel
    {
        public class CheckOrderResult
        {
            public bool Result { get; set; }
        }

        public BluetoothState BluetoothConnectionState { get; private set; }

        public BluetoothState BluetoothAdapterState { get; private set; }

        public BondState BluetoothBondState { get; private set; }

        public void OnConnected(PeripheralDevice device)
        {
        }

        public void OnConnecting(PeripheralDevice device)
        {
        }

        public void OnDisconnected(PeripheralDevice device)
        {
        }

        public void OnMessageReceived(PeripheralDevice device, string message)
        {
        }

        public void OnConnectionStateChange(BluetoothState state)
        {
            BluetoothConnectionState = state;
            OnPropertyChanged("BluetoothConnectionState");
        }

        public void OnStateChange(BluetoothState state)
        {
            BluetoothAdapterState = state;
            OnPropertyChanged("BluetoothAdapterState");
        }

        public void OnBondStateChanged(BondState state)
        {
            BluetoothBondState = state;
            OnPropertyChanged("BluetoothBondState");
        }

        public void OnAclConnected(PeripheralDevice device)
        {
        }

        public void OnAclDisconnected(PeripheralDevice device)
        {
        }
    }
}
