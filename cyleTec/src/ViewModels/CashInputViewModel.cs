/*
 * Payment-amount editor view models. When opened from a transaction, the base editor works out a
 * prefilled amount and its ceiling from the order's remaining balance, the customer's limits or
 * loyalty points. Navigation data then overrides those values. Each payment kind is chosen only by
 * its runtime subclass, which the base tests with `is` checks, so a new kind needs both a subclass
 * and a branch there. On the loyalty path, the Point setter recalculates Payed from the store or
 * outlet conversion rate, so Sender must be set before Point changes. The card subclass reduces
 * swipe text in card-track format to the card number, and the other classes supply fixed mode
 * lists or simple note, phone and WhatsApp editors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.UI;
using cyleTec.Core;
using cyleTec.Models;
using System.Text.RegularExpressions;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Base editor for a tendered amount. Used directly, it takes the final else branch in
    /// Navigated and gets no ceiling (decimal.MaxValue); subclasses change behaviour only through
    /// the type checks below.
    /// </summary>
    public class CashInputViewModel : EditorViewModelBase<CashFormModel>
    {
        #region Initialization
        /// <summary>
        /// Gives the form model a back-reference to this view model. Subclass constructors run
        /// after this one and may replace Item.
        /// </summary>
        public CashInputViewModel()
        {
            Item = new CashFormModel();
            Item.ViewModel = this;
        }
        #endregion

        #region PUBLIC PROPERTIES
        /// <summary>
        /// In the loyalty path this is set once to the starting point count, after it is capped by
        /// the customer's balance, so it is the most points this payment can use.
        /// </summary>
        public decimal MaxPoint
        {
            get { return _maxPoint; }
            set
            {
                if (_maxPoint != value)
                {
                    _maxPoint = value;
                    OnPropertyChanged("MaxPoint");
                }
            }
        }
        public decimal Payed
        {
            get { return _payed; }
            set
            {
                if (_payed != value)
                {
                    _payed = value;
                    OnPropertyChanged("Payed");
                }
            }
        }
        public string Info
        {
            get { return _info; }
            set
            {
                if (_info != value)
                {
                    _info = value;
                    OnPropertyChanged("Info");
                }
            }
        }
        public decimal Total
        {
            get { return _total; }
            set
            {
                if (_total != value)
                {
                    _total = value;
                    OnPropertyChanged("Total");
                }
            }
        }

        /// <summary>
        /// Payed is recalculated only when the value actually changes; assigning the same number
        /// leaves Payed as it was.
        /// </summary>
        public decimal Point
        {
            get { return _point; }
            set
            {
                if (_point != value)
                {
                    _point = value;
                    OnPropertyChanged("Point");
                    UpdatePayed();
                }
            }
        } 
        #endregion

        public override Type FormMetadataType
        {
            get { return typeof(CashFormMetadata); }
        }

        /// <summary>
        /// Set only when navigation comes from a TransactionViewModel. UpdatePayed,
        /// CheckLoyaltyRounding and the gateway branch in Navigated all read through it.
        /// </summary>
        public TransactionViewModel Sender { get;set; }

        private decimal _maxPoint;
        private decimal _total;
        private string _info;
        private decimal _point;
        private decimal _payed;

        public bool NotLoyaltyPointVisible
        {
            get { return !LoyaltyPointVisible; }
        }
        /// <summary>
        /// True only for LoyaltyPointInputViewModel instances. Both flags depend on the runtime
        /// type alone, so they never change and raise no notifications.
        /// </summary>
        public bool LoyaltyPointVisible
        {
            get
            {
                if(this is LoyaltyPointInputViewModel)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Outlet rates replace the store rates only when both outlet values are positive;
        /// otherwise the store values are read with .Value and must be present.
        /// </summary>
        public void UpdatePayed()
        {
            decimal LoyaltyEgalmezaAmount = Sender.CommerceAppSettings.StoreSettings.LoyaltyEgalmezaAmount.Value;
            decimal LoyaltyEgalmezaPoint = Sender.CommerceAppSettings.StoreSettings.LoyaltyEgalmezaPoint.Value;
            var outletLoyalty = Container.Current.Resolve<cyleTec.Services.AppEcosystemService>().GetOutletLoyaltyPoint();
            if (outletLoyalty != null && outletLoyalty.LoyaltyEgalmezaAmount > 0 && outletLoyalty.LoyaltyEgalmezaPoint > 0)
            {
                LoyaltyEgalmezaAmount = outletLoyalty.LoyaltyEgalmezaAmount;
                LoyaltyEgalmezaPoint = outletLoyalty.LoyaltyEgalmezaPoint;
            }

            // Money value of the entered points, in whole egalmeza units. 300 points at 100 points
            // = 10000 gives 300 × 100 = 30000. LoyaltyEgalmezaPoint must be nonzero here.
            Payed = Point * (LoyaltyEgalmezaAmount / LoyaltyEgalmezaPoint);
        }

        /// <summary>
        /// Unlike UpdatePayed, this needs only the amount part of the rate. A positive outlet
        /// amount overrides the store amount even when the outlet point value is not set.
        /// </summary>
        public void CheckLoyaltyRounding()
        {
            if (this is LoyaltyPointInputViewModel)
            {
                if (Sender.CommerceAppSettings.StoreSettings.LoyaltyEgalmezaAmount.HasValue)
                {
                    decimal LoyaltyEgalmezaAmount = Sender.CommerceAppSettings.StoreSettings.LoyaltyEgalmezaAmount.Value;

                    var outletLoyalty = Container.Current.Resolve<cyleTec.Services.AppEcosystemService>().GetOutletLoyaltyPoint();
                    if (outletLoyalty != null && outletLoyalty.LoyaltyEgalmezaAmount > 0)
                    {
                        LoyaltyEgalmezaAmount = outletLoyalty.LoyaltyEgalmezaAmount;
                    }

                    // Drops the part of the amount that does not fill a whole egalmeza unit. 25000
                    // with unit 10000 leaves mod 5000 and a rounded amount of 20000. This only
                    // applies to loyalty payments with a store egalmeza amount set.
                    decimal mod = Item.Amount % LoyaltyEgalmezaAmount;

                    Item.RoundedAmount = Item.Amount - mod;
                }
            }
        }

        /// <summary>
        /// Prefilled values are set first by the sender branch, then overridden by any matching
        /// parameter.Data, in that order.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if(parameter.Sender is TransactionViewModel)
            {
                Sender = parameter.Sender as TransactionViewModel;
                
                // Total keeps the uncapped remaining balance, while maxAmount is narrowed per
                // payment kind below.
                decimal maxAmount = Sender.OrderViewModel.Remaining;
                Total = maxAmount;

                // On-account ceiling is CreditLimit + AccountBalance: limit 500000 with balance
                // -200000 gives 300000, so a remaining 450000 is capped to 300000. A null limit
                // leaves no cap, and a null balance makes the lifted sum null, so the comparison
                // is false.
                if (this is OnAccountInputViewModel)
                {
                    if (Sender.OrderViewModel.Order.Customer.CreditLimit != null)
                    {
                        var ca = Sender.OrderViewModel.Order.Customer.CreditLimit + Sender.OrderViewModel.Order.Customer.AccountBalance;
                        if(ca < maxAmount)
                        {
                            maxAmount = (decimal)Sender.OrderViewModel.Order.Customer.CreditLimit + (decimal)Sender.OrderViewModel.Order.Customer.AccountBalance;
                        }
                    }
                    Item.MaxAmount = maxAmount;
                }
                else if (this is StoreCreditInputViewModel)
                {
                    // With no store credit recorded the ceiling is 0, and the prefilled Amount
                    // below becomes 0 too.
                    if (Sender.OrderViewModel.Order.Customer.StoreCredit != null)
                    {
                        if((decimal)Sender.OrderViewModel.Order.Customer.StoreCredit < maxAmount)
                        {
                            maxAmount = (decimal)Sender.OrderViewModel.Order.Customer.StoreCredit;
                        }
                    }
                    else
                    {
                        maxAmount = 0;
                    }
                    Item.MaxAmount = maxAmount;
                }
                else if (this is LoyaltyPointInputViewModel)
                {
                    // If any of these four values is null, maxAmount stays at the remaining
                    // balance and Point, Payed, MaxPoint and Info are left untouched.
                    if(Sender.OrderViewModel.Order.Customer != null)
                    if (Sender.OrderViewModel.Order.Customer.LoyaltyPoints != null)
                    if (Sender.CommerceAppSettings.StoreSettings.LoyaltyEgalmezaPoint != null)
                    if (Sender.CommerceAppSettings.StoreSettings.LoyaltyEgalmezaAmount != null)
                    {
                        decimal LoyaltyEgalmezaAmount = (decimal)Sender.CommerceAppSettings.StoreSettings.LoyaltyEgalmezaAmount;
                        decimal LoyaltyEgalmezaPoint = (decimal)Sender.CommerceAppSettings.StoreSettings.LoyaltyEgalmezaPoint;

                        var outletLoyalty = Container.Current.Resolve<cyleTec.Services.AppEcosystemService>().GetOutletLoyaltyPoint();
                        if (outletLoyalty != null && outletLoyalty.LoyaltyEgalmezaAmount > 0 && outletLoyalty.LoyaltyEgalmezaPoint > 0)
                        {
                            LoyaltyEgalmezaAmount = outletLoyalty.LoyaltyEgalmezaAmount;
                            LoyaltyEgalmezaPoint = outletLoyalty.LoyaltyEgalmezaPoint;
                        }

                        // Points already committed by other lines using the "points" gateway,
                        // converted from their money value: 20000 at 100 points = 10000 gives 200
                        // points. The int cast truncates, and any exception leaves the count at 0.
                        var ex = 0;
                        try
                        {
                            decimal total = 0;
                            var p = Sender.Items.Where(o => o.PaymentType != null && o.PaymentType.Gateway == "points").ToList();
                            foreach(var i in p)
                            {
                                total += i.PaymentAmount;
                            }
                            ex = (int)((total * LoyaltyEgalmezaPoint) / LoyaltyEgalmezaAmount);
                        }catch{}

                        // Display text such as "100 poin = 10000", built from the rate actually
                        // chosen above.
                        Info = LoyaltyEgalmezaPoint + " poin = " + LoyaltyEgalmezaAmount;
                        // Points needed to cover the remaining amount, rounded up to whole
                        // egalmeza units. With 100 points = 10000 and 25000 remaining:
                        // ceiling(2.5) = 3, so 3 × 100 = 300 points.
                        Point = Math.Ceiling(((decimal)maxAmount / LoyaltyEgalmezaAmount)) * LoyaltyEgalmezaPoint;
                        decimal tp = Point;
                        // Lowers the needed points to the balance left after other lines: 300
                        // needed with a balance of 250 and ex 0 gives 250. Each Point assignment
                        // goes through the setter and so also runs UpdatePayed.
                        Point = Math.Min(tp, (long)Sender.OrderViewModel.Order.Customer.LoyaltyPoints - ex);
                        MaxPoint = Point;
                        // Same formula UpdatePayed applies, here using the local rates; 250 points
                        // at 100 points = 10000 gives 25000.
                        Payed = Point * (LoyaltyEgalmezaAmount / LoyaltyEgalmezaPoint);

                        // Caps the money amount at what the customer's point balance is worth,
                        // less points already used in other lines.
                        if ((decimal)((Sender.OrderViewModel.Order.Customer.LoyaltyPoints - ex) / LoyaltyEgalmezaPoint * LoyaltyEgalmezaAmount) < maxAmount)
                        {
                            // Continuing the example, 250 / 100 × 10000 = 25000 is below the 30000
                            // remaining, so the money ceiling drops to 25000.
                            maxAmount = (decimal)((Sender.OrderViewModel.Order.Customer.LoyaltyPoints - ex) / LoyaltyEgalmezaPoint * LoyaltyEgalmezaAmount);
                        }
                    }
                    Item.MaxAmount = maxAmount;
                }
                else if (this is CreditCardInputViewModel)
                {
                    // Card payments may not exceed the remaining balance.
                    Item.MaxAmount = maxAmount;
                }
                else
                {
                    Item.MaxAmount = decimal.MaxValue;
                }
                // Every transaction-sourced branch prefills the amount with its own capped
                // ceiling.
                Item.Amount = maxAmount;
            }
            else if (parameter.Sender is ManageNfcCardViewModel)
            {
                // NFC card management sets only a ceiling and leaves Amount as the model had it.
                Item.MaxAmount = Int32.MaxValue;
            }

            if (parameter.Data != null)
            {
                if (parameter.Data is PaymentMethod)
                {
                    PaymentMethod temp = parameter.Data as PaymentMethod;
                    Item.Amount = temp.PaymentAmount;

                    if(temp.PaymentType != null)
                    {
                        // When editing an existing external credit, external debit or
                        // account-balance line, the line's own amount is added to the remaining
                        // balance: remaining 10000 and a line of 5000 give a ceiling of 15000.
                        // Other gateways keep the ceiling from the sender branch.
                        if(temp.PaymentType.Gateway == "external_credit" || temp.PaymentType.Gateway == "external_debit" || temp.PaymentType.Gateway == "account_balance")
                        {
                            Item.MaxAmount = Sender.OrderViewModel.Remaining + Item.Amount;
                        }
                    }
                }
                // A bare decimal fixes the amount and its ceiling to the same value.
                if (parameter.Data is decimal)
                {
                    Item.Amount = (decimal)parameter.Data;
                    Item.MaxAmount = (decimal)parameter.Data;
                }
                if(parameter.Data is AdvanceRefundData)
                {
                    AdvanceRefundData temp = parameter.Data as AdvanceRefundData;
                    Item.Amount = temp.Amount;
                    Item.MaxAmount = temp.MaxAmount;
                }
            }
        }
    }

    /// <summary>
    /// Card payment editor. It uses the card form model and metadata, and its amount limits come
    /// from the base Navigated.
    /// </summary>
    public class CreditCardInputViewModel : CashInputViewModel{

        public CreditCardInputViewModel()
        {
            // Replaces the plain model the base constructor created, and points the new model's
            // back-reference at this instance.
            Item = (CashFormModel) new CreditCardFormModel();
            Item.ViewModel = this;
        }

        public override Type FormMetadataType
        {
            get { return typeof(CreditCardFormMetadata); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }

        /// <summary>
        /// A swipe arrives as text in the Number field ending in "?\n". The conversion is queued on
        /// the UI thread, with 100 passed to RunOnUIThread, and writes the extracted number back
        /// into Number. That write raises this handler again, but it only converts again if the
        /// value still ends in "?\n".
        /// </summary>
        protected override void OnItemPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnItemPropertyChanged(e);

            if (e.PropertyName == "Number")
            {
                CreditCardFormModel model = Item as CreditCardFormModel;

                if (model != null)
                {
                    this.GetService<IViewService>().RunOnUIThread(() =>
                    {
                        if(model.Number.EndsWith("?\n"))
                        {
                            model.Number = GetCardNumber(model.Number);
                        }
                    }, 100);
                }
            }
        }

        /// <summary>
        /// Tries the "%B…?" track form first and keeps the text before the first '^' minus its
        /// two-character "%B" prefix, so "%B1234^NAME^?" gives "1234". Otherwise it tries the ";…?"
        /// form and keeps the text before '=' minus the ';', so ";1234=…?" gives "1234". If neither
        /// form is found, the source is returned unchanged.
        /// </summary>
        private string GetCardNumber(string source)
        {
            string cardNumber = source;
            Match m;
            m = new Regex("\\%B" + ".*?" + "\\?").Match(cardNumber);
            // Group 0 always exists, so this branch is decided by whether the "%B" pattern found a
            // non-empty match.
            if (m.Groups.Count > 0 && !String.IsNullOrEmpty((string)m.Groups[0].ToString())){
                string v = m.Groups[0].ToString().Split(new char[]{'^'}).FirstOrDefault();
                if (v.Length > 2){
                    cardNumber = v.Substring(2, v.Length - 2);
                }
            } else {
                m = new Regex("\\;" + ".*?" + "\\?").Match(cardNumber);
                if (m.Groups.Count > 0){
                    string v = m.Groups[0].ToString().Split(new char[] { '=' }).FirstOrDefault();
                    if (v.Length > 1){
                        cardNumber = v.Substring(1, v.Length - 1);
                    }
                }
            }
            return cardNumber;
        }

    }

    /// <summary>
    /// Adds no members; its runtime type alone selects the loyalty branches in the base class.
    /// </summary>
    public class LoyaltyPointInputViewModel : CashInputViewModel
    {
        public LoyaltyPointInputViewModel()
        {
            
        }


    }

    /// <summary>
    /// Offers exactly two modes, percentage or amount, for a discount.
    /// </summary>
    public class DiscountModeListViewModel : ListViewModelBase<InputMode>
    {
        public DiscountModeListViewModel()
        {
            SourceItems = new List<InputMode>()
            {
                InputMode.CustomPercentage, InputMode.CustomAmount
            };
        }
    }

    /// <summary>
    /// Same two choices as DiscountModeListViewModel, kept as a separate type for item-level
    /// discounts.
    /// </summary>
    public class ItemDiscountModeListViewModel : ListViewModelBase<InputMode>
    {
        public ItemDiscountModeListViewModel()
        {
            SourceItems = new List<InputMode>()
            {
                InputMode.CustomPercentage, InputMode.CustomAmount
            };
        }
    }


    /// <summary>
    /// Lists the two adjustment directions, Add and Remove.
    /// </summary>
    public class AdjustmentModeListViewModel : ListViewModelBase<AdjustmentMode>
    {
        public AdjustmentModeListViewModel()
        {
            SourceItems = new List<AdjustmentMode>()
            {
                AdjustmentMode.Add, AdjustmentMode.Remove
            };
        }
    }

    /// <summary>
    /// Free-text note editor whose starting text comes from navigation data.
    /// </summary>
    public class NoteInputViewModel : EditorViewModelBase<NoteFormModel>
    {
        public NoteInputViewModel()
        {
            Item = new NoteFormModel();
        }

        
        public override Type FormMetadataType
        {
            get { return typeof(NoteFormMetadata); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if(parameter.Data != null)
            {
                // Data that is not a string sets the note to null.
                Item.Note = parameter.Data as string;
            }
        }
    }


    /// <summary>
    /// Reuses the note form model but shows phone metadata, so the phone number is held in Note.
    /// </summary>
    public class PhoneInputViewModel : EditorViewModelBase<NoteFormModel>
    {
        public PhoneInputViewModel()
        {
            Item = new NoteFormModel();
        }

        
        public override Type FormMetadataType
        {
            get { return typeof(PhoneFormMetadata); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if(parameter.Data != null)
            {
                Item.Note = parameter.Data as string;
            }
        }
    }


    /// <summary>
    /// WhatsApp editor; navigation data is not read, so the form starts from a new
    /// WhatsAppFormModel.
    /// </summary>
    public class WhatsappInputViewModel : EditorViewModelBase<WhatsAppFormModel>
    {

        public WhatsappInputViewModel()
        {
            Item = new WhatsAppFormModel();
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(WhatsappFormMetadata);
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }
    }


}
