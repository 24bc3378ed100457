namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// Reuses the BT380 connection unchanged; only the type differs.
    /// </summary>
    public class BT310Connection : BT380Connection
    {
        #region 构造函数
        /// <summary>
        /// Initializes a new instance of the <see cref="BT310Connection"/> class.
        /// </summary>
        /// <param name="device">The device.</param>
        public BT310Connection(PeripheralDevice device) : base(device)
        {

        }
        #endregion
    }
}
