/*
 * Binding converter that colours a table or list entry from the first order in a bound list of
 * orders. Convert casts the value to List<Order> and passes it to GetColor with forTable false, so
 * a value of another type counts as an empty list. GetColor picks the colour from the order's
 * status and how many of its details are fulfilled. Converting back throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Drawing;

namespace cyleTec
{
    public class TableListStatusConverter : IValueConverter
    {
        /// <summary>
        /// Resolved from the container on every read rather than cached.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// A null or empty list keeps the default colour. A completed first order returns red at
        /// once. Otherwise, a fulfilled count equal to a positive detail count gives one colour,
        /// any other positive fulfilled count gives another, and zero keeps the default. For
        /// example, 3 of 5 fulfilled gives the partial colour, 5 of 5 the full one, and 0 of 0 the
        /// default.
        /// </summary>
        public Color GetColor(List<Order> orders, bool forTable = false)
        {
            var order = (orders ?? new List<Order>()).FirstOrDefault();

            Color color = Colors.LightGray;
            // forTable only swaps the default colour; order state still overrides it.
            if (forTable)
            {
                color = Color.FromArgb(255, 33, 150, 243);
            }
            if (order != null)
            {
                if (order.Status == "completed")
                {
                    return Colors.Red;
                }

                int orderCount = 0;
                int orderDetailCount = 0;

                orderDetailCount = order.OrderDetailCount;
                orderCount = order.FulfillCount;

                if (orderCount == orderDetailCount && orderDetailCount > 0)
                {
                    color = Color.FromArgb(255, 0, 221, 62);
                }
                else if (orderCount > 0)
                {
                    color = Color.FromArgb(255, 255, 192, 0);
                }
            }

            return color;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return new Intersoft.Fensalix.StyleAttributes { BackgroundColor = GetColor(value as List<Order>) };
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
