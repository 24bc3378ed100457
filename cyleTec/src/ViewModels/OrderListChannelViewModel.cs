/*
 * Channel picker for the order list filter that offers All, Pos and Web. It preselects the channel
 * already stored in the OrderListFilterModel passed as navigation data. On selection it writes the
 * choice back into that model and goes back while keeping the modal open.
 */
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;

namespace cyleTec.ViewModels {

    public class OrderListChannelViewModel : ListViewModelBase<string> {

        public static string All = "All";
        public static string Pos = "Pos";
        public static string Web = "Web";

		private OrderListFilterModel ListFilterModel { get; set; }
        private bool DontHandleSelectedItemChanged { get; set; }

        public OrderListChannelViewModel() {

            var listFilter = new List<string>();

            listFilter.Add(All);
			listFilter.Add(Pos);
			listFilter.Add(Web);
			
            this.SourceItems = listFilter;
        }

        public override void Navigated(NavigatedParameter parameter) {
            base.Navigated(parameter);

			ListFilterModel = parameter.Data as OrderListFilterModel;

			// The flag stops this preset selection from being treated as a user choice, which on
			// Windows Phone would commit and close the page at once.
			DontHandleSelectedItemChanged = true;
			SelectedItem = ListFilterModel.ChannelFilter;
			DontHandleSelectedItemChanged = false;
        }

        protected override void OnSelectedItemChanged(string newItem) {
            base.OnSelectedItemChanged(newItem);

			// On Windows Phone a tap commits straight away; on other platforms nothing is written
			// until ExecuteSelect runs.
			if (this.GetService<IApplicationService>().GetContext().Platform.OperatingSystem == OSKind.WinPhone && !DontHandleSelectedItemChanged) {
                ExecuteSelect(this.SelectedItem);
            }
        }

        protected override void ExecuteSelect(object parameter) {
            base.ExecuteSelect(parameter);

			ListFilterModel.ChannelFilter = SelectedItem;

            this.NavigationService.Close(new NavigationResult(NavigationResultAction.GoBack) { StaysModal = true });
        }
    }
}
