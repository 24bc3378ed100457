// AppViewModel.ExecutePrintCore shows its print messages as AppStrings.Messages.err_NoPrinter,
// err_NoPrinterTitle and msgPrintReceipt; the app's resources have no such keys.
namespace cyleTec.ViewModels
{
    public static class AppStrings
    {
        public static class Messages
        {
            public const string err_NoPrinter = "No receipt printer is set up for this register. Add one in Hardware.";
            public const string err_NoPrinterTitle = "No Printer";
            public const string msgPrintReceipt = "Print receipt?";
        }
    }
}
