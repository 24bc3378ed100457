/*
 * Void form backed by a new CashFormModel, with UpdateInventory starting as false. On navigation
 * it prefills the amount from the data passed in.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using cyleTec.Core;

namespace cyleTec.ViewModels {
	public class VoidViewModel : EditorViewModelBase<CashFormModel> {
		public VoidViewModel() {
			this.Item = new CashFormModel();
			UpdateInventory = false;
		}

		private bool _updateInventory;
		public bool UpdateInventory {
			get { return _updateInventory; }
			set {
				if (_updateInventory != value) {
					_updateInventory = value;
					OnPropertyChanged("UpdateInventory");
				}
			}
		}

		public override Type FormMetadataType {
			get {
				return typeof(VoidFormMetadata);
			}
		}

		public TransactionViewModel Sender { get; set; }

		public override void Navigated(NavigatedParameter parameter) {
			base.Navigated(parameter);

			if (parameter.Data != null) {
				// A PaymentMethod sets only Amount, taken from PaymentAmount. A bare decimal such
				// as 25.00 sets both Amount and MaxAmount to 25.00. Null or any other data leaves
				// the model as the constructor built it.
				if (parameter.Data is PaymentMethod) {
					var data = parameter.Data as PaymentMethod;
					this.Item.Amount = data.PaymentAmount;
				}
				if (parameter.Data is decimal) {
					this.Item.Amount = (decimal)parameter.Data;
					this.Item.MaxAmount = (decimal)parameter.Data;
				}
			}
		}
	}
}
