/*
 * Picks status colors for kitchen order lines. Lines marked "refire" or "cancel" get fixed colors.
 * Other lines are colored by the minutes elapsed since a timestamp, measured against a threshold
 * of 10, 20 or 30 minutes from the KitchenWarningTime setting. A line moves to the second color
 * after the threshold and to the third after twice the threshold. The binding Convert returns
 * StyleAttributes, while the two string methods return hex strings with their own palettes and
 * give "fulfill" a fixed color.
 */
using System;
using System.Globalization;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Containers;

namespace cyleTec
{
    public class KitchenDisplayStyleConverter : IValueConverter
    {
        /// <summary>
        /// Resolved from the container on every access, so each conversion reads the current
        /// settings.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            StyleAttributes styleAttributes = new StyleAttributes();
            // 10 minutes is kept for any KitchenWarningTime value other than TwentyMinutes and
            // Thirtyinute.
            int warningTime = 10;
            if (CommerceAppSettings.GeneralSettings.KitchenWarningTime.Value == KitchenWarningTime.TwentyMinutes)
            {
                warningTime = 20;
            }

            if (CommerceAppSettings.GeneralSettings.KitchenWarningTime.Value == KitchenWarningTime.Thirtyinute)
            {
                warningTime = 30;
            }
            // A value that is not an OrderDetail, including null, yields StyleAttributes with no
            // background set.
            if (value is OrderDetail)
            {
                OrderDetail orderDetail = value as OrderDetail;

                if (orderDetail.FulfillmentStatus == "refire")
                {
                    styleAttributes.BackgroundColor = Intersoft.Fensalix.Drawing.Color.FromHex("#ff1274ee");
                }
                else if (orderDetail.FulfillmentStatus == "cancel")
                {
                    styleAttributes.BackgroundColor = Intersoft.Fensalix.Drawing.Color.FromHex("#ffc1c1c1");
                }
                else
                {
                    // Time is measured from MetaFieldsModel.FireDate here, while the string
                    // methods use KitchenDate; a "fulfill" line has no branch here and is colored
                    // by elapsed time.
                    DateTime currentDate = orderDetail.MetaFieldsModel.FireDate;
                    TimeSpan totalDiff = DateTime.Now - currentDate;

                    // Comparisons are strict: with a 20-minute threshold, 25 and exactly 40
                    // minutes both give the middle color, and 41 minutes gives the last.
                    if (totalDiff.TotalMinutes > warningTime * 2)
                    {
                        styleAttributes.BackgroundColor = Intersoft.Fensalix.Drawing.Color.FromHex("#ffff0000");
                    }
                    else if (totalDiff.TotalMinutes > warningTime)
                    {
                        styleAttributes.BackgroundColor = Intersoft.Fensalix.Drawing.Color.FromHex("#ffffba00");
                    }
                    else
                    {
                        styleAttributes.BackgroundColor = Intersoft.Fensalix.Drawing.Color.FromHex("#ff00A74F");
                    }
                }
            }
            return styleAttributes;
        }

        /// <summary>
        /// Same decision as the string Convert below, with a separate set of hex strings; returns
        /// an empty string for anything that is not an OrderDetail.
        /// </summary>
        public string ConvertAction(object value)
        { 
            string htmlColor = "";
            if (value is OrderDetail)
            {
                OrderDetail orderDetail = value as OrderDetail;

                if (orderDetail.FulfillmentStatus == "refire")
                {
                    htmlColor = "#ff045bc8";
                }
                else if (orderDetail.FulfillmentStatus == "cancel")
                {
                    htmlColor = "#ff757575";
                }
                else if (orderDetail.FulfillmentStatus == "fulfill")
                {
                    htmlColor = "#ff01a2ff";
                }
                else
                {
                    int warningTime = 10;
                    if (CommerceAppSettings.GeneralSettings.KitchenWarningTime.Value == KitchenWarningTime.TwentyMinutes)
                    {
                        warningTime = 20;
                    }

                    if (CommerceAppSettings.GeneralSettings.KitchenWarningTime.Value == KitchenWarningTime.Thirtyinute)
                    {
                        warningTime = 30;
                    }
                    // With the default 10-minute threshold, 15 minutes since KitchenDate gives the
                    // middle color and 21 minutes the last.
                    DateTime currentDate = orderDetail.KitchenDate;
                    TimeSpan totalDiff = DateTime.Now - currentDate;

                    if (totalDiff.TotalMinutes > warningTime * 2)
                    {
                        htmlColor = "#ffd42f2e";
                    }
                    else if (totalDiff.TotalMinutes > warningTime)
                    {
                        htmlColor = "#ffff8f01";
                    }
                    else
                    {
                        htmlColor = "#ff257d32";
                    }
                }
            }
            return htmlColor;
        }

        /// <summary>
        /// String counterpart of the binding Convert: same refire, cancel and time-based colors,
        /// plus a "fulfill" color, with time measured from KitchenDate.
        /// </summary>
        public string Convert(object value)
        {
            string htmlColor = "";
            if (value is OrderDetail)
            {
                OrderDetail orderDetail = value as OrderDetail;

                if (orderDetail.FulfillmentStatus == "refire")
                {
                    htmlColor = "#ff1274ee";
                }
                else if (orderDetail.FulfillmentStatus == "cancel")
                {
                    htmlColor = "#ffc1c1c1";
                }
                else if (orderDetail.FulfillmentStatus == "fulfill")
                {
                    htmlColor = "#ff1fbdff";
                }
                else
                {
                    int warningTime = 10;
                    if (CommerceAppSettings.GeneralSettings.KitchenWarningTime.Value == KitchenWarningTime.TwentyMinutes)
                    {
                        warningTime = 20;
                    }

                    if (CommerceAppSettings.GeneralSettings.KitchenWarningTime.Value == KitchenWarningTime.Thirtyinute)
                    {
                        warningTime = 30;
                    }
                    DateTime currentDate = orderDetail.KitchenDate;
                    TimeSpan totalDiff = DateTime.Now - currentDate;

                    
                    if (totalDiff.TotalMinutes > warningTime * 2)
                    {
                        htmlColor = "#ffff0000";
                    }
                    else if (totalDiff.TotalMinutes > warningTime)
                    {
                        htmlColor = "#ffffba00";
                    }
                    else
                    {
                        htmlColor = "#ff00A74F";
                    }
                }
            }
            return htmlColor;
        }

		/// <summary>
		/// Conversion is one way; binding back through this converter throws.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

}
