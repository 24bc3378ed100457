/*
 * Partial view-model code for the order screen that reacts to background data synchronization,
 * recomputes promotion rewards for the order lines, and builds discount and tax labels and totals.
 * OnDataSynchronized receives sync results once Activate has subscribed it, resets cached
 * promotion and discount data, rewrites the local user and store-setting backup files, and
 * triggers at most one NotifyUpdate per batch, which reloads settings through ReloadSettings.
 * ProcessPromotion resets every line, then runs each active promotion against each line; buy-get
 * rewards are gathered in BuyGetRewards and attached to lines only by ApplyBuyGetPromotionReward.
 * SetValue assigns bindable properties by name.
 */
using System;
using System.Collections.Generic;
using System.Linq; 
using System.Threading.Tasks;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainServices.Commerce;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Models.Interactivity;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Data.Providers;

namespace cyleTec.ViewModels {
	public partial class OrderViewModel : EditableListViewModelBase<OrderDetail> {

		public DelegateCommand SaveCartCommand { get; set; }
		/// <summary>
		/// Replaced by the freshly synced instance in OnDataSynchronized when ids match, and read
		/// by GenerateDiscountText outside the order-detail page.
		/// </summary>
		internal Discount SelectedDiscount { get; set; }
		public DelegateCommand SubmitCommand { get; set; }
		public bool SubmitLayoutVisible { get; set; }
		public bool SubtotalAdditionalChargeLayoutVisible { get; set; }
		public decimal SubtotalAdditionalChargePrice { get; set; }
		public decimal SubtotalPrice { get; set; }
		/// <summary>
		/// Rate that GenerateTaxText formats into the tax label when no stored order rate applies.
		/// </summary>
		public double Tax { get; set; }
		public DelegateCommand TaxCommand { get; set; }
		public string TaxText { get; set; }
		public decimal TaxValue { get; set; }
		public decimal TotalPayed { get; set; }
		public decimal TotalPrice { get; set; }
		public bool TotalVisible { get; set; }
		/// <summary>
		/// Gates the busy indicator and the recalculation in ReloadSettings, and which branch
		/// GenerateDiscountText and GenerateTaxText take.
		/// </summary>
		public ActivePage ActivePage { get; set; }

