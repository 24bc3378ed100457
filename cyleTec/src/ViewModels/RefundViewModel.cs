/*
 * Builds a refund for an existing order and keeps its refund totals in sync with what the user
 * picks. Navigated clones the order's fulfilled, still-refundable lines, with their variant lines,
 * into DataItems and the top-level lines into SourceItems. It then runs CalculateTotalRefund(true)
 * once to record the full-order baseline totals. After that, each selection change or a
 * "RecalculateTotalRefund" notification from the shared OrderViewModel runs CalculateTotalRefund
 * again. That run rebuilds a scratch OrderViewModel from clones of the selected lines, lets it
 * price them, and copies its totals into TotalRefund, TaxRefund, SubtotalRefund and
 * RemainingOnOrder. ExecuteRefundAll does the same for every line and then signals Close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Collections;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
	public class RefundViewModel : ListViewModelBase<OrderDetail>
	{
		private bool _switchVisible;
		private bool _useStoreCredit;
		private bool _isEditing;
		private decimal _totalRefund;
		private decimal _taxRefund;
		private decimal _subtotalRefund;
		/// <summary>
		/// Full-order baseline total minus the current refund, or the whole baseline while no
		/// refund has been worked out yet.
		/// </summary>
		private decimal _remainingOnOrder;

		public DelegateCommand ClickCommand { get; set; }

		public RefundViewModel()
		{
			this.ClickCommand = new DelegateCommand(ExecuteClick);
			// The handler is removed again in Dispose through the same container-resolved
			// property.
			this.OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;
			this.RefundAllCommand = new DelegateCommand(this.ExecuteRefundAll);
			this.WarningCommand = new DelegateCommand(this.ExecuteWarning);
		}

	    /// <summary>
	    /// Lets OrderViewModel ask for a recalculation by raising a change named
	    /// "RecalculateTotalRefund"; any other property name is ignored.
	    /// </summary>
	    void OrderViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
	    {
            if(e.PropertyName == "RecalculateTotalRefund")
            {
                this.CalculateTotalRefund();
            }
	    }

	    public DelegateCommand WarningCommand { get; set; }

		public DelegateCommand RefundAllCommand { get; set; }

		/// <summary>
		/// TotalPrice, TotalTax and Subtotal are written only in the original-mode pass of
		/// CalculateTotalRefund, so they hold the totals for every refundable line at full
		/// refundable quantity.
		/// </summary>
		private decimal TotalPrice { get; set; }

		private decimal TotalTax { get; set; }

		private decimal Subtotal { get; set; }

		/// <summary>
		/// Ordered OrderDetail lines for the refund itself are built as RefundOrderViewModel.Items
		/// instead of being stored here.
		/// </summary>
		private List<OrderDetail> ItemsToRefund { get; set; }

		public bool SwitchVisible
		{
		    get { return this._switchVisible; }

		    set
		    {
		        if (this._switchVisible != value)
		        {
		            this._switchVisible = value;
		            this.OnPropertyChanged("SwitchVisible");
		        }
		    }
		}

		public bool UseStoreCredit
		{
			get { return this._useStoreCredit; }

			set
			{
				if (this._useStoreCredit != value)
				{
					this._useStoreCredit = value;
					this.OnPropertyChanged("UseStoreCredit");
				}
			}
		}

		public bool IsEditing
		{
			get { return this._isEditing; }

			set
			{
				if (this._isEditing != value)
				{
					this._isEditing = value;
					this.OnPropertyChanged("IsEditing");
				}
			}
		}

		public decimal TaxRefund
		{
			get
			{
				return this._taxRefund;
			}

			set
			{
				if (this._taxRefund != value)
				{
					this._taxRefund = value;
					this.OnPropertyChanged("TaxRefund");
				}
			}
		}

		public decimal SubtotalRefund
		{
			get
			{
				return this._subtotalRefund;
			}

			set
			{
				if (this._subtotalRefund != value)
				{
					this._subtotalRefund = value;
					this.OnPropertyChanged("SubtotalRefund");
				}
			}
		}

		public decimal RemainingOnOrder
		{
			get
			{
				return this._remainingOnOrder;
			}

			set
			{
				if (this._remainingOnOrder != value)
				{
					this._remainingOnOrder = value;
					this.OnPropertyChanged("RemainingOnOrder");
				}
			}
		}

        public decimal TotalRefund
        {
            get
            {
                return _totalRefund;
            }

            set
            {
                if (_totalRefund != value)
                {
                    _totalRefund = value;
                    OnPropertyChanged("TotalRefund");
                }
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// Resolved from the container on every read; the constructor's subscription, Dispose and
        /// both calculations all go through this property.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

		/// <summary>
		/// While true, CalculateTotalRefund returns at once; Navigated sets it during setup so
		/// partly built lists are not priced.
		/// </summary>
		public bool InInitMode { get; set; }

		/// <summary>
		/// Order-level adjustment entries taken from the last calculation, plus a "rounding" entry
		/// when the rounding amount is added to the refund.
		/// </summary>
		public List<OrderProperty> OrderProperty { get; set; }

        /// <summary>
        /// Opens a quantity editor seeded with the line's current refunded quantity and capped at
        /// its RefundMaxValue.
        /// </summary>
        public void ExecuteClick(object parameter)
        {
            var orderDetail = parameter as OrderDetail;
            var model = new QuantityModel();
            model.Quantity = orderDetail.RefundedQuantity;
            model.MaxQuantity = orderDetail.RefundMaxValue;
            DialogPresenter.Show<EditQuantityViewModel>(new NavigationParameter(model), new DialogOptions("Edit Quantity"), dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = (EditQuantityViewModel)dialogResult.ViewModel;
                    if (viewModel.Item != null)
                    {
						// An amount below 1 keeps the dialog open with a message, so a refunded
						// quantity never drops to zero through this path.
						if (viewModel.Item.Amount < 1)
						{
							dialogResult.ShouldClose = false;
							viewModel.MessagePresenter.Show("Minimum Quantity is 1");
							return;
						}

                        orderDetail.RefundedQuantity = viewModel.Item.Amount;
                        // Only raises a change for Items; the refund totals are not recalculated
                        // here.
                        OnPropertyChanged("Items");
                    }
                }
            });
        }

        protected override void Dispose(bool isDisposing)
        {
            this.OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;
            base.Dispose(isDisposing);
        }

		public bool IsRefundAll { get; set; }

		public void ExecuteWarning(object parameter)
		{
			var item = parameter as OrderDetail;
			this.MessagePresenter.Show("The selected item can not be refunded because it has associated promo '" + item.PromotionDetail + "'.\nPlease use refund all function to refund the entire items.");
		}

		/// <summary>
		/// Refunds every listed line at once. Lines with promotions cannot be refunded one by one
		/// (see ExecuteWarning), so this is their only path.
		/// </summary>
		public void ExecuteRefundAll(object parameter)
		{
			//mark as refund for all
			this.SelectedItems = this.Items.ToList();

			var clonedOrderDetail = new List<OrderDetail>();
			if (this.SelectedItems != null && this.SelectedItems.Count > 0)
			{
				foreach (var orderDetail in this.SelectedItems)
				{
					// Each clone is priced at its refunded quantity, while OriginalPrice keeps
					// BasePrice times the line's own Quantity.
					var cloneOrderDetail = orderDetail.Clone();
					cloneOrderDetail.Quantity = orderDetail.RefundedQuantity;
					cloneOrderDetail.CustomDiscountAmount = orderDetail.CustomDiscountAmount;
					cloneOrderDetail.CustomDiscountPercentage = orderDetail.CustomDiscountPercentage;
					cloneOrderDetail.OriginalQuantity = orderDetail.OriginalQuantity;
					cloneOrderDetail.OriginalPrice = ((decimal)orderDetail.BasePrice) * orderDetail.Quantity;
					cloneOrderDetail.Promotions = orderDetail.Promotions.ToList();
					// These reward lists are copied from the source item, so the Add calls below
					// leave the source item's lists as they are.
					cloneOrderDetail.DiscountProductRewards = orderDetail.DiscountProductRewards.ToList();
					cloneOrderDetail.BuyGetRewards = orderDetail.BuyGetRewards.ToList();
					cloneOrderDetail.OrderDetailProperties = orderDetail.OrderDetailProperties;
					if (orderDetail.OrderDetailProperties != null && orderDetail.OrderDetailProperties.Count > 0)
					{
						foreach (var property in orderDetail.OrderDetailProperties)
						{
							var promotion = new Promotion();
							promotion.Name = property.Name;
							// A "buy_get" property becomes a BuyGetReward applied once; a positive
							// amount also makes it an amount-type reward and sets
							// PromotionRewardAmount, so with several such properties the last one
							// wins.
							if (property.Type == "buy_get")
							{
								var buyGetReward = new BuyGetReward();
								buyGetReward.RewardQuantity = property.Qty;
								buyGetReward.RewardAmount = property.Amount;
								buyGetReward.RewardAppliedCount = 1;
								buyGetReward.SourcePromotion = promotion;
								if (property.Amount > 0)
								{
									buyGetReward.RewardType = BuyGetRewardType.Amount;
									cloneOrderDetail.PromotionRewardAmount = property.Amount;
								}
								cloneOrderDetail.BuyGetRewards.Add(buyGetReward);
							}
							else if(property.Type != "discount")
							{
								var discountProductReward = new DiscountProductReward();
								discountProductReward.SourcePromotion = promotion;
								discountProductReward.ResultAmount = property.Amount;
								cloneOrderDetail.DiscountProductRewards.Add(discountProductReward);
							}
						}
					}
					clonedOrderDetail.Add(cloneOrderDetail);

					if (orderDetail.OrderDetails1 != null && orderDetail.OrderDetails1.Count > 0)
					{
						//use RefundedQuantity instead of Quantity for calculating Refund All
						//the other relevant must use Order Item Quantity*RefundedQuantity
						foreach (var variant in orderDetail.OrderDetails1)
						{
							var cloneVariant = variant.Clone();
							// Variant quantities scale with the parent's refunded count: a variant
							// of 2 per parent with 3 parents refunded gives 6.
							cloneVariant.Quantity = variant.Quantity*orderDetail.RefundedQuantity;
							cloneVariant.CustomDiscountAmount = variant.CustomDiscountAmount;
							cloneVariant.CustomDiscountPercentage = variant.CustomDiscountPercentage;
							cloneVariant.OriginalQuantity = orderDetail.OriginalQuantity * variant.OriginalQuantity;
							// The part of the variant's discount not coming from the order-level
							// discount; e.g. 10 total minus 4 order-level gives 6, and with
							// tax-inclusive pricing and 1 tax it becomes 5.
							cloneVariant.OrderPromotion = variant.TotalDiscountAmount - variant.DiscountOrderAmount;
							// RefundOrderViewModel is the scratch model left by the last
							// CalculateTotalRefund run; this method reuses it instead of building
							// a new one.
							if (this.RefundOrderViewModel.Order.TaxInclusive)
							{
								cloneVariant.OrderPromotion = cloneVariant.OrderPromotion - variant.TaxAmount;
							}
							clonedOrderDetail.Add(cloneVariant);
						}
					}
				}
			}
			this.RefundOrderViewModel.Items = clonedOrderDetail;
			this.RefundOrderViewModel.UpdateCalculation(true, true, true, false, false);

			// This is the fraction left above the nearest whole number, and it is negative when
			// the total rounds up. Only a residue within 0.001 either way is dropped, so 12.9995
			// becomes 13 while 12.30 and 12.70 stay as they are.
			var totalPriceRounded = this.RefundOrderViewModel.TotalPrice - Math.Round(this.RefundOrderViewModel.TotalPrice);
			if (Math.Abs(totalPriceRounded) < 0.001M)
			{
				this.RefundOrderViewModel.TotalPrice = this.RefundOrderViewModel.TotalPrice - totalPriceRounded;
			}

			this.TotalRefund = this.RefundOrderViewModel.TotalPrice;
			this.TaxRefund = this.RefundOrderViewModel.TaxValue;
			this.SubtotalRefund = this.RefundOrderViewModel.SubtotalPrice;
			this.OrderProperty = this.RefundOrderViewModel.Order.Properties;

			// Any non-zero rounding on the order is added to the refund here with no comparison
			// against the baseline, because a refund of everything covers the full total.
			if (this.OrderViewModel.Order.RoundingAmount != null)
			{
				if (this.OrderViewModel.Order.RoundingAmount.Value != 0)
				{
					this.TotalRefund = this.TotalRefund + this.OrderViewModel.Order.RoundingAmount.Value;
					var orderPropRounding = new OrderProperty();
					orderPropRounding.Type = "rounding";
					orderPropRounding.Name = "Rounding";
					orderPropRounding.Amount = this.OrderViewModel.Order.RoundingAmount.Value;
					if(this.OrderProperty != null)
						this.OrderProperty.Add(orderPropRounding);
				}
			}
			// Close is raised last, so anything handling it already sees the final refund values
			// and IsRefundAll set.
			this.IsRefundAll = true;
			this.OnPropertyChanged("Close");
		}

		/// <summary>
		/// Each change to the selection reprices the refund from the newly selected lines.
		/// </summary>
		protected override void OnSelectedItemsCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			base.OnSelectedItemsCollectionChanged(e);
			this.CalculateTotalRefund();
		}

        public OrderViewModel RefundOrderViewModel { get; set; }

		/// <summary>
		/// With originalMode true this prices DataItems to record the full-order baseline;
		/// otherwise it prices clones of the selected lines and updates the public refund amounts.
		/// </summary>
		public void CalculateTotalRefund(bool originalMode = false)
		{
			if (this.InInitMode)
				return;

		    var order = this.OrderViewModel.Order;

			// A fresh scratch OrderViewModel on every call, so no pricing state carries over from
			// an earlier selection.
			this.RefundOrderViewModel = new OrderViewModel();
			this.RefundOrderViewModel.ActivePage = ActivePage.OrderDetail;
			this.RefundOrderViewModel.Order = order;


		    //always recreated state
			this.RefundOrderViewModel.Order.Properties = new List<OrderProperty>();

            if (order.DiscountPercentage != null)
            {
                this.RefundOrderViewModel.Discount = order.DiscountPercentage.Value;
            }

		    // Only the first "discount" order property counts: a positive order percentage is
		    // reapplied as a percentage, otherwise the property's amount is used.
		    var discountOrderProp = order.OrderProperties.FirstOrDefault(o => o.Type == "discount");
		    if (discountOrderProp != null)
		    {
		        if (order.DiscountPercentage != null && order.DiscountPercentage.Value > 0)
		        {
		            this.RefundOrderViewModel.CustomDiscountPercentage = order.DiscountPercentage.Value;
		        }
		        else
		        {
		            this.RefundOrderViewModel.CustomDiscountAmount = discountOrderProp.Amount;
		        }
		    }

            // Tax settings come from the live order so the refund is taxed at the same rate.
            this.RefundOrderViewModel.AppliedTax = this.OrderViewModel.AppliedTax;
			this.RefundOrderViewModel.Tax = order.MetaFieldsModel.TaxPercentage;

			if (!originalMode)
			{
				var clonedOrderDetail = new List<OrderDetail>();
				// With nothing selected the scratch model gets an empty list and the refund totals
				// come out of an order with no lines.
				if (this.SelectedItems != null && this.SelectedItems.Count > 0)
				{
					foreach (var orderDetail in this.SelectedItems)
					{
						var cloneOrderDetail = orderDetail.Clone();
						cloneOrderDetail.Quantity = orderDetail.RefundedQuantity;
						cloneOrderDetail.CustomDiscountAmount = orderDetail.CustomDiscountAmount;
						cloneOrderDetail.CustomDiscountPercentage = orderDetail.CustomDiscountPercentage;
						cloneOrderDetail.OriginalQuantity = orderDetail.OriginalQuantity;
						cloneOrderDetail.OriginalPrice = ((decimal)orderDetail.BasePrice) * orderDetail.Quantity;
						cloneOrderDetail.Promotions = orderDetail.Promotions.ToList();
						cloneOrderDetail.DiscountProductRewards = orderDetail.DiscountProductRewards.ToList();
						cloneOrderDetail.BuyGetRewards = orderDetail.BuyGetRewards.ToList();
						cloneOrderDetail.OrderDetailProperties = orderDetail.OrderDetailProperties;
						if (orderDetail.OrderDetailProperties != null && orderDetail.OrderDetailProperties.Count > 0)
						{
							foreach (var property in orderDetail.OrderDetailProperties)
							{
								var promotion = new Promotion();
								promotion.Name = property.Name;
								if (property.Type == "buy_get")
								{
									var buyGetReward = new BuyGetReward();
									buyGetReward.RewardQuantity = property.Qty;
									buyGetReward.RewardAmount = property.Amount;
									buyGetReward.RewardAppliedCount = 1;
									buyGetReward.SourcePromotion = promotion;
									if (property.Amount > 0)
									{
										buyGetReward.RewardType = BuyGetRewardType.Amount;
										cloneOrderDetail.PromotionRewardAmount = property.Amount;
									}
									cloneOrderDetail.BuyGetRewards.Add(buyGetReward);
								}
                                else if(property.Type != "discount")
								{
									var discountProductReward = new DiscountProductReward();
									discountProductReward.SourcePromotion = promotion;
									discountProductReward.ResultAmount = property.Amount;
									cloneOrderDetail.DiscountProductRewards.Add(discountProductReward);

								}
							}
						}
						clonedOrderDetail.Add(cloneOrderDetail);

						if (orderDetail.OrderDetails1 != null && orderDetail.OrderDetails1.Count > 0)
						{
							foreach (var variant in orderDetail.OrderDetails1)
							{
								var cloneVariant = variant.Clone();
								cloneVariant.Quantity = variant.Quantity*orderDetail.RefundedQuantity;
								cloneVariant.CustomDiscountAmount = variant.CustomDiscountAmount;
								cloneVariant.CustomDiscountPercentage = variant.CustomDiscountPercentage;
								cloneVariant.OriginalQuantity = orderDetail.OriginalQuantity * variant.OriginalQuantity;
								cloneVariant.OrderPromotion = variant.TotalDiscountAmount - variant.DiscountOrderAmount;
								if (this.RefundOrderViewModel.Order.TaxInclusive)
								{
									cloneVariant.OrderPromotion = cloneVariant.OrderPromotion - variant.TaxAmount;
								}
								clonedOrderDetail.Add(cloneVariant);
							}
						}
					}
				}
				this.RefundOrderViewModel.Items = clonedOrderDetail;
			}
			else
			{
				//use order detail on origin
				this.RefundOrderViewModel.Items = this.DataItems;
			}

			this.RefundOrderViewModel.UpdateCalculation(true, true, true, false, false);

			if (originalMode)
			{
				this.TotalTax = this.RefundOrderViewModel.TaxValue;
				this.Subtotal = this.RefundOrderViewModel.SubtotalPrice;
				this.TotalPrice = this.RefundOrderViewModel.TotalPrice;

                // The baseline total includes the order's rounding so RemainingOnOrder starts at
                // the amount actually charged.
                if (this.RefundOrderViewModel.Order.RoundingAmount != null)
                {
                    this.TotalPrice = this.TotalPrice + this.RefundOrderViewModel.Order.RoundingAmount.Value;
                }
			}
			else
			{
				this.TotalRefund = this.RefundOrderViewModel.TotalPrice;
				this.TaxRefund = this.RefundOrderViewModel.TaxValue;
				this.SubtotalRefund = this.RefundOrderViewModel.SubtotalPrice;
				this.OrderProperty = this.RefundOrderViewModel.Order.Properties;
			}


			if (!originalMode)
			{
			    if (this.OrderViewModel.Order.RoundingAmount != null)
			    {
			        if (this.OrderViewModel.Order.RoundingAmount.Value != 0)
			        {
			            //check whether the orderviewmodel is already containing rounding amount or not
			            if (this.TotalPrice - this.RefundOrderViewModel.TotalPrice == this.OrderViewModel.Order.RoundingAmount)
			            {
			                this.TotalRefund = this.TotalRefund + this.OrderViewModel.Order.RoundingAmount.Value;
			                var orderPropRounding = new OrderProperty();
			                orderPropRounding.Type = "rounding";
			                orderPropRounding.Name = "Rounding";
			                orderPropRounding.Amount = this.OrderViewModel.Order.RoundingAmount.Value;
			                if (this.OrderProperty != null)
			                    this.OrderProperty.Add(orderPropRounding);
			            }
			        }
			    }
			}

			if (!originalMode)
			{
				// E.g. a baseline of 100.00 and a refund of 40.00 leave 60.00 remaining.
				this.RemainingOnOrder = this.TotalPrice - this.TotalRefund;
			}
            else
            {
                this.RemainingOnOrder = this.TotalPrice;
            }
		}

        /// <summary>
        /// Holds every refundable line, including variant lines tied back to their cloned parent,
        /// while SourceItems holds only the top-level lines.
        /// </summary>
        private List<OrderDetail> DataItems { get; set; }

		public Order Order { get; set; }

	    /// <summary>
	    /// Builds the refund lists only when navigation data is an Order; otherwise nothing beyond
	    /// the base handling runs.
	    /// </summary>
	    public override void Navigated(NavigatedParameter parameter)
	    {
            base.Navigated(parameter);

            if (parameter.Data is Order)
            {
                var order = parameter.Data as Order;
                this.Order = order;

                this.IsEditing = true;
                this.InInitMode = true;
                
                // Only fulfilled lines with something still refundable are offered.
                var orderItemCandidates = this.OrderViewModel.Items.Where(o => o.RefundMaxValue > 0).Where(o => o.FulfillmentStatus == "fulfilled").ToList();
                var orderItems = new List<OrderDetail>();
                var orderItemsRefund = new List<OrderDetail>();
                foreach (var orderItem in orderItemCandidates)
                {
                    var cloneOrderItem = orderItem.Clone();
                    cloneOrderItem.Product = orderItem.Product;
                    // The clone's OriginalQuantity keeps the sold quantity, while Quantity becomes
                    // the most that can still be refunded.
                    cloneOrderItem.OriginalQuantity = orderItem.Quantity;
                    cloneOrderItem.Quantity = orderItem.RefundMaxValue;
                    cloneOrderItem.RefundMaxValue = orderItem.RefundMaxValue;
                    cloneOrderItem.RefundDetails = orderItem.RefundDetails;
                    cloneOrderItem.Promotions = orderItem.Promotions.ToList();
                    cloneOrderItem.OrderDetailProperties = orderItem.OrderDetailProperties;
                    // Reward lists start empty on the clone; CalculateTotalRefund rebuilds rewards
                    // from OrderDetailProperties each time it prices.
                    cloneOrderItem.BuyGetRewards = new List<BuyGetReward>();
                    cloneOrderItem.DiscountProductRewards = new List<DiscountProductReward>();
                    if (orderItem.DiscountAmount > 0)
                    {
                        // A line discount is carried over as a fixed amount when there is no
                        // percentage, or else as the percentage.
                        if (orderItem.DiscountPercentage == null || orderItem.DiscountPercentage == 0)
                        {
                            cloneOrderItem.CustomDiscountAmount = orderItem.DiscountAmount;
                        }
                        else
                        {
                            cloneOrderItem.CustomDiscountPercentage = orderItem.DiscountPercentage.Value;
                        }
                    }
					
                    //newly added to make possible for initiating item selection refund
                    if (orderItem.OrderDetail1 == null)
                    {
                        orderItems.Add(cloneOrderItem);
                        if (orderItem.OrderDetails1 != null && orderItem.OrderDetails1.Count > 0)
                        {
                            foreach (var variant in orderItem.OrderDetails1)
                            {
                                var cloneVariant = variant.Clone();
                                cloneVariant.Product = variant.Product;
                                cloneVariant.OriginalQuantity = variant.Quantity;
                                cloneVariant.Quantity = variant.RefundMaxValue;
                                cloneVariant.RefundMaxValue = variant.RefundMaxValue;
                                if (variant.DiscountAmount > 0)
                                {
                                    // For variants only a fixed-amount discount is carried over; a
                                    // percentage discount on a variant is not copied.
                                    if (variant.DiscountPercentage == null || variant.DiscountPercentage == 0)
                                    {
                                        cloneVariant.CustomDiscountAmount = variant.DiscountAmount;
                                    }
                                }
                                // Variants point at the cloned parent, not at the parent in the
                                // original order.
                                cloneVariant.OrderDetail1 = cloneOrderItem;
                                orderItems.Add(cloneVariant);

                            }
                        }
                        orderItemsRefund.Add(cloneOrderItem);
                    }

                }
                this.DataItems = orderItems;
                this.SourceItems = orderItemsRefund;

                foreach (var dataItem in this.DataItems)
                {
                    // Every line starts fully refunded, so the baseline pass below prices the full
                    // refundable quantity.
                    dataItem.RefundedQuantity = dataItem.RefundMaxValue;
                }

                // Cleared before the baseline pass, which would otherwise return at once.
                this.InInitMode = false;
                this.CalculateTotalRefund(true);
            }
	    }
    }
}
