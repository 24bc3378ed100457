// Stand-in for the Fensalix framework's AnyFilterDescriptor: written from its callers.
namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Holds when any item of the collection at NavigationProperty (a dotted path such as
    /// "ProductHeader.Products") passes the inner filters; IsNegation turns it into "none".
    /// </summary>
    public class AnyFilterDescriptor : CompositeFilterDescriptor
    {
        private string navigationProperty;
        private bool isNegation;

        public AnyFilterDescriptor()
        {
        }

        public AnyFilterDescriptor(string navigationProperty)
        {
            this.navigationProperty = navigationProperty;
        }

        public string NavigationProperty
        {
            get { return navigationProperty; }
            set
            {
                if (navigationProperty != value)
                {
                    navigationProperty = value;
                    OnPropertyChanged("NavigationProperty");
                }
            }
        }

        public bool IsNegation
        {
            get { return isNegation; }
            set
            {
                if (isNegation != value)
                {
                    isNegation = value;
                    OnPropertyChanged("IsNegation");
                }
            }
        }
    }
}