		/// <summary>
		/// Assigns a property by name, falling back to the base class for names not listed; the
		/// value must box the exact property type, so an int passed for "Change" (a decimal) or
		/// null for a bool property fails the cast.
		/// </summary>
		protected override void SetValue(string propertyName, object value) {
			switch(propertyName) {
			case "AddCustomerCommand":
				this.AddCustomerCommand = (DelegateCommand)value;
				return;
			case "AddNoteCommand":
				this.AddNoteCommand = (DelegateCommand)value;
				return;
			case "AppliedPromotionListCommand":
				this.AppliedPromotionListCommand = (DelegateCommand)value;
				return;
			case "Change":
				this.Change = (decimal)value;
				return;
			case "ChangeCustomerCommand":
				this.ChangeCustomerCommand = (DelegateCommand)value;
				return;
			case "ChangeNoteCommand":
				this.ChangeNoteCommand = (DelegateCommand)value;
				return;
			case "ChangeQuantityCommand":
				this.ChangeQuantityCommand = (DelegateCommand)value;
				return;
			case "ChangeVisible":
				this.ChangeVisible = (bool)value;
				return;
			case "ClearCommand":
				this.ClearCommand = (DelegateCommand)value;
				return;
			case "CustomerLayoutVisible":
				this.CustomerLayoutVisible = (bool)value;
				return;
			case "DeleteSavedCartCommand":
				this.DeleteSavedCartCommand = (DelegateCommand)value;
				return;
			case "Discount":
				this.Discount = (double)value;
				return;
			case "DiscountCommand":
				this.DiscountCommand = (DelegateCommand)value;
				return;
			case "DiscountText":
				this.DiscountText = (string)value;
				return;
			case "DiscountValue":
				this.DiscountValue = (decimal)value;
				return;
			case "EditActionCommand":
				this.EditActionCommand = (DelegateCommand)value;
				return;
			case "FinalAdditionalChargeLayoutVisible":
				this.FinalAdditionalChargeLayoutVisible = (bool)value;
				return;
			case "FinalAdditionalChargePrice":
				this.FinalAdditionalChargePrice = (decimal)value;
				return;
			case "NoCustomerVisible":
				this.NoCustomerVisible = (bool)value;
				return;
			case "NoSaleLayoutVisible":
				this.NoSaleLayoutVisible = (bool)value;
				return;
			case "NoteLayoutVisible":
				this.NoteLayoutVisible = (bool)value;
				return;
			case "OrderAdditionalChargeLayoutVisible":
				this.OrderAdditionalChargeLayoutVisible = (bool)value;
				return;
			case "OrderAdditionalChargePrice":
				this.OrderAdditionalChargePrice = (decimal)value;
				return;
			case "Outstanding":
				this.Outstanding = (decimal)value;
				return;
			case "PaidOrPartial":
				this.PaidOrPartial = (string)value;
				return;
			case "PaidVisible":
				this.PaidVisible = (bool)value;
				return;
			case "PartialPaidVisible":
				this.PartialPaidVisible = (bool)value;
				return;
			case "PrintCommand":
				this.PrintCommand = (DelegateCommand)value;
				return;
			case "PromotionLabelVisible":
				this.PromotionLabelVisible = (bool)value;
				return;
			case "PromotionPrice":
				this.PromotionPrice = (decimal)value;
				return;
			case "Remaining":
				this.Remaining = (decimal)value;
				return;
			case "RemainingVisible":
				this.RemainingVisible = (bool)value;
				return;
			case "RemoveCustomerCommand":
				this.RemoveCustomerCommand = (DelegateCommand)value;
				return;
			case "RemoveNoteCommand":
				this.RemoveNoteCommand = (DelegateCommand)value;
				return;
			case "RetreiveCartCommand":
				this.RetreiveCartCommand = (DelegateCommand)value;
				return;
			case "SaveCartCommand":
				this.SaveCartCommand = (DelegateCommand)value;
				return;
			case "SubmitCommand":
				this.SubmitCommand = (DelegateCommand)value;
				return;
			case "SubmitLayoutVisible":
				this.SubmitLayoutVisible = (bool)value;
				return;
			case "SubtotalAdditionalChargeLayoutVisible":
				this.SubtotalAdditionalChargeLayoutVisible = (bool)value;
				return;
			case "SubtotalAdditionalChargePrice":
				this.SubtotalAdditionalChargePrice = (decimal)value;
				return;
			case "SubtotalPrice":
				this.SubtotalPrice = (decimal)value;
				return;
			case "Tax":
				this.Tax = (double)value;
				return;
			case "TaxCommand":
				this.TaxCommand = (DelegateCommand)value;
				return;
			case "TaxText":
				this.TaxText = (string)value;
				return;
			case "TaxValue":
				this.TaxValue = (decimal)value;
				return;
			case "TotalPayed":
				this.TotalPayed = (decimal)value;
				return;
			case "TotalPrice":
				this.TotalPrice = (decimal)value;
				return;
			case "TotalVisible":
				this.TotalVisible = (bool)value;
				return;
			}
			base.SetValue(propertyName, value);
		}

		#region event handler

		/// <summary>
		/// Guards Activate so that repeated calls subscribe the sync handler only once.
		/// </summary>
		internal bool IsActivated { get; set; }

		internal void Activate() {
			if (!IsActivated) {
				IsActivated = true;
				EventAggregator.Default.Subscribe<Intersoft.AppFramework.Models.SynchronizedEvent,Intersoft.AppFramework.Models.ISynchronizationResult>(OnDataSynchronized);
			}
		}

		/// <summary>
		/// Unsubscribes whether or not Activate ran, and clears the flag so a later Activate
		/// subscribes again.
		/// </summary>
		internal void Deactivate() {
			IsActivated = false;
			EventAggregator.Default.Unsubscribe<Intersoft.AppFramework.Models.SynchronizedEvent,Intersoft.AppFramework.Models.ISynchronizationResult>(OnDataSynchronized);
		}

		/// <summary>
		/// Runs as async void, so callers do not wait for the reload; it does nothing while the app
		/// is still loading data, to avoid a second settings load overlapping the first.
		/// </summary>
		async void NotifyUpdate()
		{
			if (AppViewModel.IsLoadingData)
			{
				return;
			}

			MessagePresenter.Show(Resources.GetString("SyncNotification"));
		
			// Raising "RefreshBinding" before the reload lets bound views refresh against the
			// newly synced entities right away.
			this.OnPropertyChanged("RefreshBinding");
				await ReloadSettings();
		}

