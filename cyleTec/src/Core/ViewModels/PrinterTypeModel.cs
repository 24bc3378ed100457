/*
 * Defines the printer types as shared static instances, each pairing a display Name with a Value
 * code. The add-printer screen shows Name and branches on Value, and both properties raise change
 * notifications when set.
 */
using cyleTec.Models;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// A PrinterTypeModel is responsible for presenting a PrinterType to user. 
    /// </summary>
    public class PrinterTypeModel : ModelBase
    {
        /// <summary>
        /// These fields are public and not readonly, so every screen uses the same instances.
        /// AddNewPrinterViewModel tests Value strings such as "kitchen_receipt" and "label", so
        /// changing a Value here changes which options that screen shows.
        /// </summary>
        public static PrinterTypeModel LabelAndReceipt = new PrinterTypeModel { Name = "Label and Receipt", Value = "label_receipt" };
        public static PrinterTypeModel Label = new PrinterTypeModel { Name = "Label", Value = "label" };
        public static PrinterTypeModel Order = new PrinterTypeModel { Name = "Order", Value = "order" };
        public static PrinterTypeModel Receipt = new PrinterTypeModel { Name = "Receipt", Value = "receipt" };
        public static PrinterTypeModel Kitchen = new PrinterTypeModel { Name = "Kitchen", Value = "kitchen" };
        public static PrinterTypeModel KitchenAndReceipt = new PrinterTypeModel { Name = "Kitchen and Receipt", Value = "kitchen_receipt" };
        public static PrinterTypeModel OrderAndReceipt = new PrinterTypeModel { Name = "Order and Receipt", Value = "order_receipt" };
        public static PrinterTypeModel Fulfillment = new PrinterTypeModel { Name = "Fulfillment", Value = "fulfillment" };
        public static PrinterTypeModel All = new PrinterTypeModel { Name = "All", Value = "all" };

        private string _name;
        private string _value;

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [Required]
        public string Name
        {
            get { return _name; }
            set
            {
                // The notification fires only on a real change; assigning an equal string raises
                // nothing.
                if (_name != value)
                {
                    _name = value;

                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the printer type value.
        /// </summary>
        [Required]
        public string Value
        {
            get { return _value; }
            set
            {
                // Value must match the strings compared elsewhere. For example, "all" enables
                // product types, the IsKitchenAndReceipt flag and the larger-font check.
                if (_value != value)
                {
                    _value = value;

                    OnPropertyChanged("Value");
                }
            }
        }
    }
}
