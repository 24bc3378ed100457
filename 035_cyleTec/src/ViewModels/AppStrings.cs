// Written for the build: AppViewModel.3.cs shows its print messages as AppStrings.Messages.err_NoPrinter,
// err_NoPrinterTitle and msgPrintReceipt; no file holds them and the app's resources have no such keys.
// Written from those callers.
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
