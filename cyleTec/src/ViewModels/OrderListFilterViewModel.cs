/*
 * Status picker for the order list filter that offers eight fixed labels, from All to Pending. It
 * preselects the StatusFilter of the OrderListFilterModel it receives, writes the chosen label
 * back into StatusFilter, then goes back while keeping the modal open. On Windows Phone a tap
 * alone commits the choice.
 */
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;

namespace cyleTec.ViewModels {

    public class OrderListFilterViewModel : ListViewModelBase<string> {

        /// <summary>
        /// The label itself is the value stored in StatusFilter, so changing one of these strings
        /// also changes the stored filter value.
        /// </summary>
        public static string All = "All";
        public static string Void = "Void";
        public static string Fulfill = "Fulfill";
        public static string PartialFulfill = "Partial Fulfill";
        public static string NotFulfill = "Not Fulfill";
        public static string Paid = "Paid";
        public static string PartialPaid = "Partial Paid";
        public static string Pending = "Pending";


        private OrderListFilterModel ListFilterModel { get; set; }
        private bool DontHandleSelectedItemChanged { get; set; }

        public OrderListFilterViewModel() {

            var listFilter = new List<string>();

            listFilter.Add(All);
			listFilter.Add(Void);
			listFilter.Add(Fulfill);
			listFilter.Add(PartialFulfill);
			listFilter.Add(NotFulfill);
            listFilter.Add(Paid);
            listFilter.Add(PartialPaid);
            listFilter.Add(Pending);
			
            this.SourceItems = listFilter;
        }

        public override void Navigated(NavigatedParameter parameter) {
            base.Navigated(parameter);

            ListFilterModel = parameter.Data as OrderListFilterModel;

			// Setting the flag around this assignment keeps the preset from being taken as a user
			// pick, which would close the page.
			DontHandleSelectedItemChanged = true;
			SelectedItem = ListFilterModel.StatusFilter;
			DontHandleSelectedItemChanged = false;
        }

        protected override void OnSelectedItemChanged(string newItem) {
            base.OnSelectedItemChanged(newItem);

			if (this.GetService<IApplicationService>().GetContext().Platform.OperatingSystem == OSKind.WinPhone && !DontHandleSelectedItemChanged) {
                ExecuteSelect(this.SelectedItem);
            }
        }

        protected override void ExecuteSelect(object parameter) {
            base.ExecuteSelect(parameter);

            ListFilterModel.StatusFilter = SelectedItem;

            // StaysModal keeps the surrounding modal flow open, so going back lands on the page
            // that opened this picker rather than leaving the flow.
            this.NavigationService.Close(new NavigationResult(NavigationResultAction.GoBack) { StaysModal = true });
        }
    }
}