		/// <summary>
		/// Ignores empty or null batches; for a batch holding two Tax rows and one Product, the
		/// flag is set by the Tax rows, and NotifyUpdate runs once.
		/// </summary>
		public void OnDataSynchronized(ISynchronizationResult context) {
			if(context.FetchedEntities != null && context.FetchedEntities.Count > 0) {
				bool shouldNotifyUpdate = false;

				foreach(var entity in context.FetchedEntities) {
					// Cached partial properties are reset so the next read reflects the synced
					// values instead of stale parsed data.
					if(entity is Discount) {
						Discount discount = entity as Discount;
						discount.ResetPartialProperties();
						// Keeps SelectedDiscount pointing at the new object, so discount text and
						// calculations use the synced amount or percentage.
						if (SelectedDiscount != null && discount.DiscountId == SelectedDiscount.DiscountId) {
							SelectedDiscount = discount;
						}
					}
					if (entity is Promotion) {
						Promotion promotion = entity as Promotion;
						promotion.ResetPartialProperties();
					}
					if(entity is AdditionalCharge) {
						AdditionalCharge ac = entity as AdditionalCharge;
						ac.ResetPartialProperties();
					}

					if(entity is StoreSetting) {
						var storeSetting = entity as StoreSetting;
						// The returned task is not awaited here, so the loop continues while the
						// file is rewritten.
						this.UpdateStoreSettingFileBackup(storeSetting);
					}

					if(entity is User) {
						var user = entity as User;
						this.UpdateUserFileBackup(user);
					}

					// Only these entity types affect settings shown by the order screen; anything
					// else in the batch leaves the flag unchanged.
					if(entity is Tax || entity is StoreSetting || entity is AdditionalCharge || entity is Discount || entity is Promotion || entity is OutletSetting
						|| entity is User || entity is PaymentType || entity is CollectionProduct || entity is ReceiptTemplate || entity is Outlet || entity is Tag || entity is CustomerTag 
						|| entity is CustomerDiscount || entity is CustomerGroup || entity is PriceBook) {
						shouldNotifyUpdate = true;
						// The loop goes through the whole batch, so every Discount, Promotion,
						// StoreSetting or User in it is reset or backed up.
						continue;
					}
				}
				
				if(shouldNotifyUpdate) {
					NotifyUpdate();
				}
			}
		}

		/// <summary>
		/// Setting IsLogoutWarningShow before the dialog stops CheckRegisterInactive from opening a
		/// second prompt while this one is shown.
		/// </summary>
		public async void LogoutFromInactiveRegister() {

			try {
			AppViewModel.IsLogoutWarningShow = true;
				var actions = new string[] { "OK" };
				var ans = await ActionPresenter.ShowAsync("Authentication to the store has failed which might cause by deleted register. You will be logged out automatically after you tap OK. Afterward, you can login again to continue selling with cyleTec POS", actions);
				// The dialog offers a single action, so the returned index maps back to "OK"
				// through the same array; logout runs only after that choice.
				if (actions[ans] == "OK")
				{
					AppViewModel.IsLogoutWarningShow = false;
					AppViewModel.ExecuteLogout(LogoutAction.UserSettingChanged);
				} 
			} catch {
			}

		}

