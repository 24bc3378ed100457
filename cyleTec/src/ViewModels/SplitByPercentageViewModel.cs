/*
 * Holds a list of percentage parts for splitting an order, kept adjusted so the parts add up to
 * 100. Setting SplitQuantity rebuilds the list with equal parts. Every part's Percentage change is
 * hooked so that Recalculate can give the last part whatever the others leave. The constructor
 * starts with two parts of 50.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace cyleTec.ViewModels
{
    public class SplitByPercentageViewModel : EditableListViewModelBase<PercentageSplitModel>
    {
        #region Private Properties

        int _splitQuantity;

        #endregion

        #region Public Properties

        /// <summary>
        /// A fixed upper bound exposed for binding; the SplitQuantity setter does not check against
        /// it.
        /// </summary>
        public int MaxSplitQuantity
        {
            get { return 10; }
        }

        public int SplitQuantity
        {
            get { return _splitQuantity; }
            set
            {
                if (_splitQuantity != value)
                {
                    _splitQuantity = value;
                    OnPropertyChanged("SplitQuantity");
                    if (SplitQuantity > 1)
                    {
                        List<PercentageSplitModel> data = new List<PercentageSplitModel>();
                        // Integer division, so the parts may not sum to 100 before Recalculate,
                        // which gives the remainder to the last part. For example, 3 parts give
                        // 33, 33 and 34. SplitQuantity of 1 or less keeps the old list.
                        int parcel = 100 / SplitQuantity;
                        for (int i = 1; i <= SplitQuantity; i++)
                        {
                            data.Add(new PercentageSplitModel(parcel));
                        }
                        Items = data;
                        Recalculate();
                    }
                }
            }
        }
        public Order Order { get; set; }
        #endregion

        #region Constructors
        public SplitByPercentageViewModel()
        {
            SplitQuantity = 2;
        }
        #endregion

        /// <summary>
        /// Unhooks before hooking on the same items, so a list passed twice never gets the handler
        /// twice.
        /// </summary>
        protected override void OnItemsChanged(IEnumerable<PercentageSplitModel> items)
        {
            foreach (PercentageSplitModel p in items)
                p.PropertyChanged -= Item_PropertyChanged;
            base.OnItemsChanged(items);
            foreach (PercentageSplitModel p in items)
                p.PropertyChanged += Item_PropertyChanged;
        }
        void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Percentage")
                Recalculate();
        }



        protected override void Dispose(bool isDisposing)
        {
            base.Dispose(isDisposing);

            foreach (var item in this.Items)
                item.PropertyChanged -= Item_PropertyChanged;
        }
        /// <summary>
        /// Sums every part except the last and sets the last part to the remainder. For example,
        /// four parts of 25 with the first changed to 40 give 100 - 40 - 25 - 25 = 10 for the last.
        /// If the other parts exceed 100, the last part goes negative. Any change made to the last
        /// part is overwritten on the next run.
        /// </summary>
        public void Recalculate()
        {
            int total = 0;
            int index = -1;
            PercentageSplitModel last;
            foreach (PercentageSplitModel n in this.Items)
            {
                index++;
                if (index < this.Items.Count() - 1)
                    total += n.Percentage;
            }
            last = this.Items.LastOrDefault();
            if (last != null)
            {
                last.Percentage = 100 - total;
                OnDataChanged(last);
            }
        }

        /// <summary>
        /// Stores the order only when the navigation data is an Order; otherwise Order keeps its
        /// previous value.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (parameter.Data != null && parameter.Data is Order)
            {
                Order = parameter.Data as Order;
            }
        }

    }
}
