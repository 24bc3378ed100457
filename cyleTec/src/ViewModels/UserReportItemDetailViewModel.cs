/*
 * Detail view for one user report row, which UserReportViewModel.ExecuteSelect shows as a dialog.
 * It takes the row and the sending report from the navigation parameter.
 */
using Intersoft.Fensalix;
using cyleTec.DomainModels.Models;

namespace cyleTec.ViewModels
{
    public class UserReportItemDetailViewModel : Intersoft.Fensalix.ViewModels.DetailViewModelBase<UsersReportItem>
    {
        public UserReportViewModel Sender { get; set; }

        public UserReportItemDetailViewModel()
        {
            // A blank item stands in until Navigated runs. Item and Sender are replaced only when
            // the parameter holds values of the expected types; otherwise they keep their current
            // values.
            Item = new UsersReportItem();
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (parameter.Data != null && parameter.Data is UsersReportItem)
            {
                this.Item = parameter.Data as UsersReportItem;
            }

            if (parameter.Sender != null && parameter.Sender is UserReportViewModel)
            {
                Sender = parameter.Sender as UserReportViewModel;
            }
        }
    }
}
