/*
 * Describes one link to a peripheral device and tracks its state for data binding. Setting
 * ConnectionState raises PropertyChanged. When the device's hardware address contains "local" or
 * "cloud", it also publishes a connecting, connected or disconnected event on the default event
 * aggregator. The other computed properties derive display captions and image names from Device
 * and ConnectionType. They are marked IgnoreDataMember, so data-contract serialization skips them
 * and keeps only the stored values.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Mpop;
using cyleTec.Models;

namespace cyleTec
{
    public class DeviceConnection : ModelBase
    {
        public DeviceConnection()
        {
            // Device is still null at this point, so this assignment can raise at most
            // PropertyChanged and never publishes a peripheral event.
            ConnectionState = ConnectionState.Disconnected;
        }

        public PeripheralDevice Device { get; set; }

        public bool IsServer { get; set; }

        private ConnectionState _connectionState;
        public ConnectionState ConnectionState
        {
            get { return _connectionState; }
            set
            {
                // An unchanged value returns at once, so setting the same state twice raises
                // neither PropertyChanged nor a peripheral event.
                if (_connectionState != value)
                {
                    _connectionState = value;
                    OnPropertyChanged("ConnectionState");

                    // Events need both a device and a hardware address; without either, only
                    // PropertyChanged fires.
                    if (Device != null && Device.HardwareAddress != null)
                    {

                        // String.Contains is an ordinal, case-sensitive match, so an address with
                        // "Local" or "CLOUD" publishes nothing. Each event carries the Device
                        // object itself.
                        if ((Device.HardwareAddress.Contains("local") || Device.HardwareAddress.Contains("cloud")))
                        {
                            // Only these three states publish an event; any other state value
                            // changes the field and raises PropertyChanged, nothing more.
                            if (_connectionState == ConnectionState.Connecting)
                            {
                                EventAggregator.Default.Publish<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(
                                    new PeripheralConnectingEventArgs(Device));
                            }
                            else if (_connectionState == ConnectionState.Connected)
                            {
                                EventAggregator.Default.Publish<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(
                             new PeripheralConnectedEventArgs(Device));
                            }
                            else if (_connectionState == ConnectionState.Disconnected)
                            {
                                EventAggregator.Default.Publish<PeripheralDisconnectedEvent,
                                 PeripheralDisconnectedEventArgs>(
                             new PeripheralDisconnectedEventArgs(Device));
                            }
                        }
                    }                    
                }
            }
        }

        public int? ServerPort { get; set; }

        /// <summary>
        /// ConnectionTypeString and Icon are both derived from this value.
        /// </summary>
        public DeviceConnectionType ConnectionType { get; set; }

        [IgnoreDataMember]
        public bool IsCloud
        {
            // True only when IpAddress equals "cloud" in any letter case, for example "Cloud". A
            // null device, or a null or empty address, gives false.
            get
            {
                if(Device==null)
                {
                    return false;
                }

                if (!String.IsNullOrEmpty(Device.IpAddress)&&Device.IpAddress.ToLowerInvariant()=="cloud")
                {
                    return true;
                }

                return false;
            }
        }

        [IgnoreDataMember]
        public bool DeviceNameVisible
        {
            // The name is hidden when there is no device, or when IpAddress is "local" or "cloud"
            // in any case. A null or empty IpAddress still shows the name.
            get
            {
                if (Device == null)
                {
                    return false;
                }
                
                if(!String.IsNullOrEmpty(Device.IpAddress))
                {
                    var ipAddress = Device.IpAddress.ToLowerInvariant();
                    if(ipAddress=="local"||ipAddress=="cloud")
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        [IgnoreDataMember]
        public string ConnectionTypeString
        {
            // Chooses a caption through a chain of comparisons. Any value not listed, including
            // Printer itself, falls through to "Printer".
            get
            {
                if (ConnectionType == DeviceConnectionType.Mpop)
                {
                    return "M Pop";
                }
                else if (ConnectionType == DeviceConnectionType.BarcodeScanner)
                {
                    return "Barcode Scanner";
                }
                else if (ConnectionType == DeviceConnectionType.CardReader)
                {
                    return "Card Reader";
                }
                else if (ConnectionType == DeviceConnectionType.CustomerDisplay)
                {
                    return "Customer Display";
                }
                else if (ConnectionType == DeviceConnectionType.KitchenDisplay)
                {
                    return "Kitchen Display";
                }
                else if (ConnectionType == DeviceConnectionType.PointOfOrder)
                {
                    return "Point Of Order";
                }
                else if (ConnectionType == DeviceConnectionType.PointOfSales)
                {
                    return "Point Of Sales";
                }
                else if (ConnectionType == DeviceConnectionType.Cloud)
                {
                    return "cyleTec Cloud";
                }
                else if (ConnectionType == DeviceConnectionType.NfcCardReader)
                {
                    return "Nfc Card Reader";
                }
                else if (ConnectionType == DeviceConnectionType.BillAcceptor)
                {
                    return "Bill Acceptor";
                }
                else if (ConnectionType == DeviceConnectionType.Edc)
                {
                    return "EDC";
                }
                else if (ConnectionType == DeviceConnectionType.AposEdc)
                {
                    return "cyleTec Android EDC";
                }

                return "Printer";
            }
        }

        [IgnoreDataMember]
        public string Icon
        {
            // Returns one image file per type. PointOfSales reuses the point-of-order image, and
            // Edc and AposEdc reuse the card-reader image. A value without a case, such as
            // BillAcceptor, gets "attention_red.png".
            get
            {
                switch (ConnectionType)
                {
                    case DeviceConnectionType.Printer:
                        return "printer_icon.png";
                    case DeviceConnectionType.BarcodeScanner:
                        return "barcode_scanner_icon.png";
                    case DeviceConnectionType.Mpop:
                        return "star_mpop_icon.png";
                    case DeviceConnectionType.CardReader:
                        return "card_reader_icon.png";
                    case DeviceConnectionType.CustomerDisplay:
                        return "customer_display_icon.png";
                    case DeviceConnectionType.KitchenDisplay:
                        return "kitchen_display_icon.png";
                    case DeviceConnectionType.PointOfOrder:
                        return "point_of_order_icon.png";
                    case DeviceConnectionType.PointOfSales:
                        return "point_of_order_icon.png";
                    case DeviceConnectionType.Cloud:
                        return "cyletec.png";
                    case DeviceConnectionType.NfcCardReader:
                        return "nfc_icon.png";
                    case DeviceConnectionType.Scale:
                        return "scale_list.png";
                    case DeviceConnectionType.Edc:
                        return "card_reader_icon.png";
                    case DeviceConnectionType.AposEdc:
                        return "card_reader_icon.png";
                    default:
                        return "attention_red.png";
                }
            }
        }

        [IgnoreDataMember]
        public string StatusIcon
        {
            // Only Connected and Connecting have their own names; every other state, Disconnected
            // included, yields "status_disconnected". Unlike Icon, these names carry no file
            // extension.
            get
            {
                if (ConnectionState == ConnectionState.Connected)
                {
                    return "status_connected";
                }

                if (ConnectionState == ConnectionState.Connecting)
                {
                    return "status_connecting";
                }

                return "status_disconnected";
            }
        }
    }
}
