/*
 * Works out promotion rewards for order lines and runs the promotion-related dialogs and editable
 * state of the order screen. The two DiscountProduct methods put a computed discount on one line
 * and mark it as both source and target, so the buy-get matcher skips it later. The bool
 * ProcessBuyGetPromotion2 finds the lines that meet a buy-get requirement and flags them as
 * sources. It then calls the int overload, which spreads the free or discounted units over lines
 * that are not flagged, and clears the flags on sources that were not needed. The rest handles
 * picking promotions, listing applied promotions, and editing customer, order type and party size
 * through dialogs.
 */
using System;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Services;
using System.Collections.Generic;
using Intersoft.Fensalix.Common;
using Intersoft.Fensalix.Input;
using cyleTec.DomainModels;
using cyleTec.Framework;

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
    {
        /// <summary>
        /// Adds one DiscountProductReward to the line for qualifiedQuantity units. Both flags are
        /// set first, so later buy-get passes treat this line as already used.
        /// </summary>
        public void ProcessDiscountProductPromotion2(OrderDetail orderDetail, DiscountProductProperty property,
            int qualifiedQuantity, Promotion promotion)
        {
            orderDetail.UsedAsTargetPromotion = true;
            orderDetail.UsedAsSourcePromotion = true;
            DiscountProductReward reward = new DiscountProductReward();
            reward.SourcePromotion = promotion;


            // Percentage mode takes Amount percent of qualified units times base price. For
            // example, 20 percent with 3 units at 15 gives 45 times 0.2, which is 9.
            if (property.DiscountType == "percentage")
            {
                var subTotal = qualifiedQuantity * orderDetail.BasePrice.Value;
                var discountValue = (Convert.ToDecimal(property.Amount) / 100) * subTotal;
                reward.ResultAmount = discountValue;
            }
            else if (property.DiscountType == "specific_amount")
            {
                // Amount is read as the price of one bundle of RequiredQuantity units, and the
                // reward is the saving per bundle times the number of bundles. For example, base
                // 10, RequiredQuantity 3, Amount 25 and 6 qualified units give (30 - 25) * 2 = 10.
                reward.ResultAmount =
                   Convert.ToDecimal(
                   ((orderDetail.BasePrice * (decimal)property.RequiredQuantity) - property.Amount) *
                   (decimal)(qualifiedQuantity / property.RequiredQuantity));
            }
            else
            {
                //Calculate Discount Amount
                reward.ResultAmount = Convert.ToDecimal(property.Amount * (decimal)(qualifiedQuantity / property.RequiredQuantity));

                //Check if Total Discount is Exceed the Total Prduct Price
                if (reward.ResultAmount > (orderDetail.BasePrice * (decimal)orderDetail.Quantity))
                {
                    // Caps a fixed per-bundle discount at the full price of the line. For example,
                    // Amount 5 per 2 units on 4 qualified units gives 10, which drops to 9 if the
                    // line is 3 units at 3.
                    reward.ResultAmount = (decimal)orderDetail.BasePrice * orderDetail.Quantity;
                }
            }

            // A MaxAmount of null or 0 means no cap. The cap only applies to percentage discounts.
            if (property.MaxAmount != null && property.MaxAmount != 0 && property.DiscountType == "percentage")
            {
                reward.ResultAmount = Math.Min(reward.ResultAmount, (decimal)property.MaxAmount);
            }

            // The reward and its promotion are both stored on the line.
            // ExecuteAppliedPromotionList reads SourcePromotion back from DiscountProductRewards.
            reward.RewardQuantity = qualifiedQuantity;
            orderDetail.DiscountProductRewards.Add(reward);
            orderDetail.Promotions.Add(promotion);
        }

        //For BuyXGetYMaximumZInPercentage
        public void ProcessDiscountProductPromotion3(OrderDetail orderDetail, DiscountProductProperty property,
            int qualifiedQuantity, Promotion promotion)
        {
            // Works like ProcessDiscountProductPromotion2, but percentage discounts can draw on
            // the view model's MaxAmount. That value acts as a budget shared across calls, so the
            // order in which lines are processed decides who gets the discount.
            orderDetail.UsedAsTargetPromotion = true;
            orderDetail.UsedAsSourcePromotion = true;
            DiscountProductReward reward = new DiscountProductReward();
            reward.SourcePromotion = promotion;


            if (property.DiscountType == "percentage")
            {
                var subTotal = qualifiedQuantity * orderDetail.BasePrice.Value;
                var discountValue = (Convert.ToDecimal(property.Amount) / 100) * subTotal;

                // With IsUsingMaxAmount on, each call takes its discount out of MaxAmount. For
                // example, a budget of 15 and discounts of 9 on two lines give 9 and then 6, after
                // which any further line gets 0.
                if (IsUsingMaxAmount)
                {
                    if (MaxAmount != null && MaxAmount > 0)
                    {
                        if (discountValue <= MaxAmount)
                        {
                            reward.ResultAmount = discountValue;
                            MaxAmount = MaxAmount - discountValue;
                        }
                        else if (discountValue > MaxAmount)
                        {
                            reward.ResultAmount = (decimal)MaxAmount;
                            MaxAmount = 0;
                        }
                    }
                    else
                    {
                        // Once the budget is null or used up, the reward is zero but is still
                        // recorded on the line with its promotion.
                        reward.ResultAmount = decimal.Zero;
                    }
                }
                else
                {
                    // Without the shared budget, the full percentage discount is used, the same as
                    // in ProcessDiscountProductPromotion2.
                    reward.ResultAmount = discountValue;
                }
            }
            else if (property.DiscountType == "specific_amount")
            {
                // Here the reward is the full price of the qualified units minus Amount for each
                // RequiredQuantity units, worked out proportionally. For example, base 10, 6
                // units, Amount 25 per 3 units gives 60 - 50 = 10.
                reward.ResultAmount =
                   Convert.ToDecimal(
                   (orderDetail.BasePrice * (decimal)qualifiedQuantity) - (property.Amount * (decimal)qualifiedQuantity / (decimal)property.RequiredQuantity));
            }
            else
            {
                // The fixed amount is scaled by qualified units over RequiredQuantity. Unlike
                // ProcessDiscountProductPromotion2, it is not capped at the line price.
                reward.ResultAmount = Convert.ToDecimal(property.Amount * (decimal)qualifiedQuantity / (decimal)property.RequiredQuantity);
            }


            // The per-promotion cap still applies after the shared budget, so the reward is the
            // smaller of the two limits.
            if (property.MaxAmount != null && property.MaxAmount != 0 && property.DiscountType == "percentage")
            {
                reward.ResultAmount = Math.Min(reward.ResultAmount, (decimal)property.MaxAmount);
            }

            reward.RewardQuantity = qualifiedQuantity;
            orderDetail.DiscountProductRewards.Add(reward);
            orderDetail.Promotions.Add(promotion);
        }

        /// <summary>
        /// Tries to trigger a buy-get promotion from orderDetail and returns true only when the int
        /// overload actually rewards some units. A line already marked as a target, or one with
        /// OrderDetail1 set, is never used as a trigger.
        /// </summary>
        public bool ProcessBuyGetPromotion2(OrderDetail orderDetail, Promotion promotion, PolicyModel policy, List<OrderDetail> items)
        {
            if (orderDetail.UsedAsTargetPromotion)
            {
                return false;
            }

            if (orderDetail.OrderDetail1 != null)
            {
                return false;
            }

            // Promotions whose properties are not a BuyGetProperty fall through and return false.
            var property = promotion.PropertiesModel as BuyGetProperty;

            if (property != null)
            {
                var isMatch = false;
                var isPriceGroup = false;
                var isCollection = false;

                // Price group
                if (property.RequiredProductType != Guid.Empty)
                {
                    // The requirement is checked in a fixed priority: product type, then a single
                    // product through Check, then a collection. Only the first non-empty GUID is
                    // used.
                    isPriceGroup = true;
                    if (orderDetail.Product != null && property.RequiredProductType == orderDetail.Product.ProductTypeId)
                    {
                        isMatch = true;
                    }
                }

                // Product
                else if (property.RequiredProduct != Guid.Empty)
                {
                    if (orderDetail.Product != null && Check(orderDetail.Product, property.RequiredProduct))
                    {
                        isMatch = true;
                    }
                }

                // Collection
                else if (property.RequiredCollection != Guid.Empty)
                {
                    isCollection = true;

                    var collection = CollectionManager.GetCollection(property.RequiredCollection);
                    if (collection != null)
                    {
                        // The collection is looked up again in the match branch below. If the
                        // lookup returns null, the line does not match.
                        isMatch = CollectionManager.IsProductInCollection(collection, orderDetail.Product);
                    }
                }

                if (isMatch)
                {
                    var sourceList = new List<OrderDetail>();
                    var count = 0;

                    // For a product type, the requirement is counted across all free lines of that
                    // type, not only orderDetail.
                    if (isPriceGroup)
                    {
                        var totalPriceGroupQty = 0;

                        foreach (var item in items)
                        {
                            // Lines already used as source or target, or with OrderDetail1 set,
                            // are skipped so the same units are not counted twice.
                            if (item.OrderDetail1 == null && !item.UsedAsSourcePromotion && !item.UsedAsTargetPromotion)
                            {
                                if (property.RequiredProductType == item.Product.ProductTypeId)
                                {
                                    // Lines for which IsOrderDetailCanBeReward is false are always
                                    // added. Other lines are added only until the running total
                                    // reaches RequiredQuantity. For example, with a requirement of
                                    // 5 and lines of 3 and 4, both are added, for a total of 7.
                                    var isReward = IsOrderDetailCanBeReward(item, property);
                                    //1 cola for example -> buy 5 get free 1 ,if we add another new cola order , it will also calculate the next time because the above order is not rewarded 
                                    if (totalPriceGroupQty < property.RequiredQuantity || !isReward)
                                    {
                                        totalPriceGroupQty += item.Quantity;
                                        sourceList.Add(item);
                                    }
                                }
                            }

                        }

                        if (totalPriceGroupQty >= property.RequiredQuantity)
                        {
                            count = 1;

                            if (policy.AllowMultiple)
                            {
                                // With AllowMultiple, the count is the number of whole
                                // requirements met. For example, a total of 12 against 5 gives 2;
                                // without it, the count stays at 1.
                                count = totalPriceGroupQty / property.RequiredQuantity;
                            }
                        }
                    }
                    else if (isCollection)
                    {
                        var totalCollectionQty = 0;

                        // The collection is fetched once and used for both counting passes.
                        var tobeRewardCollection = CollectionManager.GetCollection(property.RequiredCollection);

                        foreach (var item in items)
                        {
                            var isInCollection = CollectionManager.IsProductInCollection(tobeRewardCollection, item.Product);
                            if (item.OrderDetail1 == null && !item.UsedAsSourcePromotion && !item.UsedAsTargetPromotion && isInCollection)
                            {
                                var isReward = IsOrderDetailCanBeReward(item, property);
                                // The first pass counts only lines for which
                                // IsOrderDetailCanBeReward is false.
                                if (!isReward)
                                {
                                    totalCollectionQty += item.Quantity;
                                    sourceList.Add(item);
                                }
                            }
                        }

                        // If the non-rewardable lines alone fall short, a second pass recounts
                        // from zero over every eligible line and stops adding once the requirement
                        // is met. The first-pass source list is discarded before the recount.
                        if (totalCollectionQty < property.RequiredQuantity)
                        {
                            //reset and count the required qty even already been calculated or applied
                            totalCollectionQty = 0;
                            sourceList.Clear();
                            foreach (var item in items)
                            {
                                var isInCollection = CollectionManager.IsProductInCollection(tobeRewardCollection, item.Product);
                                if (item.OrderDetail1 == null && !item.UsedAsSourcePromotion && !item.UsedAsTargetPromotion && isInCollection)
                                {
                                    IsOrderDetailCanBeReward(item, property);
                                    // The second pass adds lines until the requirement is reached,
                                    // so the final line may push the total past RequiredQuantity.
                                    if (totalCollectionQty < property.RequiredQuantity)
                                    {
                                        totalCollectionQty += item.Quantity;
                                        sourceList.Add(item);
                                    }
                                }
                            }
                        }

                        if (totalCollectionQty >= property.RequiredQuantity)
                        {
                            count = 1;

                            if (policy.AllowMultiple)
                            {
                                count = totalCollectionQty / property.RequiredQuantity;
                            }
                        }
                    }
                    else
                    {
                        // For a single product, only orderDetail's own quantity counts toward the
                        // requirement.
                        if (orderDetail.Quantity >= property.RequiredQuantity)
                        {
                            sourceList.Add(orderDetail);
                            count = 1;

                            if (policy.AllowMultiple)
                            {
                                count = orderDetail.Quantity / property.RequiredQuantity;
                            }
                        }
                    }

						if (count > 0)
						{
                            // Sources are flagged before the call because the int overload leaves
                            // out flagged lines when picking reward targets. A line that pays for
                            // the promotion cannot also receive it.
                            foreach (var item in sourceList)
                            {
                                item.UsedAsSourcePromotion = true;
                            }

                            // items is passed as the pool of candidate reward lines. applied is
                            // the number of reward units granted.
                            var applied = ProcessBuyGetPromotion2(orderDetail, property, count, promotion, items);

                            if (applied > 0)
                            {
                                // Keeps the flag on sources only up to applied times
                                // RequiredQuantity units, counted in list order. For example,
                                // applied 1, requirement 5 and source quantities 3, 4 and 2 unflag
                                // only the third line, because 7 units were already counted before
                                // it.
                                int used = 0;
                                foreach (var item in sourceList)
                                {
                                    if (used >= applied * property.RequiredQuantity)
                                    {
                                        item.UsedAsSourcePromotion = false; //remove source promotion flag on one item that contribute to discount but not should be
                                    }
                                    used += item.Quantity;
                                }
                                return true;
                            }
                            else
                            {
                                // If no reward units were granted, every source is released so it
                                // can trigger or receive another promotion.
                                foreach (var item in sourceList)
                                {
                                    item.UsedAsSourcePromotion = false; //remove source promotion flag on one item that contribute to discount but not applied eventually
                                }
                                return false;
                            }

                        }
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Grants up to RewardQuantity times promoAppliedCount reward units across the candidate
        /// lines and returns the total it granted, or 0 if none.
        /// </summary>
        public int ProcessBuyGetPromotion2(OrderDetail orderDetail, BuyGetProperty property, int promoAppliedCount,
            Promotion promotion, List<OrderDetail> sources)
        {
            var ret = 0;

            var rewards = new List<OrderDetail>();
            // Targets are chosen by reward product or type, or else by reward collection. Lines
            // still flagged as sources are never chosen.
            if (property.RewardProduct != Guid.Empty || property.RewardProductType != Guid.Empty)
            {
                rewards = sources.Where(o => (o.Product.ProductId == property.RewardProduct || o.Product.ProductTypeId == property.RewardProductType) && !o.UsedAsSourcePromotion).ToList();

                ///Handle all variants have the same parent
                ///will create issue for the percentage discount
                ///for non variant , the product and parent is the same
                ///for variant it will be the different
                foreach (var item in sources)
                {
                    if (!item.UsedAsSourcePromotion)
                    {
                        Product parentProduct = item.Product;
                        if (parentProduct != null && parentProduct.Type == "variant" && parentProduct.ProductHeader != null && parentProduct.ProductHeader.Products != null)
                        {
                            // A variant line is matched through the standard product under the
                            // same header, so any variant of RewardProduct can be rewarded.
                            Product standardProduct = parentProduct.ProductHeader.Products.FirstOrDefault(o => o.Type == "standard");
                            if (standardProduct != null)
                            {
                                if (standardProduct.ProductId == property.RewardProduct)
                                {
                                    rewards.Add(item);
                                }
                            }
                        }
                    }
                }
            }
            else if (property.RewardCollection != Guid.Empty)
            {
                var collection = CollectionManager.GetCollection(property.RewardCollection);
                foreach (var item in sources)
                {
                    var isInCollection = CollectionManager.IsProductInCollection(collection, item.Product);
                    if (!item.UsedAsSourcePromotion && isInCollection)
                    {
                        rewards.Add(item);
                    }
                }
            }

            if (rewards != null && rewards.Count > 0)
            {
                // Lines with OrderDetail1 set are dropped before units are given out.
                rewards = rewards.Where(o => o.OrderDetail1 == null).ToList();

                //Calculate required qty
                var requiredQty = property.RewardQuantity * promoAppliedCount;

                //Check apply
                var isApplied = false;

                //Apply promotion
                foreach (var reward in rewards)
                {
                    // Units already given on this line by earlier BuyGetRewards are subtracted to
                    // get the units still available. For example, quantity 5 with one earlier
                    // reward of 2 leaves 3.
                    var quantity = reward.Quantity;

                    //Calculate available qty
                    foreach (var target in reward.BuyGetRewards)
                    {
                        quantity = quantity - ( target.RewardQuantity * target.RewardAppliedCount);
                    }

                    if (quantity > 0)
                    {
                        isApplied = true;
						
						// Takes no more than the line has left or the promotion still owes.
						var result = Math.Min(quantity, requiredQty);
						
						if (property.RewardType != 0)
						{
							// When RewardType is non-zero, the result is rounded down to whole
							// multiples of RewardQuantity. For example, 3 available with a
							// RewardQuantity of 2 gives 2, and 1 available gives 0, so nothing is
							// added.
							result = result - (result % property.RewardQuantity);
						}
						
						if (result > 0)
						{
							var reward1 = new BuyGetReward();
							reward1.RewardProductId = property.RewardProduct;
							reward1.RewardType = property.RewardType;
							reward1.RewardQuantity = result;
							reward1.RewardAmount = property.Amount;
							// RewardAppliedCount is 1 because RewardQuantity already holds the
							// total units. The availability subtraction above then counts this
							// reward exactly once on later calls.
							reward1.RewardAppliedCount = 1;
							reward1.SourcePromotion = promotion;
							reward.BuyGetRewards.Add(reward1);
							
							// A promotion is added to the line's Promotions only once, even when
							// it adds several rewards to that line.
							if (reward.Promotions.FirstOrDefault(o => o.PromotionId == reward1.SourcePromotion.PromotionId) == null)
							{
								reward.Promotions.Add(reward1.SourcePromotion); //To handle 1 to many, for 1 source can have many target
							}
							
							reward.UsedAsTargetPromotion = true;
							
							// What is still owed carries over to the next candidate line, and the
							// loop stops once nothing is owed.
							requiredQty = requiredQty - result;
							ret = ret + result;
							
							// When promotions are picked manually, the units left over on the
							// target line are split into their own line. For example, quantity 5
							// and result 2 split off 3.
							if (!CommerceAppSettings.GeneralSettings.ApplyPromotionAutomatically)
							{
								if (quantity - result > 0)
								{
									var remain = quantity - result;
									SplitItem(reward, remain);
								}
							}
						}
						
						// Stops visiting further lines once the promotion's units are all granted.
						if (requiredQty <= 0)
						{
							break;
						}
					}
				}

				// isApplied can be true with ret still 0 when the rounding left nothing. Either
				// way, the caller gets the number of units actually granted.
				if (isApplied)
				{
					return ret;
				}
				else
				{
					return 0;
				}
			}

            return 0;
        }

        /// <summary>
        /// Lets the user pick promotions by hand. Cancel, or a null selection, leaves the current
        /// CommerceAppSettings.SelectedPromotions unchanged.
        /// </summary>
        public void AppliedPromotionList(object parameter)
        {
            DialogPresenter.Show<PromotionListViewModel>(
                new DialogOptions(Resources.GetString("Promotion")), dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var viewmodel = (PromotionListViewModel)dialogResult.ViewModel;

                        if (viewmodel.SelectedItems != null)
                        {
                            // The selection replaces the old list rather than adding to it. Each
                            // chosen promotion is logged.
                            CommerceAppSettings.SelectedPromotions = new List<Promotion>();
                            foreach (var promotion in viewmodel.SelectedItems)
                            {
                                CommerceAppSettings.SelectedPromotions.Add(promotion);
                                AddLog("Applied promotion " + promotion.NameAndApplied);
                            }

                            // Recalculates with the new selection, then raises Items so the bound
                            // line list shows the new rewards.
                            UpdateCalculation(false);
                            OnPropertyChanged("Items");
                        }
                    }
                });
        }

        /// <summary>
        /// Builds the list of applied promotions shown in a read-only dialog. It takes them from
        /// the line rewards and from order-level discounts whose threshold the current total
        /// reaches.
        /// </summary>
        public void ExecuteAppliedPromotionList(object parameter)
        {
            var list = new List<Promotion>();

            /// get applied promotion from order item
            var items = Items.ToList();
            // Every BuyGetReward and DiscountProductReward adds its SourcePromotion to the list.
            foreach (var item in items)
            {
                if (item.BuyGetRewards != null && item.BuyGetRewards.Count > 0)
                {
                    foreach (var reward in item.BuyGetRewards)
                    {
                        list.Add(reward.SourcePromotion);
                    }
                }

                if (item.DiscountProductRewards != null && item.DiscountProductRewards.Count > 0)
                {
                    foreach (var reward in item.DiscountProductRewards)
                    {
                        list.Add(reward.SourcePromotion);
                    }
                }
            }

            /// get applied promotion from header
            var total = CalculateTotalDisplayPrice(items);

            // Order-level discount_order promotions are not stored on lines. They are listed by
            // checking the displayed total against RequiredPrice, so a total equal to
            // RequiredPrice counts.
            foreach (var available in CommerceAppSettings.Promotions)
            {
                if (available.Type == "discount_order")
                {
                    var property = available.PropertiesModel as DiscountOrderProperty;
                    if (property != null)
                    {
                        if (total >= property.RequiredPrice)
                        {
                            list.Add(available);
                        }
                    }
                }
            }

            DialogPresenter.Show<AppliedPromotionListViewModel>(
                new NavigationParameter(list),
                new DialogOptions(Resources.GetString("AppliedPromotion")), dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var viewmodel = (AppliedPromotionListViewModel)dialogResult.ViewModel;

                        // OK only writes a log entry, and only when something was listed. The
                        // dialog changes no promotions.
                        if (viewmodel != null && list.Count > 0)
                        {
                            AddLog("Applied promotion");
                        }
                    }
                }
            );
        }

        public bool ForceNavigateToCheckOut { get; set; }

        public bool ForceNavigateToAcceptPayment { get; set; }

        public bool ShouldViewOrderAfterCheckIn { get; set; }

        /// <summary>
        /// Raises a change notification only when the value really changes.
        /// </summary>
        public string StatusImageSource
        {
            get
            {
                return _statusImageSource;
            }
            set
            {
                if (_statusImageSource != value)
                {
                    _statusImageSource = value;
                    OnPropertyChanged("StatusImageSource");
                }
            }
        }

        #region Commands

        /// <summary>
        /// Showing the send-to-kitchen action also sets the submit label. Hiding it clears the
        /// label to an empty string.
        /// </summary>
        public bool SendToKitchenVisible
        {
            get { return _sendToKitchenVisible; }
            set
            {
                if (_sendToKitchenVisible != value)
                {
                    _sendToKitchenVisible = value;
                    if (value)
                    {
                        SubmitLabel = "Send To Kitchen";
                    }
                    else
                    {
                        SubmitLabel = "";
                    }
                    OnPropertyChanged("SendToKitchenVisible");
                }
            }
        }

        public string SubmitLabel
        {
            get { return _submitLabel; }
            set
            {
                if (_submitLabel != value)
                {
                    _submitLabel = value;
                    // SubmitLabelVisible is raised as well because its value depends on
                    // SubmitLabel.
                    OnPropertyChanged("SubmitLabel");
                    OnPropertyChanged("SubmitLabelVisible");
                }
            }
        }

        public bool PayVisible
        {
            get { return _payVisible; }
            set
            {
                if (_payVisible != value)
                {
                    _payVisible = value;
                    OnPropertyChanged("PayVisible");
                }
            }
        }

        /// <summary>
        /// Resolves the registered repository on each access. Without a registration, it builds a
        /// UserRepository with a null argument.
        /// </summary>
        IUserRepository UserRepository
        {
            get
            {
                if (Container.Current.CanResolve<IUserRepository>())
                {
                    return Container.Current.Resolve<IUserRepository>();
                }

                return new UserRepository(null);
            }
        }

        /// <summary>
        /// Same fallback as UserRepository, for customers.
        /// </summary>
        ICustomerRepository CustomerRepository
        {
            get
            {
                if (Container.Current.CanResolve<ICustomerRepository>())
                {
                    return Container.Current.Resolve<ICustomerRepository>();
                }

                return new CustomerRepository(null);
            }
        }

        public DelegateCommand PrintOrderCommand { get; set; }

        public DelegateCommand MoreCommand { get; set; }

        public DelegateCommand OpenRightDrawerCommand { get; set; }

        public DelegateCommand ExpressAddCustomerCommand { get; set; }

        public DelegateCommand CloseContextualCommand { get; set; }

        public bool IsFromTableLayout { get; set; }

        public bool IsFreeSourceTable { get; set; }

        #endregion

        /// <summary>
        /// Closing the contextual panel just leaves edit mode.
        /// </summary>
        public void ExecuteCloseContextual(object parameter)
        {
            IsEditing = false;
        }

        #region Express Add Customer Command

        /// <summary>
        /// Edits the order's customer, order type and party size in one dialog. Reserved orders are
        /// refused before the dialog opens.
        /// </summary>
        public void ExecuteExpressAddCustomer(object parameter)
        {
            if (Order.Status == "reserved")
            {
                MessagePresenter.Show("Reservation cant change order type");
                return;
            }

            var orderReference = Resources.GetString("Order");
            if (!string.IsNullOrEmpty(Order.OrderReference))
            {
                orderReference = orderReference + " - " + Order.OrderReference;
            }

            bool skipTable = false;

            // The old customer name is captured before the dialog so a change can be logged after
            // it closes.
            string oldCustomer = null;

            if (Order.Customer != null)
            {
                oldCustomer = Order.Customer.FullName;
            }

            DialogPresenter.Show<ExpressAddCustomerViewModel>(
                new DialogOptions(orderReference),
                dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var vm = (ExpressAddCustomerViewModel)dialogResult.ViewModel;

                        // With UseCustomerInsteadOfFillTable on, choosing a customer stands in for
                        // choosing a table.
                        if (CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable && vm.Item != null && vm.Item.Customer != null)
                        {
                            skipTable = true;
                        }

                        // The customer is only replaced when the chosen id differs from the
                        // order's. This happens before the table check, so it can apply even when
                        // the dialog stays open.
                        if (vm.Item != null && vm.Item.Customer != null && vm.Item.Customer.CustomerId != Order.CustomerId)
                        {
                            Order.Customer = vm.Item.Customer;
                            Order.CustomerId = vm.Item.Customer.CustomerId;
                            UpdateCustomerCanExecute(false);
                        }

                        if (this.IsRestaurant() && vm.Item.Type.Value == ExpressOrderTypeListViewModel.DineIn.Value && Order.MetaFieldsModel.TableId == Guid.Empty && !skipTable)
                        {
                            // A restaurant dine-in order without a table keeps the dialog open and
                            // shows the message inside it. None of the type, pax or table changes
                            // below are applied.
                            dialogResult.ShouldClose = false;

                            if (CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable && string.IsNullOrEmpty(Order.MetaFieldsModel.CustomerName))
                            {
                                vm.MessagePresenter.Show(Resources.GetString("PleaseSelectTableorSelectCustomer"));
                                return;
                            }

                            vm.MessagePresenter.Show(Resources.GetString("PleaseSelectTable"));

                            return;
                        }

                        if (Order != null)
                        {
                            if (Order.Customer != null && oldCustomer != Order.Customer.FullName)
                            {
                                AddLog("Change customer to " + Order.Customer.FullName);
                            }

                            // A type change is pushed down to every line's Status, then visibility
                            // and the price book are refreshed. A separate recalculation runs only
                            // when the price book feature is off.
                            if (Order.StatusProcessed != vm.Item.Type.Value)
                            {
                                if (Order.MetaFieldsModel.Status != vm.Item.Type.Value)
                                {
                                    AddLog("Change order type to " + vm.Item.Type.Value);
                                }

                                Order.MetaFieldsModel.Status = vm.Item.Type.Value;


                                foreach (var item in Items)
                                {
                                    item.MetaFieldsModel.Status = Order.MetaFieldsModel.Status;
                                }

                                UpdatePayAndSendToKitchennVisibility(false);
                                UpdatePriceBook(false);

                                if (!Container.Current.Resolve<AppEcosystemListing>().PriceBookEnabled)
                                {
                                    UpdateCalculation(false);
                                }
                            }

                            // Pax is only updated on orders whose entity state is Modified.
                            // Unchanged or new orders just take the new number and text.
                            bool bobclear = false;
                            if (Order.MetaFieldsModel.NumberOfPerson != vm.Item.NumberOfPerson) //if the order's custom number of person changed
                            {
                                bobclear = true;

                                AddLog("Change number of person to " + vm.Item.NumberOfPerson);
                            }

                            Order.MetaFieldsModel.NumberOfPerson = vm.Item.NumberOfPerson;
                            Order.MetaFieldsModel.NumberOfPersonText = Order.MetaFieldsModel.NumberOfPerson + " " + Resources.GetString("Pax");

                            if (bobclear && Order.EntityAspect.EntityState == Intersoft.Fensalix.Data.EntityState.Modified)
                            {
                                UpdatePax();
                            }

                            // Dine-in orders refresh their table occupancy on every OK, whether or
                            // not anything changed.
                            if (Order.MetaFieldsModel.Status == ExpressOrderTypeListViewModel.DineIn.Value)
                            {
                                Order.MetaFieldsModel.UpdateOccupyingTable();

                                AddLog("Update occupying table");
                            }

                            OnPropertyChanged("Order");
                        }

                        // Setting ShouldClose to true closes the dialog after a successful save,
                        // undoing the false set on the table-check path only when this line is
                        // reached.
                        dialogResult.ShouldClose = true;
                    }
                });
        }
        #endregion
    }
}
