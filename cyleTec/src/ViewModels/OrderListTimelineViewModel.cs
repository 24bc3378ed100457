/*
 * Builds the timeline rows that show how an online order moved through its states. Assigning a
 * non-null Order rebuilds the rows through LoadData. LoadData adds one row for each recorded state
 * time in a fixed order: completed, rejected, in transit, ready, processing. It then always adds a
 * final row for the creation time, so the list is never empty. The end rows are marked through two
 * flags: the first row gets IsNotFirstItem false and the created row gets IsNotLastItem false.
 * SourceItems and Items are both set to the same new list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using System.Diagnostics;
using Intersoft.Fensalix;

using Intersoft.Fensalix.Input;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// One timeline row. Date holds an already formatted time string and Color holds a hex color
    /// string.
    /// </summary>
    public class OnlineOrderTimeline
    {
        public string Title { get; set; }

        public string Date { get; set; }

        public string Color { get; set; }
        
        /// <summary>
        /// Both flags are true on every row except the two ends: LoadData clears IsNotFirstItem on
        /// the first row and sets IsNotLastItem false on the created row.
        /// </summary>
        public bool IsNotFirstItem {get; set;}

        public bool IsNotLastItem { get; set; }

    }
    
    public class OnlineOrderListTimelineViewModel: ListViewModelBase<OnlineOrderTimeline>
    {
        private Order _order;

        public Order Order
        {
            get { return _order; }
            set
            {
                if (_order != value)
                {
                    _order = value;
                    OnPropertyChanged("Order");
                }

                // The reload runs on every non-null assignment, even when the same order is
                // assigned again and no change notice is raised.
                if (_order != null)
                {
                    LoadData();
                }
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                // Resolved from the container on every read; nothing is cached.
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public OnlineOrderListTimelineViewModel()
                : base()
        {

        }

        public void Clear()
        {
            // Both properties end up pointing at one new empty list.
            SourceItems = new List<OnlineOrderTimeline>();
            Items = SourceItems;
        }

        public void LoadData()
        {
            var timelines = new List<OnlineOrderTimeline>();
            
            //Completed
            if (Order.MetaFieldsModel.OnlineOrderState.CompletedTime != null)
            {
                // Times use the "HH:mm" 24-hour pattern, so the date part is dropped. For example,
                // a completion at 2:05 PM shows as "14:05".
                var timeline = new OnlineOrderTimeline
                {
                    Title = "Order completed",
                    Date = Order.MetaFieldsModel.OnlineOrderState.CompletedTime.Value.ToString("HH:mm"),
                    Color = "#14ae60",
                    IsNotFirstItem = true,
                    IsNotLastItem = true
                };
                timelines.Add(timeline);
            }

            //Rejected
            if (Order.MetaFieldsModel.OnlineOrderState.RejectTime != null)
            {
                var timeline = new OnlineOrderTimeline
                {
                    Title = "Order rejected",
                    Date = Order.MetaFieldsModel.OnlineOrderState.RejectTime.Value.ToString("HH:mm"),
                    Color = "#14ae60",
                    IsNotFirstItem = true,
                    IsNotLastItem = true
                };
                timelines.Add(timeline);
            }


            //In transit
            if (Order.MetaFieldsModel.OnlineOrderState.InTransitTime != null)
            {
                var timeline = new OnlineOrderTimeline
                {
                    Title = "In Transit",
                    Date = Order.MetaFieldsModel.OnlineOrderState.InTransitTime.Value.ToString("HH:mm"),
                    Color = "#14ae60",
                    IsNotFirstItem = true,
                    IsNotLastItem = true
                };
                timelines.Add(timeline);
            }

            //Ready
            if (Order.MetaFieldsModel.OnlineOrderState.ReadyTime != null)
            {
                // The location text falls back to the outlet name and is replaced by the pickup
                // location title when pickup data exists.
                string locationName = AppViewModel.Outlet.Name;
                if (Order.MetaFieldsModel.PickupData != null)
                {
                    locationName = Order.MetaFieldsModel.PickupData.Location.Title;
                }

                var description = "Waiting for Pickup at " + locationName;
                // For the "dine_in" type the pickup text is replaced. A table alias of "T5" gives
                // "Ready to serve for T5", and an empty alias gives "Ready to serve " with a
                // trailing space.
                if (Order.MetaFieldsModel.OnlineOrderState.Type == "dine_in")
                {
                    var tableAlias = "";
                    if (!string.IsNullOrEmpty(Order.MetaFieldsModel.TableAlias))
                    {
                        tableAlias = "for " + Order.MetaFieldsModel.TableAlias;
                    }
                    description = "Ready to serve " + tableAlias;
                }

                var timeline = new OnlineOrderTimeline
                {
                    Title = description,
                    Date = Order.MetaFieldsModel.OnlineOrderState.ReadyTime.Value.ToString("HH:mm"),
                    Color = "#14ae60",
                    IsNotFirstItem = true,
                    IsNotLastItem = true
                };
                timelines.Add(timeline);
            }

            //Processing
            if (Order.MetaFieldsModel.OnlineOrderState.ProcessTime != null)
            {
                // The processing row uses a different color from the later state rows.
                var timeline = new OnlineOrderTimeline
                {
                    Title = "Order in Process",
                    Date = Order.MetaFieldsModel.OnlineOrderState.ProcessTime.Value.ToString("HH:mm"),
                    Color = "#fef6f1",
                    IsNotFirstItem = true,
                    IsNotLastItem = true
                };
                timelines.Add(timeline);
            }
            

            //Created
            var timelineCreated = new OnlineOrderTimeline
            {
                Title = "Order Created",
                Date = Order.CreatedDate.ToString("HH:mm"),
                Color = "#16b5f0",
                IsNotFirstItem = true,
                IsNotLastItem = false
            };
            timelines.Add(timelineCreated);


            // FirstOrDefault cannot return null here, because the creation row was just added. If
            // no state times are set, that single row ends with both flags false.
            timelines.FirstOrDefault().IsNotFirstItem = false;
            SourceItems = timelines;
            Items = SourceItems;
        }
    }
}
