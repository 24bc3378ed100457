/*
 * Backs the detail dialog for one register report row. The constructor puts an empty
 * RegisterReportItem in place, so Item is non-null before navigation. On navigation, a
 * RegisterReportItem passed as data replaces it, and a RegisterReportViewModel sender is kept in
 * Sender. Data or senders of any other type leave both values as they were.
 */
namespace cyleTec.ViewModels
{
    using cyleTec.DomainModels.Models;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.ViewModels;

    /// <summary>
    /// Presents the view model for the RegisterReportItem details.
    /// </summary>
    public class RegisterReportItemDetailViewModel : DetailViewModelBase<RegisterReportItem>
    {
        public RegisterReportViewModel Sender { get; set; }

        /// <summary>
        /// Initializes a new instance of the RegisterReportItemDetailViewModel class.
        /// </summary>
        public RegisterReportItemDetailViewModel()
        {
            this.Item = new RegisterReportItem(); 
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (parameter.Data != null && parameter.Data is RegisterReportItem)
            {
                Item = parameter.Data as RegisterReportItem;
            }

            if (parameter.Sender != null && parameter.Sender is RegisterReportViewModel)
            {
                this.Sender = parameter.Sender as RegisterReportViewModel;
            }
        }
    }
}
