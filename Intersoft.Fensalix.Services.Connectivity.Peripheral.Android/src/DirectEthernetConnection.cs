using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class DirectEthernetConnection : EthernetConnection
    {
        #region 构造器
        /// <summary>
        /// Initializes a new instance of the <see cref="DirectEthernetConnection"/> class.
        /// </summary>
        /// <param name="device">The device.</param>
        public DirectEthernetConnection(PeripheralDevice device) : base(device)
        {

        }
        #endregion

        #region 重写方法

        /// <summary>
        /// Uses the direct connect thread in place of the base one.
        /// </summary>
        protected override PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
        {
            return new DirectEthernetConnectThread(this, device);
        }

        /// <summary>
        /// Overridden to do nothing.
        /// </summary>
        protected override void Initialize()
        {

        }

        /// <summary>
        /// Returns 0 when no connected thread exists; otherwise the count comes from the thread.
        /// </summary>
        public int Read(byte[] buffer)
        {
            if (this.ConnectedThread != null)
                return this.ConnectedThread.Read(buffer);

            return 0;
        }
        #endregion

        public class DirectEthernetConnectThread : EthernetConnectThread
        {

            #region 构造器
            /// <summary>
            /// Initializes a new instance of the <see cref="DirectEthernetConnectThread" /> class.
            /// </summary>
            /// <param name="connection">The connection.</param>
            /// <param name="device">The device.</param>
            public DirectEthernetConnectThread(DirectEthernetConnection connection, PeripheralDevice device) : base(connection, device)
            {

            }
            #endregion
        }
    }
}
