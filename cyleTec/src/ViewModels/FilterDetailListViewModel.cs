using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.AppFramework.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class FilterDetailListViewModel : ListViewModelBase<SummeryDetail>
    {
        public FilterDetailListViewModel()
        {
            PropertyChanged += OnItemPropertyChanged;
        }

        private bool _isFulfillAll;
        public bool IsFulfillAll
        {
            get { return _isFulfillAll; }
            set
            {
                if (_isFulfillAll != value)
                {
                    _isFulfillAll = value;
                    OnPropertyChanged("IsFulfillAll");
                }
            }
        }

        private string _itemName;
        public string ItemName
        {
            get { return _itemName; }
            set
            {
                if (_itemName != value)
                {
                    _itemName = value;
                    OnPropertyChanged("ItemName");
                }
            }
        }

        private string _totalQuantity;
        public string TotalQuantity
        {
            get { return _totalQuantity; }
            set
            {
                if (_totalQuantity != value)
                {
                    _totalQuantity = value;
                    OnPropertyChanged("TotalQuantity");
                }
            }
        }

        private SummeryItem _summeryItem;
        public SummeryItem SummeryItem
        {
            get { return _summeryItem; }
            set
            {
                if (_summeryItem != value)
                {
                    _summeryItem = value;
                    OnPropertyChanged("SummeryItem");
                }
            }
        }





        protected override void Dispose(bool isDisposing)
        {
            PropertyChanged -= OnItemPropertyChanged; 
            base.Dispose(isDisposing);
        }


        private void OnItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsFulfillAll")
            {
                ChangeFulfillAll(IsFulfillAll);
            }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            SummeryItem item = (SummeryItem)parameter.Data;

            SummeryItem = item;
            ItemName = SummeryItem.Name;
            Items = SummeryItem.Details;
            int tn = SummeryItem.Details.Where(o => o.IsFulfill).Count();
            int tn2 = SummeryItem.Details.Where(o => !o.IsCancelled).Count();
            TotalQuantity = tn.ToString() + "/" + tn2.ToString();
            IsFulfillAll = SummeryItem.IsFulfill;

        }

        public void ChangeFulfillAll(bool isChecked)
        {
            var temp = Items.ToList();
            foreach (var desItem in temp)
            {
                if (!desItem.IsCancelled)
                {
                    desItem.IsFulfill = isChecked;
                }
            }

            Items = temp;
            int tn = temp.Where(o => o.IsFulfill).Count();
            int tn2 = temp.Where(o => !o.IsCancelled).Count();
            TotalQuantity = tn.ToString() + "/" + tn2.ToString();
            IsFulfillAll = tn2 != 0 && tn / tn2 == 1 ? true : false;
            SetSummeryItem();
        }

        public void SetSummeryItem()
        {
            SummeryItem.Name = ItemName;
            SummeryItem.Details = Items.ToList();
            SummeryItem.IsFulfill = IsFulfillAll;
        }
    }


#if false // repeat of FilterListGrouping in FilterListViewModel.cs, which is built (its caller, FilterListViewModel.RefreshGroupItems, sits there)
    public class FilterListGrouping : GroupItem<SummeryItem>
    {
        public FilterListGrouping(IGrouping<string, SummeryItem> groupItem)
            : base(groupItem)
        {
            Category = groupItem.Key;
        }

        public string Category { get; private set; }
    }
#endif

}
