using System;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Http;
using Intersoft.Fensalix.Localization;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Commands;
using cyleTec.Controls;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Models;
using CTX = cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels {
    public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener {
#if false // repeat: another version of the NFC reader (ActivateNfcReader, ReInitNfcReader: a PeripheralDeviceManager/PeripheralListener stack by device id that no file holds); the one in AppViewModel.cs on INfcCardReaderService is built, and nothing calls ReInitNfcReader
        public async Task<bool> ActivateNfcReader() {
            if (this.CurrentNfcPeripheral != null) {
                bool com_connected = false;
                    await Services.PeripheralDeviceManager.ReleaseDeviceAsync(CurrentNfcPeripheral.DeviceId);
                    await Task.Delay(1200);
                    bool success = await Services.PeripheralDeviceManager.InitAsync(CurrentNfcPeripheral.DeviceId,
                    CurrentNfcPeripheral.InterfaceType,
                    CurrentNfcPeripheral.Platform,
                    CurrentNfcPeripheral.PortNo,
                    CurrentNfcPeripheral.Baudrate,
                    CurrentNfcPeripheral.SerialInterface,
                    CurrentNfcPeripheral.Vendor,
                    CurrentNfcPeripheral.BluetoothAddress);
                    System.Diagnostics.Debug.WriteLine("activate nfc "+ success);
                    foreach (CTX.PeripheralSetting setting in this.CurrentNfcPeripheral.Settings) {
                    System.Diagnostics.Debug.WriteLine("Setting " + setting.SettingCode + " " + setting.SettingValue);
                    }
                    var typeSetting = this.CurrentNfcPeripheral.Settings.Where(o => o.SettingCode == "peripheral_type").FirstOrDefault();
                    if (typeSetting!=null){
                    this.Platform = typeSetting.SettingValue;
                    } else {
                    this.Platform = "";
                    }
                    com_connected = success;
                    return com_connected;
            }
            return false;
        }

        public async Task<bool> ReInitNfcReader() {
            if (this.CurrentNfcPeripheral != null) {
                bool com_connected = false;
                bool silentConnect =  PeripheralListener.Instance.SilentConnect();
                bool canConnect = PeripheralListener.Instance.ConnectionStateData.State == "0" || PeripheralListener.Instance.ConnectionStateData.State == "1" || PeripheralListener.Instance.Connection_State != ConnectionState.CONN_STATE_CONNECTED;

                System.Diagnostics.Debug.WriteLine("silent Connect " + silentConnect +" " + canConnect);
                await Task.Delay(1000);

                if (silentConnect && canConnect) {
                    int waitedOnce = 0;
                    while (PeripheralListener.Instance.Connection_State != ConnectionState.CONN_STATE_CONNECTED) {
                        System.Diagnostics.Debug.WriteLine("waiting once");
                        await Task.Delay(200);
                        waitedOnce ++;
                        if (waitedOnce > 5) {
                            break;
                        }
                    }
                    com_connected = PeripheralListener.Instance.Connection_State == ConnectionState.CONN_STATE_CONNECTED;
                }

                System.Diagnostics.Debug.WriteLine("com_connected " + com_connected);
                int com_retry_count = 0;
                while (!com_connected && com_retry_count < 10) {
                    ConfigurePeripheral(this.CurrentNfcPeripheral);
                    int waitedTimes = 0;
                    while (PeripheralListener.Instance.Connection_State != ConnectionState.CONN_STATE_CONNECTED) {
                        await Task.Delay(200);
                        waitedTimes ++;
                        if (waitedTimes > 5) {
                            break;
                        }
                    }
                    com_connected = PeripheralListener.Instance.Connection_State == ConnectionState.CONN_STATE_CONNECTED;
                    if (!com_connected) {
                        bool success = PeripheralListener.Instance.SilentConnect();
                    }
                    com_retry_count ++;
                }
                System.Diagnostics.Debug.WriteLine("getting serial");
                if (com_connected) {
                    string serial = await cyleTec.Services.PeripheralDeviceManager.GetSerialNumber(this.CurrentNfcPeripheral.DeviceId,false);
                    if (!string.IsNullOrEmpty(serial)) {
                        return true;
                    } else {
                        return false;
                    }
                } else {
                    return false;
                }
            }
            return false;
        }
#endif
    }
}
