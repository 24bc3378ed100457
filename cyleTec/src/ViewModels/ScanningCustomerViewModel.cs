/*
 * Captures a scanned code, stores it in Result and closes the scan view with that code as the
 * navigation result.
 */
namespace cyleTec.ViewModels
{
    public class ScanningCustomerViewModel : BarcodeScanViewModel
    {
        public string Result { get; set; }

        public override void ScanResult(string result)
        {
            Result = result;
            NavigationService.Close(new Intersoft.Fensalix.NavigationResult(result));
        }

        protected override void Dispose(bool isDisposing)
        {
            // The activity indicator is hidden here only when no code was scanned.
            if (string.IsNullOrEmpty(Result))
            {
                ActivityPresenter.Hide();
            }
            base.Dispose(isDisposing);
        }
    }
}
