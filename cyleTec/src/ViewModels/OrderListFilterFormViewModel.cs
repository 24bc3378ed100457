/*
 * Filter form for the order list. It keeps the OrderListFilterModel it receives on navigation as
 * its Item and exposes one command per filter. Each command opens the matching picker page and
 * passes this form's Item as navigation data, and the picker then updates that model.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;

namespace cyleTec.ViewModels {
	public class OrderListFilterFormViewModel : EditorViewModelBase<OrderListFilterModel> {

		public DelegateCommand StatusFilterCommand { get; set; }
		public DelegateCommand DateFilterCommand { get; set; }
		public DelegateCommand ChannelFilterCommand { get; set; }

		public OrderListFilterFormViewModel() {

			StatusFilterCommand = new DelegateCommand(ExecuteStatusFilter);
			DateFilterCommand = new DelegateCommand(ExecuteDateFilter);
			ChannelFilterCommand = new DelegateCommand(ExecuteChannelFilter);
		}

        /// <summary>
        /// The field layout comes from OrderListFilterFormMetadata rather than from this class.
        /// </summary>
        public override Type FormMetadataType {
            get {
                return typeof(OrderListFilterFormMetadata);
            }
        }

		public CommerceAppSettings CommerceAppSettings {
			get {
				return Container.Current.Resolve<CommerceAppSettings>();
			}
		}

		public override void Navigated(NavigatedParameter parameter) {
			base.Navigated(parameter);

            this.Item = parameter.Data as OrderListFilterModel;
		}

		/// <summary>
		/// Channel, status and date each go to their own page: OrderListChannelViewModel,
		/// OrderListFilterViewModel and OrderListDateFilterViewModel.
		/// </summary>
		public void ExecuteChannelFilter(Object parameter) {
			this.NavigationService.Navigate<OrderListChannelViewModel>(new NavigationParameter(this.Item));
		}

        public void ExecuteStatusFilter(Object parameter) {
			this.NavigationService.Navigate<OrderListFilterViewModel>(new NavigationParameter(this.Item));
		}

        public void ExecuteDateFilter(Object parameter) {
            this.NavigationService.Navigate<OrderListDateFilterViewModel>(new NavigationParameter(this.Item));
		}
	}
}
