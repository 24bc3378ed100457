/*
 * Turns a list of promotions that may contain repeats into one entry per PromotionId, each
 * carrying how often it occurred, grouped by FamiliarType. Dictionary holds the per-id counts. It
 * is created on first access and Navigated does not reset it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using System.Windows.Input;
using System.ComponentModel;

namespace cyleTec.ViewModels
{
    public class AppliedPromotionListViewModel : ListViewModelBase<Promotion>
    {
        /// <summary>
        /// Maps PromotionId to the number of times that id has been seen in navigation data.
        /// </summary>
        Dictionary<Guid, int> _dictionary;

        public Dictionary<Guid, int> Dictionary
        {
            get
            {
                if (_dictionary == null)
                {
                    _dictionary = new Dictionary<Guid, int>();
                }
                return _dictionary;
            }
            set
            {
                if (_dictionary != value)
                {
                    _dictionary = value;
                    OnPropertyChanged("Dictionary");
                }
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Only a List<Promotion> is processed; other data leaves SourceItems as it was.
            if (parameter.Data != null && parameter.Data is List<Promotion>)
            {
                var promotions = parameter.Data as List<Promotion>;
                var filteredPromotions = new List<Promotion>();
                // The first occurrence of an id keeps its Promotion object and later duplicates
                // only raise the count. Example: ids A, B, A give filteredPromotions [A, B] with
                // A=2 and B=1.
                foreach (var item in promotions)
                {
                    if (Dictionary.ContainsKey(item.PromotionId))
                    {
                        Dictionary[item.PromotionId]++;
                    }
                    else
                    {
                        Dictionary.Add(item.PromotionId, 1);
                        filteredPromotions.Add(item);
                    }
                }

                // Counts are copied only after the whole list is tallied, so each kept instance
                // gets its final total.
                foreach (var item in filteredPromotions.ToList())
                {
                    if(Dictionary.ContainsKey(item.PromotionId))
                    {
                        item.AppliedCount = Dictionary[item.PromotionId];
                    }
                }


                SourceItems = filteredPromotions;
                // One AppliedPromotionListGrouping is built per distinct FamiliarType among Items,
                // once SourceItems has been set.
                GroupItems = Items
                    .GroupBy(o => o.FamiliarType)
                    .Select(o => new AppliedPromotionListGrouping(o))
                    .ToList();
            }
        }




    }

    public class AppliedPromotionListGrouping : GroupItem<Promotion>
    {
        public AppliedPromotionListGrouping(IGrouping<string, Promotion> groupItem)
            : base(groupItem)
        {
            // The group key, the FamiliarType string, becomes the Category.
            Category = groupItem.Key;
        }

        public string Category { get; private set; }
    }
}
