 /*
  * Declares seven device-search provider types, one for each kind of hardware. Each has an empty
  * constructor that adds no bindings of its own, so each binds exactly as
  * FindHardwareBindingProvider does, and they differ only by type. A new device kind would follow
  * the same pattern.
  */
 using Intersoft.Fensalix;


namespace cyleTec.Core.BindingProviders
{
    public class FindCardReaderBindingProvider : FindHardwareBindingProvider
    {
        public FindCardReaderBindingProvider() { }
    }
	 public class FindBarcodeScannerBindingProvider : FindHardwareBindingProvider  
    {
        public FindBarcodeScannerBindingProvider() { }
    }
	public class FindStarMPopBindingProvider : FindHardwareBindingProvider  
    {
        public FindStarMPopBindingProvider() { }
    }
	public class FindKitchenDisplayBindingProvider : FindHardwareBindingProvider  
    {
        public FindKitchenDisplayBindingProvider() { }
    }
	public class FindPointOfOrderBindingProvider : FindHardwareBindingProvider  
    {
        public FindPointOfOrderBindingProvider() { }
    }
	public class FindCustomerDisplayBindingProvider : FindHardwareBindingProvider  
    {
        public FindCustomerDisplayBindingProvider() { }
    }
    public class FindPrinterBindingProvider : FindHardwareBindingProvider
    {
        public FindPrinterBindingProvider() { }
    } 
}
