namespace cyleTec.Models
{
    using Intersoft.Fensalix.Data.EntityModel;

    // The receipt printing (AppViewModel.ExecutePrintCore) reads these settings.
    public partial class GeneralSetting
    {
        /// <summary>
        /// The same setting as PrintReceiptAutomatically (stored under that key), by the name the printing code reads.
        /// </summary>
        public bool AutomaticallyPrintReceipt
        {
            get { return PrintReceiptAutomatically; }
            set { PrintReceiptAutomatically = value; }
        }

        /// <summary>
        /// When an automatic print has no order but register shift transactions, they print together on one receipt.
        /// </summary>
        public static EntityProperty EnableMultipleTransactionReceiptPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnableMultipleTransactionReceipt", false));
        public bool EnableMultipleTransactionReceipt
        {
            get { return (bool)GetValue(EnableMultipleTransactionReceiptPropertyMetadata); }
            set { SetValue(EnableMultipleTransactionReceiptPropertyMetadata, value); }
        }

        /// <summary>
        /// When set, an automatic print for an order is skipped while the order is still open and otherwise asks first.
        /// </summary>
        public static EntityProperty AutomaticallyPrintPickPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("AutomaticallyPrintPick", false));
        public bool AutomaticallyPrintPick
        {
            get { return (bool)GetValue(AutomaticallyPrintPickPropertyMetadata); }
            set { SetValue(AutomaticallyPrintPickPropertyMetadata, value); }
        }
    }
}