		public void CheckRegisterInactive() {
			try {
				// Prompts only when a register is known, is inactive, and no warning is already on
				// screen.
				if (CommerceAppSettings.Register != null && !CommerceAppSettings.Register.IsActive && !AppViewModel.IsLogoutWarningShow) {
					LogoutFromInactiveRegister();
				}
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Rewrites the backup only when it already exists; it deletes the old file, then writes a
		/// JSON copy of a clone of the user. Any exception ends the method quietly, and if it
		/// happens after the delete, no file remains, so later calls skip the rewrite because the
		/// existence check fails.
		/// </summary>
		public async Task UpdateUserFileBackup(User user) {
			try {
				var userPath = "system_user.txt";
				if ( MobileService.LocalStorage.IsFileExisted(userPath, LocalFolderKind.Data) ) {
					await MobileService.LocalStorage.DeleteFileAsync(userPath, LocalFolderKind.Data);
					var data = user.Clone();
					var json = Intersoft.Fensalix.SimpleJson.SerializeObject(data);
					await MobileService.LocalStorage.WriteTextFileAsync(json, userPath, LocalFolderKind.Data, FileWriteMode.Override);
				}
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Same pattern as the user backup: only an existing file is replaced, with a cloned,
		/// serialized store setting.
		/// </summary>
		public async Task UpdateStoreSettingFileBackup(StoreSetting storeSetting) {
			try {
				var storeSettingPath = "system_storeSetting.txt";
				if (MobileService.LocalStorage.IsFileExisted(storeSettingPath, LocalFolderKind.Data)) {
					await MobileService.LocalStorage.DeleteFileAsync(storeSettingPath, LocalFolderKind.Data);
					var data = storeSetting.Clone();
					var json = Intersoft.Fensalix.SimpleJson.SerializeObject(data);
					await MobileService.LocalStorage.WriteTextFileAsync(json, storeSettingPath, LocalFolderKind.Data, FileWriteMode.Override);
				}
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Returns false without doing anything while data is loading; otherwise it returns true
		/// even when LoadSettings throws, since that error is discarded.
		/// </summary>
		private async Task<bool> ReloadSettings() {

			if (AppViewModel.IsLoadingData)
			{
				return false;
			}

			// The busy indicator is shown and later hidden only on the home page, so other pages
			// reload silently.
			if(ActivePage == ActivePage.Home) {
				if(ActivityPresenter != null && Resources != null) {
					ActivityPresenter.Show(Resources.GetString("RetreivingSettings"), ActivityStyle.DelayedIndeterminate);
				}
			}

			try
			{
				await AppViewModel.LoadSettings(true,false);

			}
			catch {
			}
			
			if (ActivePage == ActivePage.Home ) {
				if (ActivityPresenter != null ) {
				ActivityPresenter.Hide();
			}
			}

			if(ActivePage == ActivePage.Home) {
				// Copies the store's tax-inclusive setting onto the current order so recalculation
				// uses the synced tax mode.
				if (Order != null && CommerceAppSettings.StoreSettings != null && CommerceAppSettings.StoreSettings.TaxSettingModel != null) {
					Order.TaxInclusive = CommerceAppSettings.StoreSettings.TaxSettingModel.IsIncludeTaxInPrice;
				}
				OnPropertyChanged("ReloadData");
				UpdateTax();
				// Recalculation is skipped for an empty order; the property notifications below
				// still fire so bindings pick up the reloaded settings.
				if (Order != null && Items != null && Items.Count > 0) {
					UpdateCalculation(false, false, false, false, false);
				}
				OnPropertyChanged("Items");
				OnPropertyChanged("TotalPrice");
			} 

			return true;
		}
		#endregion


		private List<BuyGetReward> _buyGetRewards;
		/// <summary>
		/// Created lazily, so readers never see null; the setter raises a change notice only when a
		/// different list instance is assigned.
		/// </summary>
		public List<BuyGetReward> BuyGetRewards {
			get {
				if(_buyGetRewards == null) { 
					_buyGetRewards = new List<BuyGetReward>();
				}
				return _buyGetRewards; 
			}
			set { if(_buyGetRewards != value) {
				_buyGetRewards = value;
				OnPropertyChanged("BuyGetRewards");
			}
			} 
		}

		/// <summary>
		/// Each reward is attached to the first line whose product matches the reward product,
		/// along with its source promotion; a reward with no matching line is not attached
		/// anywhere.
		/// </summary>
		public void ApplyBuyGetPromotionReward() {
			foreach(var reward in BuyGetRewards) {
				var orderDetail = Items.Where(o => o.Product.ProductId == reward.RewardProductId).FirstOrDefault();
				if(orderDetail != null) {
					orderDetail.BuyGetRewards.Add(reward);
					orderDetail.Promotions.Add(reward.SourcePromotion);
				}
			}
		}

		/// <summary>
		/// A required product type takes precedence, and the required product is checked only when
		/// the type is empty. For a match with enough quantity, the count is Quantity /
		/// RequiredQuantity under AllowMultiple, otherwise 1: with 2 required and 5 in the line,
		/// that gives 2.
		/// </summary>
		public bool ProcessBuyGetPromotion(OrderDetail orderDetail, Promotion promotion, PolicyModel policy) {
			var promoProperty = promotion.PropertiesModel as BuyGetProperty;
			if(promoProperty != null) {
				var match = false;
				if (promoProperty.RequiredProductType != Guid.Empty)
				{
					if (orderDetail.Product != null && orderDetail.Product.ProductTypeId == promoProperty.RequiredProductType)
					{
						match = true;
					}
				} 
				else if (promoProperty.RequiredProduct != Guid.Empty)
				{
					if (orderDetail.Product != null && orderDetail.Product.ProductId == promoProperty.RequiredProduct)
					{
						match = true;
					}
				}

				if(match == true && orderDetail.Quantity >= promoProperty.RequiredQuantity) {

					int promoAppliedCount = 1;
					if(policy.AllowMultiple) {
						promoAppliedCount = orderDetail.Quantity / promoProperty.RequiredQuantity;
					}

					// When the reward is the same product, each application consumes required plus
					// reward units: buy 2 get 1 with 7 units gives 7 / 3 = 2, capped at 1 without
					// AllowMultiple.
					if(orderDetail.Product.ProductId == promoProperty.RewardProduct) {
						promoAppliedCount = orderDetail.Quantity / (promoProperty.RequiredQuantity + promoProperty.RewardQuantity);
						if(!policy.AllowMultiple) {
							promoAppliedCount = Math.Min(promoAppliedCount, 1);
						}
					}

					if(promoAppliedCount > 0) {
						ProcessBuyGetPromotion(orderDetail, promoProperty, promoAppliedCount, promotion);
					}
					// Returns true even when the count came out zero, for example 2 units of a buy
					// 2 get 1 on the same product, so the caller still treats the promotion as
					// applied.
					return true;
				} else {
					return false;
				}
			} else {
				return false;
			}
		}

		/// <summary>
		/// Builds a reward record and queues it on the view model rather than on the line;
		/// ApplyBuyGetPromotionReward later attaches it.
		/// </summary>
		public void ProcessBuyGetPromotion(OrderDetail orderDetail, BuyGetProperty property, int promoAppliedCount, Promotion promotion) {
			var Reward = new BuyGetReward();
			Reward.RewardProductId = property.RewardProduct;
			Reward.RewardType = property.RewardType;
			Reward.RewardQuantity = property.RewardQuantity;
			Reward.RewardAmount = property.Amount;
			Reward.RewardAppliedCount = promoAppliedCount;
			Reward.SourcePromotion = promotion;
			BuyGetRewards.Add(Reward);
		}

		/// <summary>
		/// The qualified quantity rounds down to a multiple of RequiredQuantity under AllowMultiple
		/// (3 required, 8 units gives 8 - 2 = 6), otherwise it is exactly RequiredQuantity. Returns
		/// false when the promotion names neither a product type nor a product.
		/// </summary>
		public bool ProcessDiscountProductPromotion(OrderDetail orderDetail, Promotion promotion, PolicyModel policy) {
			var promoProperty = promotion.PropertiesModel as DiscountProductProperty;
			if(promoProperty != null) {
				if (promoProperty.RequiredProductType != Guid.Empty)
				{
					if(orderDetail.Product != null && orderDetail.Product.ProductTypeId == promoProperty.RequiredProductType
						&& orderDetail.Quantity >= promoProperty.RequiredQuantity) {
						int qualifiedQuantity = promoProperty.RequiredQuantity;
						if(policy.AllowMultiple) {
							qualifiedQuantity = orderDetail.Quantity - (orderDetail.Quantity % promoProperty.RequiredQuantity);
						}
						ProcessDiscountProductPromotion(orderDetail, promoProperty, qualifiedQuantity, promotion);
						return true;
					}
				}
				else if (promoProperty.RequiredProduct != Guid.Empty)
				{
					// Uses Check so a variant line can match through its own id or its default
					// standard sibling.
					if (orderDetail.Product != null && Check(orderDetail.Product, promoProperty.RequiredProduct)
						&& orderDetail.Quantity >= promoProperty.RequiredQuantity)
					{
						int qualifiedQuantity = promoProperty.RequiredQuantity;
						if (policy.AllowMultiple)
						{
							qualifiedQuantity = orderDetail.Quantity - (orderDetail.Quantity % promoProperty.RequiredQuantity);
						}
						ProcessDiscountProductPromotion(orderDetail, promoProperty, qualifiedQuantity, promotion);
						return true;
					}
				} else {
					return false;
				}
			} 

			return false;
		}

		/// <summary>
		/// A variant matches its own id first; otherwise it matches through the first standard
		/// product in its header marked default, and fails when there is none. Non-variant products
		/// match only their own id.
		/// </summary>
		private bool Check(Product product, Guid requiredProduct)
		{
			if (product.Type == "variant")
			{
				if (product.ProductId == requiredProduct)
					return true;
				var defaultChild = product.ProductHeader.Products.FirstOrDefault(o => o.IsDefault == true && o.Type == "standard");
				if (defaultChild != null)
					return defaultChild.ProductId == requiredProduct;
				return false;
			}
			else
				return product.ProductId == requiredProduct;
		}

		/// <summary>
		/// Percentage rewards apply to the gross outlet price of the qualified units: 6 units at
		/// 10.00 with 15 gives 60 × 0.15 = 9.00. Other types pay Amount once per required group: 6
		/// / 3 = 2 groups at 5 gives 10.
		/// </summary>
		public void ProcessDiscountProductPromotion(OrderDetail orderDetail, DiscountProductProperty property, int qualifiedQuantity, Promotion promotion) {
			var reward = new DiscountProductReward();
			reward.SourcePromotion = promotion;
			if(property.DiscountType == "percentage") {
                decimal grossAmount = qualifiedQuantity * orderDetail.Product.OutletPrice;
                decimal discountAmount = (Convert.ToDecimal(property.Amount) / 100) * grossAmount;
                reward.ResultAmount = discountAmount;
			} else {
				reward.ResultAmount = Convert.ToDecimal(property.Amount * (qualifiedQuantity/property.RequiredQuantity));
			}
			orderDetail.DiscountProductRewards.Add(reward);
			orderDetail.Promotions.Add(promotion);
		}
		/// <summary>
		/// Per-line results are reset before the null check, so an order keeps no stale promotions
		/// when no promotions are configured.
		/// </summary>
		public void ProcessPromotion()
		{
			BuyGetRewards.Clear();

			foreach(OrderDetail orderDetail in Items) {
				orderDetail.Promotions = new List<Promotion>();
				orderDetail.DiscountProductRewards = new List<DiscountProductReward>();
				orderDetail.BuyGetRewards = new List<BuyGetReward>();
				orderDetail.PromotionDiscountAmount = decimal.Zero;
				orderDetail.PromotionRewardAmount = decimal.Zero;
			}

			if(CommerceAppSettings.Promotions == null) {
				return;
			}

			//clear promotion used state of each promotion
			foreach(var promotion in CommerceAppSettings.Promotions) {
				promotion.Used = false;
			}

			// Promotions are tried in list order for each line. One without AllowMultiple is
			// marked used after its first application, so it applies to only one line; a promotion
			// that cannot combine stops later promotions for that line.
			foreach(OrderDetail orderDetail in Items) {
				foreach(var promotion in CommerceAppSettings.Promotions) {
					if(promotion.Used == true) {	
						continue;
					}
					// Start and end dates are compared by UTC calendar day, so a promotion ending
					// today still applies.
					if(promotion.StartDate != null && DateTime.Compare(promotion.StartDate.Value.Date, DateTime.UtcNow.Date) > 0) {
						continue;
					}
					if(promotion.EndDate != null && DateTime.Compare(promotion.EndDate.Value.Date, DateTime.UtcNow.Date) < 0) {
						continue;
					}

					bool applied = false;

					// Types other than these two are never applied and never marked used.
					if(promotion.Type == "buy_get") {
						applied = ProcessBuyGetPromotion(orderDetail, promotion, promotion.PolicyModel);
					} else if(promotion.Type == "discount_product") {
						applied = ProcessDiscountProductPromotion(orderDetail, promotion, promotion.PolicyModel);
					}

					if(applied == true && promotion.PolicyModel.AllowMultiple == false) {
						promotion.Used = true;
					} 
					if(applied == true && promotion.PolicyModel.CanUseWithAnotherPrmootion == false) {
						break;
					}
				}
			}
		}

		public Collection SelectedDiscountCollection { get; set; }

		/// <summary>
		/// Starts from the localized discount label and appends any custom amount. On the
		/// order-detail page it appends the order's stored percentage and a discount-type order
		/// property name that differs from the label. Elsewhere a custom percentage wins over the
		/// selected discount, whose amount is shown when positive and its percentage otherwise: a
		/// custom 10 gives the label followed by "10% ".
		/// </summary>
		private string GenerateDiscountText() {

			var converter = new Converters.CurrencyFormatConverter();
			var discountText = Resources.GetString("Discount");
			if (CustomDiscountAmount > decimal.Zero) {
				discountText = discountText + " " + converter.Convert(CustomDiscountAmount, false, false);
			}

			if (ActivePage == ActivePage.OrderDetail) {
				var orderPropertyName = "";
				if (Order.OrderProperties != null && Order.OrderProperties.Any()) {
					var discountProperty = "Discount";
					if (Resources != null) {
						discountProperty = Resources.GetString("Discount");
					}
					var op = Order.OrderProperties.FirstOrDefault(o => o.Type == "discount");
					if (op != null && op.Name != discountProperty) {
						orderPropertyName = op.Name;
					}
				}

				if (Order.DiscountPercentage > 0) {
					discountText = discountText + " " + Order.DiscountPercentage + "% ";
				} 
				if (!String.IsNullOrEmpty(orderPropertyName)) {
					discountText = discountText + " " + orderPropertyName;
				}
			} else {
				if (CustomDiscountPercentage > 0) {
					discountText = discountText + " " + CustomDiscountPercentage + "% ";
				} else {
					if (SelectedDiscount != null) {
						if (SelectedDiscount.DiscountAmount > 0) {
							discountText = discountText + " " + converter.Convert(SelectedDiscount.DiscountAmount, false, false);
						} else {
							discountText = discountText + " " + SelectedDiscount.DiscountPercentage + "% ";
						}
					} 
				}
			}

			return discountText;
		}

		/// <summary>
		/// Formats the localized tax pattern with the current rate. Saved orders and admins instead
		/// see the order's stored rate, plus the other-tax label when a tax-type property name
		/// contains it.
		/// </summary>
		private string GenerateTaxText(List<OrderDetail> items) {
					
			var result = String.Format(Resources.GetString("Tax"),Tax);
			if (ActivePage == ActivePage.OrderDetail || this.IsAdmin()) {
				if (Order != null && Order.MetaFieldsModel != null) {
					result = String.Format(Resources.GetString("Tax"), Order.MetaFieldsModel.TaxPercentage);
				}
				if (Order != null && Order.Properties != null)
				{
					var taxProperty = Order.Properties.Where(o => o.Type == "tax").FirstOrDefault();
					if (taxProperty != null)
					{
						var otherTax = Resources.GetString("OtherTax");
						if (taxProperty.Name.Contains(otherTax))
						{
							result = result + " + " + otherTax;
						}
					}
				}

			} else {
				// Appends the other-tax label when any line has a non-zero rate that differs from
				// the applied tax: with an applied rate of 10 and lines at 10 and 5, it is
				// appended.
				if (AppliedTax != null) {
					bool hasOtherTax = false;
					foreach(var item in items) {
						if(item.TaxPercentage > 0 && item.TaxPercentage != AppliedTax.TaxRate) {
							hasOtherTax = true;
						}
					}
					if(hasOtherTax == true) {
						result = result + " + " + Resources.GetString("OtherTax"); 
					}
				}
			}
			
			return result; 

		}

		/// <summary>
		/// Sums order-level discounts per line, then adds Discount percent of each line's
		/// additional charge. That addition happens only when the line takes discounts, has not hit
		/// its maximum, and the store setting IsDiscountExcludeAdditionalCharge is off; for
		/// example, 10 percent of a 20 charge adds 2.
		/// </summary>
		public decimal CalculateDiscount(List<OrderDetail> items, bool fromRefund) {

			decimal _dicountValue = (decimal)0;
			bool includeOAC = false;
			if (CommerceAppSettings.StoreSettings != null && CommerceAppSettings.StoreSettings.TaxSettingModel != null && CommerceAppSettings.StoreSettings.TaxSettingModel.IsDiscountExcludeAdditionalCharge) {
				includeOAC = true;
			}

			foreach(OrderDetail item in items) {

				if (fromRefund)
				{
					// Refunds prorate by returned quantity: a 6 discount on 3 original units
					// refunding 1 adds 6 × 1 / 3 = 2, and a non-positive product adds 0.
					_dicountValue += item.DiscountOrderAmount * Convert.ToDecimal(item.Quantity) > 0 ? item.DiscountOrderAmount * Convert.ToDecimal(item.Quantity) / Convert.ToDecimal(item.OriginalQuantity) : (decimal)0;
				}
				else {
					_dicountValue = _dicountValue + item.DiscountOrderAmount;
				}
				if (item.AppyDiscount && !item.MaxDiscountReached && !includeOAC) {
					_dicountValue = _dicountValue + (Convert.ToDecimal(Discount) * item.OrderAdditionalCharge / (decimal)100);
				}
			}

			return _dicountValue;
		}
        
    }
}
