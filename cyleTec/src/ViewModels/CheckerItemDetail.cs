/*
 * Holds one display row of an order check list, either a product row with an optional variant or a
 * modifier row, plus its quantity. Each Show flag is true only when its matching name is non-null
 * and non-empty.
 */
namespace cyleTec.ViewModels
{
    public class CheckerItemDetail
    {       
        public string ProductName { get; set; }
        public string VariantName { get; set; }
        public string ModifierName { get; set; }
        public int Quantity { get; set; }

        /// <summary>
        /// A product row built without a variant, and every modifier row, leaves VariantName null,
        /// so this is false for them.
        /// </summary>
        public bool ShowVariant
        {
            get
            {
                if(string.IsNullOrEmpty(VariantName))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public bool ShowModifier
        {
            get
            {
                if (string.IsNullOrEmpty(ModifierName))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public bool ShowProduct
        {
            get
            {
                if (string.IsNullOrEmpty(ProductName))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
    }
}
