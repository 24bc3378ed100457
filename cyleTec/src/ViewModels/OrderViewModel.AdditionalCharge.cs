// The member of OrderViewModel that 036's CartFragment calls (a tap on an additional charge row of the cart). With
// AdditionalChargeListViewModel, the editor that the tap opens, it shows the charge with ApplyDiscount (on when
// the charge is not disabled); OK turns the charge on or off and the order is calculated again.
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel
    {
        public void ExecuteAdditionalCharge(OrderProperty property)
        {
            if (property == null || property.AdditionalCharge == null || IsOnlineOrderLocked())
            {
                return;
            }

            DialogPresenter.Show<AdditionalChargeListViewModel>(new NavigationParameter(property),
                new DialogOptions(Resources.GetString("AdditionalChargeText")), result =>
                {
                    var viewModel = result.ViewModel as AdditionalChargeListViewModel;
                    if (result.Button == DialogButton.OK && viewModel != null && viewModel.AdditionalCharge != null)
                    {
                        viewModel.AdditionalCharge.IsDisabled = !viewModel.ApplyDiscount;
                        AddLog((viewModel.ApplyDiscount ? "Apply " : "Remove ") + viewModel.AdditionalCharge.Name);
                        UpdateCalculation();
                    }
                });
        }
    }
}
