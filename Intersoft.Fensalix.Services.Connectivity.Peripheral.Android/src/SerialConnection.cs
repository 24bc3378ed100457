using Android.Bluetooth;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// Connect, Disconnect and both thread resolvers do nothing, so state changes only through
    /// SetConnectionState.
    /// </summary>
    public class SerialConnection : PeripheralConnection
    {
        #region 构造器

        /// <summary>
        /// Initializes a new instance of the <see cref="SerialConnection" /> class.
        /// </summary>
        /// <param name="device">The device.</param>
        public SerialConnection(PeripheralDevice device) : base(device)
        {

        }

        #endregion

        #region 重载方法
        /// <summary>
        /// 建立外设连接
        /// </summary>
        /// <param name="device">The device.</param>
        protected override void Connect(PeripheralDevice device)
        {

        }

        /// <summary>
        /// 断开外设连接
        /// </summary>
        protected override void Disconnect()
        {

        }

        protected override PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
        {
            return null;
        }

        protected override PeripheralConnectedThread ResolveConnectedThread(PeripheralConnectionData data)
        {
            return null;
        }

        #endregion

        #region 公共方法
        /// <summary>
        /// Sets the state of the connection state.
        /// </summary>
        /// <param name="state">The state.</param>
        public void SetConnectionState(ConnectionState state)
        {
            SetState(state);
        }
        #endregion
    }
}
