/*
 * Describes one peripheral reached over Ethernet, Bluetooth, USB, serial or a built-in link, and
 * carries per-device state such as a send queue, credentials and batch bytes. Each constructor
 * fixes ConnectionType, which decides both Address and which connectivity service holds the live
 * connection. Key derives from Address and drives equality, hashing and the registry lookup, so
 * separate objects for the same device compare equal and share one connection. Batch output goes
 * to the connection when it implements ISupportBatchPrinting, otherwise into a local byte list.
 */
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Connectivity
{
    public class PeripheralDevice
    {

        #region Constructors

        /// <summary>
        /// Ethernet device, so Address and Key come from ipAddress rather than hardwareAddress.
        /// </summary>
        public PeripheralDevice(string name, string ipAddress, string hardwareAddress, int port)
        {
            this.QueueData = new Queue<SendData>();
            this.ConnectionType = ConnectionType.Ethernet;
            this.Name = name;
            this.IpAddress = ipAddress;
            this.HardwareAddress = hardwareAddress;
            this.Port = port;
        }

        /// <summary>
        /// Profile becomes SPP only on an exact, case-sensitive match with
        /// BluetoothServiceUuid.SPP; any other uuid leaves it HID, value 0.
        /// </summary>
        public PeripheralDevice(string name, string hardwareAddress, string uuid)
        {
            this.QueueData = new Queue<SendData>();
            this.Name = name;
            this.HardwareAddress = hardwareAddress;
            this.Uuid = uuid;
            this.ConnectionType = ConnectionType.Bluetooth;
            if (uuid == BluetoothServiceUuid.SPP)
                this.Profile = BluetoothProfile.SPP;
        }

        public PeripheralDevice(string name, string hardwareAddress)
        {
            this.QueueData = new Queue<SendData>();
            this.Name = name;
            this.HardwareAddress = hardwareAddress;
            // Case-insensitive prefix test: "com3" and "COM12" give Serial, "USB001" gives USB. A
            // null hardwareAddress throws here, and Serial stays null even for COM ports.
            if (hardwareAddress.ToLowerInvariant().StartsWith("COM".ToLowerInvariant()))
                this.ConnectionType = ConnectionType.Serial;
            else
                this.ConnectionType = ConnectionType.USB;
        }

        public PeripheralDevice(string name, string hardwareAddress, ConnectionType connectionType)
        {
            this.QueueData = new Queue<SendData>();
            this.Name = name;
            this.HardwareAddress = hardwareAddress;
            this.ConnectionType = connectionType;
            // Only an explicit Serial type gets a SerialConfig, with every setting starting null;
            // other types leave Serial null.
            if (this.ConnectionType == ConnectionType.Serial)
            {
                this.Serial = new SerialConfig();
            }
        }

        #endregion

        #region Properties

        #region Member Variables

        /// <summary>
        /// Resolved lazily by the ConnectivityService property and then reused.
        /// </summary>
        private ConnectivityService _connectivityService;

        private Dictionary<string, object> _KeyValues;

        /// <summary>
        /// Holds the connection only when no connectivity service is found, as for USB and serial
        /// devices.
        /// </summary>
        private IPeripheralConnection _Connection;

        #endregion

        public Dictionary<string, object> KeyValues { get { _KeyValues = _KeyValues ?? new Dictionary<string, object>(); return _KeyValues; } }

        public PeripheralDeviceCredential Credential { get; set; }

        public Queue<SendData> QueueData { get; set; }

        public bool IsSendingData { get; set; }

        public string ProductName { get; set; }

        public string Address
        {
            // Ethernet, and its aliases Network and Wifi that share its value, are the only types
            // that report IpAddress; every other type reports HardwareAddress.
            get { return ConnectionType == ConnectionType.Bluetooth || ConnectionType == ConnectionType.USB || ConnectionType == ConnectionType.Serial || ConnectionType == ConnectionType.BuiltIn ? HardwareAddress : IpAddress; }
        }

        public IPeripheralConnection Connection
        {
            // With a service, reads the shared registry entry under Key, so a connection set
            // through one object is seen by every object with the same Key.
            get { var connSvc = this.ConnectivityService; return connSvc != null ? connSvc.ResolveConnection(this.Key) : _Connection; }
            // Setting null through a service removes the registry entry.
            set { var connSvc = this.ConnectivityService; if (connSvc != null) connSvc.RegisterConnection(this.Key, value); else _Connection = value; }
        }

        public ConnectionType ConnectionType { get; private set; }

        private ConnectivityService ConnectivityService
        {
            get
            {
                if (_connectivityService == null)
                {
                    // USB and Serial return null without caching, so each access checks again. A
                    // service that is not a ConnectivityService casts to null and is looked up
                    // again next time. BuiltIn falls to the default branch and uses
                    // IEthernetService.
                    switch (this.ConnectionType)
                    {
                        case ConnectionType.USB:
                        case ConnectionType.Serial:
                            return null;
                        case ConnectionType.Bluetooth:
                            _connectivityService = ServiceProvider.GetService<IBluetoothService>() as ConnectivityService;
                            break;
                        default:
                            _connectivityService = ServiceProvider.GetService<IEthernetService>() as ConnectivityService;
                            break;
                    }
                }

                return _connectivityService;
            }
        }

        public string HardwareAddress { get; set; }

        /// <summary>
        /// Set only by the Ethernet constructor; null for every other device.
        /// </summary>
        public string IpAddress { get; private set; }

        public bool IsConnected
        {
            // False when nothing is registered; Connected shares its value with the aliases Open
            // and CONNECTED.
            get { return this.Connection != null && this.Connection.State == ConnectionState.Connected; }
        }

        public bool IsPaired { get; set; }

        public virtual string Key 
        { 
            get 
            {
                // A BuiltIn device with an empty or null address uses Name, e.g. "Reader" becomes
                // its Key; other types return Address even when it is null.
                if (string.IsNullOrEmpty(this.Address) && this.ConnectionType == ConnectionType.BuiltIn)
                    return this.Name;
                return this.Address; 
            } 
        }

        public string Name { get; set; }

        public object NativeObject { get; set; }

        public PaperSize PaperSize { get; set; }

        /// <summary>
        /// Set only by the Ethernet constructor; 0 for every other device.
        /// </summary>
        public int Port { get; private set; }

        public BluetoothProfile Profile { get; private set; }

        public string Uuid { get; private set; }

        #region User definables

        public object Tag { get; set; }

        public object AdditionalData { get; set; }

        public bool CanConnect { get; set; }

        public bool UseImagePrinting { get; set; }

        private bool _IsBatchPrinting;

        public bool IsBatchPrinting
        {
            get { return this._IsBatchPrinting; }
            set { this._IsBatchPrinting = value; }
        }

        /// <summary>
        /// Local batch buffer, null until StartBatchData runs while the connection does not batch
        /// itself.
        /// </summary>
        private List<byte> _BatchData;

        private List<byte> BatchData
        {
            get { return this._BatchData; }
            set { this._BatchData = value; }
        }

        public SerialConfig Serial { get; set; } 

        #endregion

        #endregion

        #region Public Methods

        /// <summary>
        /// Drops only the local list; a connection-side batch is untouched.
        /// </summary>
        public void ClearBatchData()
        {
            _BatchData = null;
        }

        /// <summary>
        /// The connection is looked up on every call; a fresh local list discards bytes from any
        /// earlier batch.
        /// </summary>
        public void StartBatchData()
        {
            if (this.Connection is ISupportBatchPrinting)
                ((ISupportBatchPrinting)this.Connection).StartBatchData();
            else
                _BatchData = new List<byte>();
        }

        /// <summary>
        /// Appends only to the local list, so data is kept only after StartBatchData created it; a
        /// null array throws from AddRange.
        /// </summary>
        public void AddBatchData(byte[] data)
        {
            if (_BatchData != null)
                _BatchData.AddRange(data);
        }

        public void EndBatchData()
        {
            // Only a batching connection is told to end; the local list stays readable until
            // ClearBatchData or the next StartBatchData.
            if (this.Connection is ISupportBatchPrinting)
                ((ISupportBatchPrinting)this.Connection).EndBatchData();
        }

        /// <summary>
        /// Prefers the connection's batch; otherwise copies the local list, e.g. two AddBatchData
        /// calls of 3 and 2 bytes yield a new 5-byte array. Null if no batch exists.
        /// </summary>
        public byte[] GetBatchData()
        {
            if (this.Connection is ISupportBatchPrinting)
                return ((ISupportBatchPrinting)this.Connection).GetBatchData();
            else if (_BatchData != null)
                return _BatchData.ToArray();
            return null;
        } 

        #endregion

        #region Overrides

        public override bool Equals(object obj)
        {
            var other = obj as PeripheralDevice;
            // Equal when Keys match by ordinal, case-sensitive comparison, regardless of name or
            // type: "AA:BB" and "aa:bb" differ, and two null Keys count as equal.
            return other != null && this.Key == other.Key;
        }

        public override int GetHashCode()
        {
            // Requires a non-null Key; a device whose Key is null throws here, for example when it
            // is added to a dictionary or hash set.
            return this.Key.GetHashCode();
        }

        #endregion

        #region Static
        public static bool operator ==(PeripheralDevice a, PeripheralDevice b)
        {
            // object.Equals treats two nulls as equal and one null as unequal before it calls the
            // Equals override.
            return object.Equals(a, b);
        }

        public static bool operator !=(PeripheralDevice a, PeripheralDevice b)
        {
            return !object.Equals(a, b);
        }
        #endregion

        #region Inner Classes

        /// <summary>
        /// Serial port settings where null means not specified.
        /// </summary>
        public class SerialConfig
        {
            public int? BaudRate { get; set; }
            public int? DataBits { get; set; }
            public int? StopBits { get; set; }
            public int? Parity { get; set; }
            public int? FlowControl { get; set; }
            public bool? DTR { get; set; }
            public bool? RTS { get; set; }
        }
        #endregion

    }
}
