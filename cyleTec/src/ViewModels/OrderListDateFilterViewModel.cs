/*
 * Date-range picker for the order list filter. Each option pairs a localized display Name with a
 * fixed Value key. The page preselects the option whose Value matches the DateFilter of the
 * OrderListFilterModel it receives. On selection it stores the chosen Value back into that model
 * and returns, with the same Windows Phone flag handling as the channel and status pickers.
 */
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;

namespace cyleTec.ViewModels {

    /// <summary>
    /// Name is shown to the user, while Value is what gets stored in
    /// OrderListFilterModel.DateFilter.
    /// </summary>
    public class OrderListDateFilterModel : ModelBase {
        public string Name { get; set; }

        public string Value { get; set; }
    }

    public class OrderListDateFilterViewModel : ListViewModelBase<OrderListDateFilterModel> {
        private OrderListFilterModel ListFilterModel { get; set; }
        private bool DontHandleSelectedItemChanged { get; set; }

        public OrderListDateFilterViewModel() {
            var listFilter = new List<OrderListDateFilterModel>();

            listFilter.Add(new OrderListDateFilterModel { Name = Resources.GetString("filter_today"), Value = "today" });
            listFilter.Add(new OrderListDateFilterModel { Name = Resources.GetString("filter_last_seven_days"), Value = "last_seven_days" });
            listFilter.Add(new OrderListDateFilterModel { Name = Resources.GetString("filter_last_fourteen_days"), Value = "last_fourteen_days" });
            listFilter.Add(new OrderListDateFilterModel { Name = Resources.GetString("filter_last_thirty_days"), Value = "last_thirty_days" });
            listFilter.Add(new OrderListDateFilterModel { Name = Resources.GetString("filter_last_three_month"), Value = "last_three_month" });
            listFilter.Add(new OrderListDateFilterModel { Name = Resources.GetString("filter_last_six_month"), Value = "last_six_month" });

            this.SourceItems = listFilter;
        }

        public override void Navigated(NavigatedParameter parameter) {
            base.Navigated(parameter);

            ListFilterModel = parameter.Data as OrderListFilterModel;

			DontHandleSelectedItemChanged = true;
			// FirstOrDefault returns null when DateFilter matches no Value, in which case nothing
			// is preselected.
			SelectedItem = SourceItems.FirstOrDefault(o => o.Value == ListFilterModel.DateFilter);
			DontHandleSelectedItemChanged = false;
        }

        /// <summary>
        /// Assigning SelectedItem in Navigated runs this method with the flag set, so only later
        /// user changes trigger ExecuteSelect on Windows Phone.
        /// </summary>
        protected override void OnSelectedItemChanged(OrderListDateFilterModel newItem) {
            base.OnSelectedItemChanged(newItem);

			if (this.GetService<IApplicationService>().GetContext().Platform.OperatingSystem == OSKind.WinPhone && !DontHandleSelectedItemChanged) {
                ExecuteSelect(this.SelectedItem);
            }
        }

        protected override void ExecuteSelect(object parameter) {
            base.ExecuteSelect(parameter);

            // The stored key is Value rather than the localized Name, so the saved filter does not
            // depend on the display language.
            ListFilterModel.DateFilter = SelectedItem.Value;

            this.NavigationService.Close(new NavigationResult(NavigationResultAction.GoBack) { StaysModal = true });
        }
    }
}
