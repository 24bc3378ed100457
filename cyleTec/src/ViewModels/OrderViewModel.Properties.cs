/*
 * Holds the bindable state and command wiring of the order (cart) view model, plus the step that
 * turns a reserved order into an occupied table. Most setters raise a change notification only
 * when the value differs, and several computed getters read the shared Order property and return
 * an empty string, false or a placeholder when Order, or its customer or server, is null.
 * Repository accessors resolve from the container when a registration exists and otherwise create
 * a new instance. IsFnB and IsKitchenDisplay decide which order repositories are used. OccupyTable
 * saves the original order through the standard repositories, then inserts a draft copy through
 * the mode-dependent ones.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Intersoft.AppFramework;
using Intersoft.AppFramework.Collections;
using Intersoft.AppFramework.Commerce;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Services.Operations;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;

using cyleTec.DomainModels.Commerce;

using cyleTec.ModelServices;

namespace cyleTec.ViewModels
{
	public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
	{
		/// <summary>
		/// Marks the order as occupying its table, in order: it stamps check-in data on the
		/// original order and saves it, clones it into a draft whose details are inserted for the
		/// kitchen, saves and syncs that copy, then notifies listeners, reloads and refreshes
		/// reservations. The original is saved before the clone is made, so the copy carries the
		/// updated meta fields. Because the method is async void, callers cannot await it or
		/// observe when it finishes.
		/// </summary>
		internal async void OccupyTable(Order order)
		{
			order.MetaFieldsModel.CheckInDate = DateTime.Now;
			// The head count is copied from the reservation's Pax only when reservation data
			// exists; otherwise NumberOfPerson keeps whatever value it already had.
			if (order.MetaFieldsModel.ReservationData != null)
			{
				order.MetaFieldsModel.NumberOfPerson = order.MetaFieldsModel.ReservationData.Pax;
			}
			order.MetaFieldsModel.UpdateOccupyingTable();
			// Applies the edited meta model back onto the order under the "MetaFields" name, so
			// the repository update below carries the check-in, head count and occupying-table
			// changes.
			order.MetaFieldsModel.Update(order, "MetaFields");
			order.IsReserveOrder = false;
			// The Streamline repositories always resolve the standard order types, whatever the
			// mode, so the original order is persisted there and saved before the copy is created.
			StreamlineOrderRepository.Update(order);

			await StreamlineOrderTransactionRepository.SaveChangesAsync();

			// move item to active backend collection
			var newOrder = order.Clone() as Order;
			// Only the copy is set to "draft" with a fresh modified date; the original order keeps
			// its own status and date.
			newOrder.Status = "draft";
			newOrder.ModifiedDate = DateTime.Now;
			// List of Entity objects that need to be saved in the Backend Collection
			List<IEntity> entitiesScope = new List<IEntity>();
			entitiesScope.Add(newOrder);
			// Iterates over a ToList snapshot. Each detail is marked "send_to_kitchen", inserted
			// and added to the save scope. With no details, the scope holds only the new order.
			foreach (var item in newOrder.OrderDetails.ToList())
			{
				item.FulfillmentStatus = "send_to_kitchen";
				OrderDetailRepository.Insert(item as OrderDetail);
				entitiesScope.Add(item);
			}
			// The order is inserted after its details. In FnB or kitchen-display mode this goes to
			// the Poo order repository, not the standard one.
			OrderRepository.Insert(newOrder);

			// Any exception from this save is caught and discarded, so the SaveAll, sync and
			// notification steps below still run.
			try
			{
				await OrderTransactionRepository.SaveChangesAsync();
			}
			catch { }

			try
			{
				// OrderTransactionRepository returns the Poo transaction repository only in FnB
				// mode. Otherwise, or if the resolved object is of another type, the as-cast gives
				// null and SaveAll is skipped.
				var transaction = OrderTransactionRepository as PooOrderTransactionRepository;
				if (transaction != null)
				{
					await transaction.SaveAll(entitiesScope);
				}
			}
			catch { }


			// Keep this code here in the OrderViewModel
			try
			{
				// The sync receives the draft copy and its details, not the original reserved
				// order; the false flag is passed through unchanged.
				var data = new OrderData();
				data.Order = newOrder;
				data.Items = newOrder.OrderDetails.ToList();
				AppViewModel.SyncPooOrderAndTransaction(false, data);
			}
			catch
			{ }

			NotifyPropertyChanged("SaveCart");

			// Subscribers to the order data-changed event receive the original order object, not
			// the draft copy inserted above.
			EventAggregator.Default.Publish<DataChangedEvent<Order>, Order>(order);

			// Load the data again
			await OrderRepository.GetAllAsync();
			// The reload result is not kept here; awaiting it only orders the reload before the
			// log entry and the reservation refresh.
			AddLog("Occupy table");

			try
			{
				// This DTO save uses the original order and its details. A failure here, or in the
				// reservation refresh that follows, is caught and ignored.
				var data = new OrderData();
				data.Order = order;
				data.Items = order.OrderDetails.ToList();
				await SaveToDto(data);

				AppViewModel.SendRefreshReservation(null, false, false, true);
			}
			catch { }
		}

		/// <summary>
		/// Creates the empty item collection and builds every command. Some handlers belong to
		/// AppViewModel, so the container must be able to resolve it before this constructor runs.
		/// </summary>
		public OrderViewModel()
		{
			Items = new ObservableCollection<OrderDetail>();

			// AppViewModel is resolved now, and its print handlers are bound to that instance for
			// the lifetime of these commands.
			PrintFromOrderListCommand = new DelegateCommand(AppViewModel.ExecutePrintFromOrders);
			PrintCommand = new DelegateCommand(AppViewModel.ExecutePrint);
			AddCustomerCommand = new DelegateCommand(ExecuteAddCustomer, CanExecuteAddCustomer);
			RemoveCustomerCommand = new DelegateCommand(ExecuteRemoveCustomerCore, CanExecuteRemoveCustomer);
			// The plain and "Payment" variants of a command share the same execute and can-execute
			// methods, so they always behave alike.
			RemoveCustomerPaymentCommand = new DelegateCommand(ExecuteRemoveCustomerCore, CanExecuteRemoveCustomer);
			// Changing a customer uses the removal check, so it is enabled exactly when
			// RemoveCustomerCommand is.
			ChangeCustomerCommand = new DelegateCommand(ExecuteChangeCustomerCore, CanExecuteRemoveCustomer);
			ChangeCustomerPaymentCommand = new DelegateCommand(ExecuteChangeCustomerCore, CanExecuteRemoveCustomer);

			AddNoteCommand = new DelegateCommand(ExecuteAddNote, CanExecuteAddNote);
			AddOrEditNoteCommand = new DelegateCommand(ExecuteAddOrEditNote);
			// Notes follow the same pattern: change and remove, in both variants, share
			// CanExecuteRemoveNote.
			ChangeNoteCommand = new DelegateCommand(ExecuteChangeNote, CanExecuteRemoveNote);
			ChangeNotePaymentCommand = new DelegateCommand(ExecuteChangeNote, CanExecuteRemoveNote);
			RemoveNoteCommand = new DelegateCommand(ExecuteRemoveNote, CanExecuteRemoveNote);
			RemoveNotePaymentCommand = new DelegateCommand(ExecuteRemoveNote, CanExecuteRemoveNote);

			ChangeQuantityCommand = new DelegateCommand(ExecuteChangeQuantity);
			EditActionCommand = new DelegateCommand(ExecuteEditAction, CanExecuteEditAction);
			ClearCommand = new DelegateCommand(ExecuteClearCart);

			TaxCommand = new DelegateCommand(ExecuteTax);
			DiscountCommand = new DelegateCommand(ExecuteDiscount);

			RetreiveCartCommand = new DelegateCommand(ExecuteRetreiveCart, CanExecuteRetreiveCart);
			SaveCartCommand = new DelegateCommand(ExecuteSaveCart, CanExecuteSaveCart);
			DeleteSavedCartCommand = new DelegateCommand(ExecuteDeleteSavedCart);

			SubmitCommand = new DelegateCommand(ExecuteSubmit);
			PrintOrderCommand = new DelegateCommand(AppViewModel.ExecutePrintOrder);

			MoreCommand = new DelegateCommand(ExecuteMore);

			OpenRightDrawerCommand = new DelegateCommand(ExecuteOpenRightDrawer);

			ExpressAddCustomerCommand = new DelegateCommand(ExecuteExpressAddCustomer);

			CloseContextualCommand = new DelegateCommand(ExecuteCloseContextual);

			AppliedPromotionListCommand = new DelegateCommand(ExecuteAppliedPromotionList);

			ManageCardsCommand = new DelegateCommand(ExecuteManageCards);

			AddServerCommand = new DelegateCommand(ExecuteAddServer, CanExecuteAddServer);
			RemoveServerCommand = new DelegateCommand(ExecuteRemoveServer, CanExecuteRemoveServer);
			// Server change and remove commands share CanExecuteRemoveServer, as customers and
			// notes do.
			ChangeServerCommand = new DelegateCommand(ExecuteChangeServer, CanExecuteRemoveServer);
			ChangeServerPaymentCommand = new DelegateCommand(ExecuteChangeServer, CanExecuteRemoveServer);
			RemoveServerPaymentCommand = new DelegateCommand(ExecuteRemoveServer, CanExecuteRemoveServer);

			EditDetailCommand = new DelegateCommand(ExecuteEditDetail);
			SerialNumberCommand = new DelegateCommand(ShowSerialNumberInput);
		}

		Order _selectedReservation;
		/// <summary>
		/// Raises a change notification only when a different reference is assigned; setting the
		/// same order again does nothing.
		/// </summary>
		public Order SelectedReservation
		{
			get { return _selectedReservation; }
			set
			{
				if (_selectedReservation != value)
				{
					_selectedReservation = value;
					OnPropertyChanged("SelectedReservation");
				}
			}
		}

		bool _fromAcceptPayment;
		/// <summary>
		/// Unlike most properties here, this setter raises no change notification, so bindings are
		/// not told when it changes.
		/// </summary>
		public bool FromAcceptPayment { get { return _fromAcceptPayment; } set { _fromAcceptPayment = value; } }

		bool _hasGiftCardPayment;
		/// <summary>
		/// Plain stored flag with no change notification.
		/// </summary>
		public bool HasGiftCardPayment
		{
			get { return _hasGiftCardPayment; }
			set { _hasGiftCardPayment = value; }
		}

		public DelegateCommand EditDetailCommand { get; set; }

		public string TotalItemString
		{
			get
			{
				return Resources.GetString("TotalItemString");
			}
		}

		/// <summary>
		/// Resolves from the container on each access when a registration exists; otherwise each
		/// access creates a new DiscountRepository. The product and inventory accessors below
		/// follow the same rule.
		/// </summary>
		IDiscountRepository DiscountRepository
		{
			get
			{
				if (Container.Current.CanResolve<IDiscountRepository>())
					return Container.Current.Resolve<IDiscountRepository>();
				else
					return new DiscountRepository();
			}
		}

		public CalculationData CalculationDatas { get; set; }

		public bool IsNoChangesSinceLoaded { get; set; }

		public DelegateCommand AppliedPromotionListCommand { get; set; }
		public decimal AvailableOrderPromotionAmount { get; set; }

		public bool FulfillOrderAutomatically { get; set; }

		public int LoyaltyPointReward { get; set; }

		public IProductRepository ProductRepository
		{
			get
			{
				if (Container.Current.CanResolve<IProductRepository>())
					return Container.Current.Resolve<IProductRepository>();
				else
					return new ProductRepository();
			}
		}

		public IProductInventoryRepository ProductInventoryRepository
		{
			get
			{
				if (Container.Current.CanResolve<IProductInventoryRepository>())
					return Container.Current.Resolve<IProductInventoryRepository>();
				else
					return new ProductInventoryRepository();
			}
		}

		/// <summary>
		/// Looked up through GetService on every access, with no local fallback instance.
		/// </summary>
		IAccountService AccountService
		{
			get
			{
				return GetService<IAccountService>();
			}
		}

		public DelegateCommand AddCustomerCommand { get; set; }

		public DelegateCommand AddNoteCommand { get; set; }

		public DelegateCommand AddOrEditNoteCommand { get; set; }

		public string AdditionalChargeText
		{
			get
			{
				return Resources.GetString("AdditionalChargeText");
			}
		}

		/// <summary>
		/// Resolved on every access with no CanResolve check or fallback, so resolution must
		/// succeed wherever this is read.
		/// </summary>
		AppViewModel AppViewModel
		{
			get
			{
				return Container.Current.Resolve<AppViewModel>();

			}

		}

		internal Guid AppliedDiscountId { get; set; }
		internal string CustomDiscountName { get; set; }
		internal string CustomTaxName { get; set; }

		internal List<Promotion> AppliedPromotionOrder { get; set; }

		internal Tax AppliedTax { get; set; }

		decimal _change;
		/// <summary>
		/// Negative values are clamped to zero after the inequality check: assigning -5 while the
		/// value is 3 stores 0 and raises the notification. Assigning -5 while it is already 0 also
		/// stores 0 and still raises it.
		/// </summary>
		public decimal Change
		{
			get { return _change; }
			set
			{
				if (_change != value)
				{
					_change = Math.Max(value, 0);
					OnPropertyChanged("Change");
				}
			}
		}

		public DelegateCommand ChangeCustomerCommand { get; set; }

		public DelegateCommand ChangeNoteCommand { get; set; }

		public DelegateCommand ChangeQuantityCommand { get; set; }

		public DelegateCommand ManageCardsCommand { get; set; }

		bool _changeVisible;
		public bool ChangeVisible
		{
			get { return _changeVisible; }
			set
			{
				if (_changeVisible != value)
				{
					_changeVisible = value;
					OnPropertyChanged("ChangeVisible");
				}
			}
		}

		public DelegateCommand ClearCommand { get; set; }

		/// <summary>
		/// Resolved from the container on every access with no fallback.
		/// </summary>
		public CommerceAppSettings CommerceAppSettings
		{
			get
			{
				return Container.Current.Resolve<CommerceAppSettings>();
			}
		}

		internal decimal CustomDiscountAmount { get; set; }
		internal double CustomDiscountPercentage { get; set; }
		internal double CustomTaxPercentage { get; set; }

		/// <summary>
		/// Computed from Order.Server and raises no notification itself, so bindings refresh only
		/// when something else announces the change.
		/// </summary>
		public bool ServerLayoutVisible { get { return (Order != null && Order.Server != null ? true : false); } }

		bool _customerLayoutVisible = false;
		/// <summary>
		/// NoCustomerVisible is set to the opposite of this flag on every assignment, even when the
		/// flag itself did not change, which keeps the two in step.
		/// </summary>
		public bool CustomerLayoutVisible
		{
			get
			{
				return _customerLayoutVisible;
			}
			set
			{
				if (_customerLayoutVisible != value)
				{
					_customerLayoutVisible = value;
					OnPropertyChanged("CustomerLayoutVisible");
				}
				NoCustomerVisible = !CustomerLayoutVisible;
			}
		}

		public DelegateCommand DeleteSavedCartCommand { get; set; }

		double _discount;
		public double Discount
		{
			get
			{
				return _discount;
			}
			set
			{
				if (_discount != value)
				{
					_discount = value;
					OnPropertyChanged("Discount");
				}
			}
		}

		public DelegateCommand DiscountCommand { get; set; }

		string _discountText;
		public string DiscountText
		{
			get
			{
				return _discountText;
			}
			set
			{
				if (_discountText != value)
				{
					_discountText = value;
					OnPropertyChanged("DiscountText");
				}
			}
		}

		decimal _discountValue;
		public decimal DiscountValue
		{
			get
			{
				return _discountValue;
			}
			set
			{
				if (_discountValue != value)
				{
					_discountValue = value;
					OnPropertyChanged("DiscountValue");
				}
			}
		}

		decimal _roundingValue;
		public decimal RoundingValue
		{
			get
			{
				return _roundingValue;
			}

			set
			{
				if (_roundingValue != value)
				{
					_roundingValue = value;
					OnPropertyChanged("RoundingValue");
				}
			}
		}

 
		bool _roundingVisible;
		public bool RoundingVisible
		{
			get
			{
				return _roundingVisible;
			}

			set
			{
				if (_roundingVisible != value)
				{
					_roundingVisible = value;
					OnPropertyChanged("RoundingVisible");
				}
			}
		}

		bool _finalAdditionalChargeLayoutVisible;
		public bool FinalAdditionalChargeLayoutVisible
		{
			get
			{
				return _finalAdditionalChargeLayoutVisible;
			}

			set
			{
				if (_finalAdditionalChargeLayoutVisible != value)
				{
					_finalAdditionalChargeLayoutVisible = value;
					OnPropertyChanged("FinalAdditionalChargeLayoutVisible");
				}
			}
		}

		decimal _finalAdditionalChargePrice = 0;
		public decimal FinalAdditionalChargePrice
		{
			get
			{
				return _finalAdditionalChargePrice;
			}

			set
			{
				if (_finalAdditionalChargePrice != value)
				{
					_finalAdditionalChargePrice = value;
					OnPropertyChanged("FinalAdditionalChargePrice");
				}
			}
		}

		public OrderDetail FocusedCart { get; private set; }

		bool _noCustomerVisible;
		public bool NoCustomerVisible
		{
			get
			{
				return _noCustomerVisible;
			}

			set
			{
				if (value != _noCustomerVisible)
				{
					_noCustomerVisible = value;
					OnPropertyChanged("NoCustomerVisible");
				}
			}
		}

		bool _noSaleLayoutVisible = false;
		/// <summary>
		/// Switching this on sets SubmitLabel to "NO SALE", and switching it off clears it to an
		/// empty string. Both happen before this property's own notification is raised.
		/// </summary>
		public bool NoSaleLayoutVisible
		{
			get
			{
				return _noSaleLayoutVisible;
			}

			set
			{
				if (_noSaleLayoutVisible != value)
				{
					_noSaleLayoutVisible = value;
					if (value)
					{
						SubmitLabel = "NO SALE";
					}
					else
					{
						SubmitLabel = "";
					}
					OnPropertyChanged("NoSaleLayoutVisible");

				}
			}
		}

		bool _noteLayoutVisible;
		public bool NoteLayoutVisible
		{
			get
			{
				return _noteLayoutVisible;
			}

			set
			{
				if (_noteLayoutVisible != value)
				{
					_noteLayoutVisible = value;
					OnPropertyChanged("NoteLayoutVisible");
				}
			}
		}
		/// <summary>
		/// The order under edit. The customer and server getters below derive their values from it
		/// and fall back to defaults when it is null.
		/// </summary>
		public Order Order { get; internal set; }

		public bool FromMakePayment { get; internal set; }
		public bool FromReservation { get; internal set; }

		public bool ReservationToolbarMode { get; set; }

		public bool IsInEditOrderMode { get; set; }

		/// <summary>
		/// Returns the server's full name, or an empty string when there is no order or no server.
		/// </summary>
		public string ServerName
		{
			get
			{
				if (Order != null && Order.Server != null)
					return Order.Server.FullName;
				else
					return string.Empty;
			}
		}

		public string CustomerName
		{
			get
			{
				if (Order != null && Order.Customer != null)
					return Order.Customer.FullName;
				else
					return string.Empty;
			}
		}

		bool _customerNameVisible;
		/// <summary>
		/// The getter ignores the stored field and returns true only when both an order and its
		/// customer exist. The setter's visible effect is the change notification it raises.
		/// </summary>
		public bool CustomerNameVisible
		{
			get
			{
				if (Order != null && Order.Customer != null)
					return true;
				else
					return false;
			}
			set
			{
				if (_customerNameVisible != value)
				{
					_customerNameVisible = value;
					OnPropertyChanged("CustomerNameVisible");
				}
			}
		}

		/// <summary>
		/// Falls back to "circle_placeholder.png" when there is no order or customer, or when the
		/// customer's meta ImageUrl is null or empty. Otherwise it returns ResolvedImageUrl rather
		/// than the raw ImageUrl.
		/// </summary>
		public string CustomerImage
		{
			get
			{
				if (Order != null && Order.Customer != null && !String.IsNullOrEmpty(Order.Customer.MetaFieldsModel.ImageUrl))
					return Order.Customer.ResolvedImageUrl;
				else
					return "circle_placeholder.png";
			}
		}
		/// <summary>
		/// Empty string when no order or customer is set.
		/// </summary>
		public string CustomerId
		{
			get
			{
				if (Order != null && Order.Customer != null)
					return Order.Customer.Id;
				else
					return string.Empty;
			}
		}

		bool _orderAdditionalChargeLayoutVisible;
		public bool OrderAdditionalChargeLayoutVisible
		{
			get
			{
				return _orderAdditionalChargeLayoutVisible;
			}

			set
			{
				if (_orderAdditionalChargeLayoutVisible != value)
				{
					_orderAdditionalChargeLayoutVisible = value;
					OnPropertyChanged("OrderAdditionalChargeLayoutVisible");
				}
			}
		}

		decimal _orderAdditionalChargePrice = 0;
		public decimal OrderAdditionalChargePrice
		{
			get
			{
				return _orderAdditionalChargePrice;
			}

			set
			{
				if (_orderAdditionalChargePrice != value)
				{
					_orderAdditionalChargePrice = value;
					OnPropertyChanged("OrderAdditionalChargePrice");
				}
			}
		}

		/// <summary>
		/// Always resolves the standard order-detail repository, regardless of FnB or
		/// kitchen-display mode.
		/// </summary>
		internal IOrderDetailRepository StreamlineOrderDetailRepository
		{
			get
			{
				if (Container.Current.CanResolve<IOrderDetailRepository>())
					return Container.Current.Resolve<IOrderDetailRepository>();
				else
					return new OrderDetailRepository();
			}
		}

		/// <summary>
		/// In FnB or kitchen-display mode this returns the Poo order-detail repository, from the
		/// container or newly created. In any other mode it returns the standard one.
		/// </summary>
		internal IOrderDetailRepository OrderDetailRepository
		{
			get
			{
				if (this.IsFnB() || this.IsKitchenDisplay())
				{
					if (Container.Current.CanResolve<IPooOrderDetailRepository>())
						return Container.Current.Resolve<IPooOrderDetailRepository>();
					else
						return new PooOrderDetailRepository();
				}

				if (Container.Current.CanResolve<IOrderDetailRepository>())
					return Container.Current.Resolve<IOrderDetailRepository>();
				else
					return new OrderDetailRepository();
			}
		}

		private ITableRepository TableRepository
		{
			get
			{
				if (Container.Current.CanResolve<ITableRepository>())
					return Container.Current.Resolve<ITableRepository>();
				else
					return new TableRepository();
			}
		}

		private ICollectionRepository CollectionRepository
		{
			get
			{
				if (Container.Current.CanResolve<ICollectionRepository>())
					return Container.Current.Resolve<ICollectionRepository>();
				else
					return new CollectionRepository();
			}
		}

		/// <summary>
		/// Standard order repository in every mode, used for the original order in OccupyTable.
		/// </summary>
		internal IOrderRepository StreamlineOrderRepository
		{
			get
			{
				if (Container.Current.CanResolve<IOrderRepository>())
					return Container.Current.Resolve<IOrderRepository>();
				else
					return new OrderRepository();
			}
		}

		/// <summary>
		/// Standard transaction repository in every mode; OccupyTable saves the original order
		/// through it.
		/// </summary>
		internal IOrderTransactionRepository StreamlineOrderTransactionRepository
		{
			get
			{
				if (Container.Current.CanResolve<IOrderTransactionRepository>())
					return Container.Current.Resolve<IOrderTransactionRepository>();
				else
					return new OrderTransactionRepository();
			}
		}

		/// <summary>
		/// Same mode rule as OrderDetailRepository: FnB or kitchen display selects the Poo order
		/// repository, and any other mode selects the standard one.
		/// </summary>
		internal IOrderRepository OrderRepository
		{
			get
			{
				if (this.IsFnB() || this.IsKitchenDisplay())
				{
					if (Container.Current.CanResolve<IPooOrderRepository>())
						return Container.Current.Resolve<IPooOrderRepository>();
					else
						return new PooOrderRepository();
				}

				if (Container.Current.CanResolve<IOrderRepository>())
					return Container.Current.Resolve<IOrderRepository>();
				else
					return new OrderRepository();
			}
		}

		/// <summary>
		/// Typed as IOrderRepository. It switches to the Poo transaction repository only in FnB
		/// mode, not in kitchen-display mode, and otherwise returns the standard transaction
		/// repository.
		/// </summary>
		internal IOrderRepository OrderTransactionRepository
		{
			get
			{
				if (this.IsFnB())
				{
					if (Container.Current.CanResolve<IPooOrderTransactionRepository>())
						return Container.Current.Resolve<IPooOrderTransactionRepository>();
					else
						return new PooOrderTransactionRepository();
				}

				if (Container.Current.CanResolve<IOrderTransactionRepository>())
					return Container.Current.Resolve<IOrderTransactionRepository>();
				else
					return new OrderTransactionRepository();
			}
		}

		decimal _outstanding = 0;
		public decimal Outstanding
		{
			get
			{
				return _outstanding;
			}

			set
			{
				if (_outstanding != value)
				{
					_outstanding = value;
					OnPropertyChanged("Outstanding");
				}
			}
		}

		string _paidOrPartial;
		/// <summary>
		/// Stored text with an equality-guarded notification.
		/// </summary>
		public string PaidOrPartial
		{
			get
			{
				return _paidOrPartial;
			}

			set
			{
				if (_paidOrPartial != value)
				{
					_paidOrPartial = value;
					OnPropertyChanged("PaidOrPartial");
				}
			}
		}

		bool _paidVisible = false;
		public bool PaidVisible
		{
			get
			{
				return _paidVisible;
			}
			set
			{
				if (_paidVisible != value)
				{
					_paidVisible = value;
					OnPropertyChanged("PaidVisible");
				}
			}
		}

		bool _partialPaidVisible = false;
		public bool PartialPaidVisible
		{
			get
			{
				return _partialPaidVisible;
			}
			set
			{
				if (_partialPaidVisible != value)
				{
					_partialPaidVisible = value;
					OnPropertyChanged("PartialPaidVisible");
				}
			}
		}


		public DelegateCommand PrintFromOrderListCommand { get; set; }

		public DelegateCommand PrintCommand { get; set; }

		bool _promotionLabelVisible;
		public bool PromotionLabelVisible
		{
			get
			{
				return _promotionLabelVisible;
			}

			set
			{
				if (_promotionLabelVisible != value)
				{
					_promotionLabelVisible = value;
					OnPropertyChanged("PromotionLabelVisible");
				}
			}
		}

		decimal _promotionPrice;
		public decimal PromotionPrice
		{
			get
			{
				return _promotionPrice;
			}

			set
			{
				if (_promotionPrice != value)
				{
					_promotionPrice = value;
					OnPropertyChanged("PromotionPrice");
				}
			}
		}
		public string PromotionText
		{
			get
			{
				return Resources.GetString("Promotion");
			}
		}

		decimal _remaining;
		/// <summary>
		/// The getter always computes TotalPrice minus TotalPayed and ignores the stored field. For
		/// example, a total of 100 with 40 paid gives 60. The setter stores the value and sets
		/// RemainingVisible to true only when it lies strictly between zero and TotalPrice.
		/// </summary>
		public decimal Remaining
		{
			get
			{
				return TotalPrice - TotalPayed;
			}
			set
			{
				if (value != _remaining)
				{
					_remaining = value;
					if (_remaining > 0 && _remaining < TotalPrice)
					{
						RemainingVisible = true;
					}
					else
					{
						RemainingVisible = false;
					}
					OnPropertyChanged("Remaining");
				}
			}
		}


		bool _remainingVisible;
		/// <summary>
		/// Also computed live from Remaining: with 100 total and 40 paid, Remaining is 60, so this
		/// is true. With nothing paid, Remaining equals TotalPrice (100 is not below 100), so it is
		/// false; fully paid gives 0, which is also false.
		/// </summary>
		public bool RemainingVisible
		{
			get
			{
				if (Remaining > 0 && Remaining < TotalPrice)
				{
					return true;
				}
				else
				{
					return false;
				}
			}

			set
			{
				if (value != _remainingVisible)
				{
					_remainingVisible = value;
					OnPropertyChanged("RemainingVisible");
				}
			}
		}
		/// <summary>
		/// Payment-screen counterparts of the customer and note commands, bound in the constructor
		/// to the same handlers as their plain versions.
		/// </summary>
		public DelegateCommand RemoveCustomerPaymentCommand { get; set; }

		public DelegateCommand RemoveNotePaymentCommand { get; set; }

		public DelegateCommand RemoveCustomerCommand { get; set; }

		public DelegateCommand RemoveNoteCommand { get; set; }

		public DelegateCommand RetreiveCartCommand { get; set; }

		public DelegateCommand AddServerCommand { get; set; }
		public DelegateCommand ChangeServerCommand { get; set; }
		public DelegateCommand RemoveServerCommand { get; set; }

		public DelegateCommand RemoveServerPaymentCommand { get; set; }
		public DelegateCommand ChangeCustomerPaymentCommand { get; set; }
		public DelegateCommand ChangeNotePaymentCommand { get; set; }
		public DelegateCommand ChangeServerPaymentCommand { get; set; }
	}
}
