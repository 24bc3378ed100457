/*
 * Holds the state of a sales dashboard as an entity: the selected outlet by name and id, the list
 * of period labels, and three chart datasets. Each property reads and writes through GetValue and
 * SetValue against its static EntityProperty registration at the bottom of the class. The
 * constructor seeds only the outlet id and the period labels, and the three datasets are left for
 * callers to assign.
 */
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;
using System.Collections.Generic;

namespace cyleTec.Models
{
    public class ReportData : EntityBase
    {
        /// <summary>
        /// Each instance builds its own new list, so editing one report's labels does not touch
        /// another's.
        /// </summary>
        public ReportData() {
            SelectedOutletId = Guid.Empty;
            // Four period labels, kept in the order Today, This Week, This Month, Last Three
            // Month, and stored exactly as spelled here.
            SelectedDashboardMode = new List<string>() { "Today", "This Week", "This Month", "Last Three Month" };
        }

        public List<string> SelectedDashboardMode
        {
            get { return (List<string>)GetValue(SelectedDashboardModePropertyMetadata); }
            set { SetValue(SelectedDashboardModePropertyMetadata, value); }
        }

        public string SelectedOutletName
        {
            get { return (string)GetValue(SelectedOutletNamePropertyMetadata); }
            set { SetValue(SelectedOutletNamePropertyMetadata, value); }
        }

        /// <summary>
        /// The getter casts straight to Guid, a value type, and the constructor sets it so a new
        /// report already holds a Guid here.
        /// </summary>
        public Guid SelectedOutletId
        {
            get { return (Guid)GetValue(SelectedOutletIdPropertyMetadata); }
            set { SetValue(SelectedOutletIdPropertyMetadata, value); }
        }

        public OrderChartData OrderChartData
        {
            get { return (OrderChartData)GetValue(OrderChartDataPropertyMetadata); }
            set { SetValue(OrderChartDataPropertyMetadata, value); }
        }

        public TopProductBySalesData TopProductBySalesData
        {
            get { return (TopProductBySalesData)GetValue(TopProductBySalesDataPropertyMetadata); }
            set { SetValue(TopProductBySalesDataPropertyMetadata, value); }
        }

        public BestSellingProductData BestSellingProductData
        {
            get { return (BestSellingProductData)GetValue(BestSellingProductDataPropertyMetadata); }
            set { SetValue(BestSellingProductDataPropertyMetadata, value); }
        }

        /// <summary>
        /// Each registration ties the property name string to ReportData and to the value type that
        /// its getter casts to.
        /// </summary>
        public static EntityProperty SelectedDashboardModePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportData, List<string>>("SelectedDashboardMode"));
        public static EntityProperty SelectedOutletNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportData, string>("SelectedOutletName"));
        public static EntityProperty SelectedOutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportData, Guid>("SelectedOutletId"));
        public static EntityProperty OrderChartDataPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportData, OrderChartData>("OrderChartData"));
        public static EntityProperty TopProductBySalesDataPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportData, TopProductBySalesData>("TopProductBySalesData"));
        public static EntityProperty BestSellingProductDataPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ReportData, BestSellingProductData>("BestSellingProductData"));

    }

    
}
