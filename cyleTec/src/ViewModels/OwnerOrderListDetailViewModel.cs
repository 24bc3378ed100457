/*
 * Presents one order in a two-tab detail screen and exposes display strings and visibility flags
 * derived from the current Item. Navigated sets Item from the navigation data, then LoadDetail
 * refetches the order with its related entities when register or transaction data is missing.
 * LoadDetail then pushes the order into the shared OrderViewModel, raises change notifications for
 * the derived properties through UpdateBinding, and reapplies the current tab. The computed
 * properties cache nothing and re-evaluate Item on each read, so the view sees new values only
 * when their names are raised. CurrentTabIndex and ChangeView keep InformationVisible and
 * DetailsVisible opposite to each other.
 */
using System;
using System.Linq;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using System.Collections.Generic;
using Intersoft.Fensalix.Data;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class OwnerOrderListDetailViewModel : DetailViewModelBase<Order>
    {
        private bool _informationVisible;
        private bool _detailsVisible;
        /// <summary>
        /// Tab 0 shows the information panel; any other value shows the details panel.
        /// </summary>
        private int _currentTabIndex;
        private bool _isPosOrder;
        /// <summary>
        /// Set by UpdateBinding: true only when the loaded order's Channel is exactly "pos".
        /// </summary>
        public bool IsPosOrder
        {
            get
            {
                return _isPosOrder;
            }
            set
            {
                if (_isPosOrder != value)
                {
                    _isPosOrder = value;
                    OnPropertyChanged("IsPosOrder");
                }
            }
        }
        /// <summary>
        /// A new value calls ChangeView, which assigns CurrentTabIndex again. The equality check
        /// turns that second assignment into a no-op, so the setter and ChangeView do not recurse.
        /// </summary>
        public int CurrentTabIndex
        {
            get
            {
                return _currentTabIndex;
            }
            set
            {
                if (_currentTabIndex != value)
                {
                    _currentTabIndex = value;
                    OnPropertyChanged("CurrentTabIndex");
                    ChangeView(_currentTabIndex);
                }
            }
        }
        /// <summary>
        /// Resolved from the container on each access; LoadDetail writes the loaded order into it
        /// and drives its item population and totals.
        /// </summary>
        public OrderViewModel OrderViewModel {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }
        public bool InformationVisible
        {
            get
            {
                return _informationVisible;
            }
            set
            {
                if (_informationVisible != value)
                {
                    _informationVisible = value;
                    OnPropertyChanged("InformationVisible");
                }
            }
        }
        public bool DetailsVisible
        {
            get
            {
                return _detailsVisible;
            }
            set
            {
                if (_detailsVisible != value)
                {
                    _detailsVisible = value;
                    OnPropertyChanged("DetailsVisible");
                }
            }
        }
        /// <summary>
        /// Only the "web" and "food_delivery" channels count as Online. A null Item, "pos", a null
        /// channel or any other value yields "Point of Sale".
        /// </summary>
        public string Channel
        {
            get
            {
                if (Item != null)
                {
                    if (Item.Channel == "web" || Item.Channel == "food_delivery")
                    {
                        return "Online";
                    }
                }
                return "Point of Sale";
            }
        }

        /// <summary>
        /// Uses the container's registration when there is one; otherwise it builds a new
        /// OrderRepository with a null argument on every access. LoadDetail fetches and attaches
        /// through whichever instance it gets here.
        /// </summary>
        IOrderRepository OrderRepository
        {
            get
            {
                if (Container.Current.CanResolve<IOrderRepository>())
                {
                    return Container.Current.Resolve<IOrderRepository>();
                }

                return new OrderRepository(null);
            }
        }
        public bool IsCustomerVisible
        {
            get
            {
                // True whenever a customer is attached, even if that customer has no email or
                // phone; those fields have their own flags below.
                if(Item != null && Item.Customer != null)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// FulfillItems returns an empty list rather than null when no order is loaded, so this is
        /// false before LoadDetail completes.
        /// </summary>
        public bool FulfillItemsVisible
        {
            get
            {
                if (FulfillItems.Any())
                {
                    return true;
                }
                return false;
            }
        }
        public bool UnfulfillItemsVisible
        {
            get
            {
                if (UnfulfillItems.Any())
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Each read of FulfillItems rebuilds the filtered list. For example, two matching lines
        /// give "FULFILLED ITEMS (2)", and no loaded order gives "FULFILLED ITEMS (0)".
        /// </summary>
        public string FulfillItemsText
        {
            get
            {
                int count = 0;
                if (FulfillItems != null)
                {
                    count = FulfillItems.Count;
                }
                return "FULFILLED ITEMS (" + count.ToString() + ")";
            }
        }
        public string UnfulfillItemsText
        {
            get
            {
                int count = 0;
                if (UnfulfillItems != null)
                {
                    count = UnfulfillItems.Count;
                }
                return "UNFULFILLED ITEMS (" + count.ToString() + ")";
            }
        }
        /// <summary>
        /// Keeps only lines whose OrderDetail1 is null and whose FulfillmentStatus is exactly
        /// "fulfilled"; the comparison is case-sensitive.
        /// </summary>
        public List<OrderDetail> FulfillItems
        {
            get
            {
                List<OrderDetail> items = new List<OrderDetail>();
                if (Item != null && Item.OrderDetails != null)
                {
                    items = Item.OrderDetails.Where(o => o.OrderDetail1 == null && o.FulfillmentStatus == "fulfilled").ToList();
                }
                return items;
            }
        }
        public List<OrderDetail> UnfulfillItems
        {
            get
            {
                List<OrderDetail> items = new List<OrderDetail>();
                if (Item != null && Item.OrderDetails != null)
                {
                    // Uses the same OrderDetail1 filter as FulfillItems but drops "fulfilled" and
                    // "cancel", so cancelled lines appear in neither list. For example, statuses
                    // fulfilled, null, cancel and partial give one fulfilled line and two
                    // unfulfilled lines, because a null status lands here.
                    items = Item.OrderDetails.Where(o => o.OrderDetail1 == null && o.FulfillmentStatus != "fulfilled" && o.FulfillmentStatus != "cancel").ToList();
                }
                return items;
            }
        }
        public bool CustomerEmailVisible
        {
            get
            {
                // A null email and an empty email both hide the field.
                if (Item != null && Item.Customer != null && !string.IsNullOrEmpty(Item.Customer.Email))
                {
                    return true;
                }
                return false;
            }
        }
        public bool CustomerPhoneVisible
        {
            get
            {
                // Same rule as the email flag: a null or empty phone hides the field.
                if (Item != null && Item.Customer != null && !string.IsNullOrEmpty(Item.Customer.Phone))
                {
                    return true;
                }
                return false;
            }
        }
        public bool ShippingAddressVisible
        {
            get
            {
                if(Item != null && Item.ShippingAddress != null)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Joins Address1 with the property notes, city, state and country, one per line, and skips
        /// any empty part. Address1 is not checked, so a null Address1 starts the text with a
        /// newline. Example: "1 Main St", City "Springfield", empty State, Country "US" gives "1
        /// Main St\nSpringfield\nUS".
        /// </summary>
        public string CustomerAddress
        {
            get
            {
                string address = "";
                if (Item != null && Item.ShippingAddress != null)
                {
                   address = Item.ShippingAddress.Address1;
                   if (Item.ShippingAddress.PropertyModel != null && !string.IsNullOrEmpty(Item.ShippingAddress.PropertyModel.Notes))
                    {
                        address = address + "\n" + Item.ShippingAddress.PropertyModel.Notes;
                    }
                    if (!string.IsNullOrEmpty(Item.ShippingAddress.City))
                    {
                        address = address + "\n" + Item.ShippingAddress.City;
                    }
                    if (!string.IsNullOrEmpty(Item.ShippingAddress.State))
                    {
                        address = address + "\n" + Item.ShippingAddress.State;
                    }
                    if (!string.IsNullOrEmpty(Item.ShippingAddress.Country))
                    {
                        address = address + "\n" + Item.ShippingAddress.Country;
                    }
                    return address;
                }
                return "";
            }
        }
        /// <summary>
        /// Returns the shipping FirstName, exactly as CustomerAddressName does.
        /// </summary>
        public string CustomerAddressNote
        {
            get
            {
                if (Item != null && Item.ShippingAddress != null && !string.IsNullOrEmpty(Item.ShippingAddress.FirstName))
                {
                    return Item.ShippingAddress.FirstName;
                }
                return "";
            }
        }
        public string CustomerAddressName
        {
            get
            {
                if (Item != null && Item.ShippingAddress != null && !string.IsNullOrEmpty(Item.ShippingAddress.FirstName))
                {
                    return Item.ShippingAddress.FirstName;
                }
                return "";
            }
        }
        /// <summary>
        /// Requires Item and Item.Transactions to be non-null, because neither is checked here. It
        /// sums every transaction amount, and any total at or above TotalAmount, including
        /// overpayment, counts as fully paid. Example: a total of 100 with transactions of 30 and
        /// 50 leaves 20, which CurrencyFormatConverter formats into the message.
        /// </summary>
        public string PaymentDescription
        {
            get
            {
                decimal totalPaid = 0;
                foreach (var transaction in Item.Transactions)
                {
                    totalPaid = totalPaid + transaction.Amount;
                }


                if (totalPaid >= Item.TotalAmount)
                {
                    return "This order has been fully paid";
                }
                else
                {
                    var CurrencyFormatConverter = new cyleTec.Converters.CurrencyFormatConverter();
                    var unpaid = Item.TotalAmount - totalPaid;
                    return "This order has outstanding payment of " + CurrencyFormatConverter.Convert(unpaid, false, false);
                }
            }
        }
        public string FulfillmentDescription
        {
            get
            {
                // Built on UnfulfillItemsVisible, so cancelled lines never make an order count as
                // partly unfulfilled.
                if (UnfulfillItemsVisible)
                {
                    return "One or more items in this order have not been fulfilled";
                }
                else
                {
                    return "All items in this order has been fulfilled";
                }
            }
        }

        public bool NotesVisible
        {
            get
            {
                // Requires a non-null Item; a null or empty Notes hides the notes section.
                if (!string.IsNullOrEmpty(Item.Notes))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Item and Title are set at once from the navigation data so the view has content while
        /// LoadDetail may still be fetching. LoadDetail requires parameter.Data to be an Order,
        /// because it dereferences the order without a check.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            Item = parameter.Data as Order;
            if (Item != null)
            {
                Title = Item.OrderReference;
            }
            var order = parameter.Data as Order;
            LoadDetail(order);
        }
        /// <summary>
        /// Declared async void, so Navigated returns before any fetch finishes and the caller
        /// cannot observe exceptions. An order without a Register or without transactions is
        /// refetched with the listed related entities. It is then attached to the repository's
        /// EntityContainer, and the attached instance replaces the local reference.
        /// </summary>
        async void LoadDetail(Order order)
        {
            if (order.Register == null || order.Transactions == null || order.Transactions.Count == 0)
            {
                var orderRepository = OrderRepository;
                var includeProperties = new string[] { "ShippingAddress", "Outlet", "Customer", "Fulfillments", "OrderDetails", "OrderDetails.Product", "OrderDetails.FulfillmentDetails", "OrderDetails.OrderDetail1", "OrderDetails.OrderDetailProperties", "OrderDetails.RefundDetails", "Transactions", "Cashier", "OrderProperties", "Register" };
                order = await orderRepository.GetSingleAsync(order.OrderId, includeProperties);
                order = orderRepository.EntityContainer.AttachEntity(order, EntityConflictResolution.Undefined) as Order;
            }
            Item = order;
            OrderViewModel.Order = order;
            // The order's Properties collection is replaced with an empty list before the items
            // are populated and the totals calculated.
            OrderViewModel.Order.Properties = new List<OrderProperty>();
            OrderViewModel.UpdateCustomerCanExecute(false);
            // Requires order.OrderDetails to be non-null, because ToList is called on it directly.
            OrderViewModel.PopulateItems(order.OrderDetails.ToList());
            OrderViewModel.CalculateFromOrderList();
            // Notifications are raised only after OrderViewModel holds the new order, because
            // UpdateBinding reads OrderViewModel.Order.Channel. ChangeView then reapplies the
            // current tab's panel flags.
            UpdateBinding();
            ChangeView(CurrentTabIndex);
        }
        /// <summary>
        /// Raises change notifications for each derived property, since none of them notify on
        /// their own when Item changes. It also raises Item, ResetTab and GenerateItems so bindings
        /// on those names re-read.
        /// </summary>
        void UpdateBinding()
        {
            OnPropertyChanged("Channel");
            OnPropertyChanged("IsCustomerVisible");
            OnPropertyChanged("FulfillItems");
            OnPropertyChanged("UnfulfillItems");
            OnPropertyChanged("FulfillItemsText");
            OnPropertyChanged("UnfulfillItemsText");
            OnPropertyChanged("FulfillItemsVisible");
            OnPropertyChanged("UnfulfillItemsVisible");
            OnPropertyChanged("PaymentDescription");
            OnPropertyChanged("FulfillmentDescription");
            OnPropertyChanged("NotesVisible");
            OnPropertyChanged("ResetTab");
            OnPropertyChanged("GenerateItems");
            OnPropertyChanged("Item");
            OnPropertyChanged("ShippingAddressVisible");
            OnPropertyChanged("CustomerAddress");
            OnPropertyChanged("CustomerAddressNote");
            OnPropertyChanged("CustomerAddressName");
            OnPropertyChanged("CustomerEmailVisible");
            OnPropertyChanged("CustomerPhoneVisible");
            if(OrderViewModel.Order.Channel == "pos")
            {
                IsPosOrder = true;
            }
            else
            {
                IsPosOrder = false;
            }
        }

        /// <summary>
        /// Called from the CurrentTabIndex setter and from LoadDetail. Any mode other than 0,
        /// including a negative one, selects the details panel. Example: ChangeView(2) sets
        /// CurrentTabIndex to 2, DetailsVisible to true and InformationVisible to false.
        /// </summary>
        public void ChangeView(int mode)
        {
            CurrentTabIndex = mode;

            if (mode == 0)
            {
                InformationVisible = true;
                DetailsVisible = false;
            }
            else
            {
                DetailsVisible = true;
                InformationVisible = false;
            }
        }
        /// <summary>
        /// Matches the argument against the user Email field and takes the first result. When no
        /// user matches, it returns the argument unchanged, so callers always get a displayable
        /// string.
        /// </summary>
        public string GetUserFullName(string userId)
        {
            var userRepo = Container.Current.Resolve<IUserRepository>();
            var querydescriptor = new QueryDescriptor();
            querydescriptor.FilterDescriptors.Add(new FilterDescriptor("Email", FilterOperator.IsEqualTo, userId));
            var user = userRepo.GetAll(
                            new SelectParameter(querydescriptor))
                            .FirstOrDefault();
            if(user != null)
            {
                return user.FullName;
            }
            return userId;
        }
    }
}
