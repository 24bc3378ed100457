/*
 * Lets the user pick how many units of each order line to fulfil. When navigated with an Order, it
 * loads the lines from the shared OrderViewModel, skipping any line that has an OrderDetail1 or a
 * FulfillmentStatus of "fulfilled", and preselects each line's FulfillMaxValue. Tapping a line
 * runs ClickCommand, which opens an Edit Quantity dialog and writes the accepted amount back into
 * that line's FulfilledQuantity.
 */
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels {
    public class FulfillViewModel : ListViewModelBase<OrderDetail> {
        public FulfillViewModel() {
			this.ClickCommand = new DelegateCommand(ExecuteClick);
        }

		public DelegateCommand ClickCommand { get; set; }

		private bool _isEditing;
		/// <summary>
		/// This setter and the ones below raise a change notification only when the value actually
		/// differs, so assigning the same value again stays quiet.
		/// </summary>
		public bool IsEditing {
			get { return _isEditing; }
			set {
				if (_isEditing != value) {
					_isEditing = value;
					OnPropertyChanged("IsEditing");
				}
			}
		}

		private decimal _totalRefund;
		private decimal _taxRefund;
		private decimal _subtotalRefund;
		private decimal _remainingOnOrder;

		public decimal TaxRefund {
			get { return _taxRefund; }
			set {
				if (_taxRefund != value) {
					_taxRefund = value;
					OnPropertyChanged("TaxRefund");
				}
			}
		}

		public decimal SubtotalRefund {
			get { return _subtotalRefund; }
			set {
				if (_subtotalRefund != value) {
					_subtotalRefund = value;
					OnPropertyChanged("SubtotalRefund");
				}
			}
		}

		public decimal RemainingOnOrder {
			get { return _remainingOnOrder; }
			set {
				if (_remainingOnOrder != value) {
					_remainingOnOrder = value;
					OnPropertyChanged("RemainingOnOrder");
				}
			}
		}

		public decimal TotalRefund {
			get { return _totalRefund; }
			set {
				if (_totalRefund != value) {
					_totalRefund = value;
					OnPropertyChanged("TotalRefund");
				}
			}
		}

		/// <summary>
		/// Resolved from Container.Current on every read rather than cached.
		/// </summary>
		public AppViewModel AppViewModel {
			get {
				return Container.Current.Resolve<AppViewModel>();
			}
		}

		public CommerceAppSettings CommerceAppSettings {
			get {
				return Container.Current.Resolve<CommerceAppSettings>();
			}
		}

		public OrderViewModel OrderViewModel {
			get {
				return Container.Current.Resolve<OrderViewModel>();
			}
		}

		public bool FloatButtonVisible {
			get {
				return false;
			}
		}

		public override void Navigated(NavigatedParameter parameter) {
			base.Navigated(parameter);
			// Any other kind of data leaves the list and IsEditing as they were.
			if (parameter.Data is Order) {
				IsEditing = true;

				SourceItems = OrderViewModel.Items
					.Where(o => o.OrderDetail1 == null && o.FulfillmentStatus != "fulfilled")
					.ToList();

				// Items is read right after SourceItems is assigned, so this loop relies on Items
				// already holding the filtered lines.
				foreach (var item in Items) {
					item.FulfilledQuantity = item.FulfillMaxValue;
				}
			}
		}

		public void ExecuteClick(object parameter) {

			var orderDetail = parameter as OrderDetail;

			QuantityModel aParameter = new QuantityModel();
			aParameter.Quantity = orderDetail.FulfilledQuantity;
			aParameter.MaxQuantity = orderDetail.FulfillMaxValue;

			DialogPresenter.Show<EditQuantityViewModel>(new NavigationParameter(aParameter),
											   new DialogOptions("Edit Quantity"),
											   dialogResult => {
												   // Any other button leaves the line unchanged. An
												   // amount of 0 keeps the dialog open and shows the
												   // message, while an amount of 3 closes it and sets
												   // FulfilledQuantity to 3. Only the lower bound is
												   // checked here; the upper bound reaches the dialog
												   // as MaxQuantity.
												   if (dialogResult.Button == DialogButton.OK) {
													   EditQuantityViewModel aViewModel = (EditQuantityViewModel)dialogResult.ViewModel;

													   if (aViewModel.Item != null) {
														   if (aViewModel.Item.Amount < 1) {
															   dialogResult.ShouldClose = false;
															   aViewModel.MessagePresenter.Show("Minimum Quantity is 1");
															   return;
														   }
													
														   orderDetail.FulfilledQuantity = aViewModel.Item.Amount;
														   // Raised on Items so that the bound list picks up
														   // the new quantity.
														   OnPropertyChanged("Items");

													   }
												   }
											   });
		}
    }
}
