/*
 * Turns an order's delivery type into an uppercase, localized label. The IValueConverter path
 * reads the free-text Order.OnlineDeliveryType and matches a fixed set of lowercase strings. The
 * public Convert(Order) path reads MetaFieldsModel.OnlineOrderState.Type and appends either the
 * processed time or the table alias. Both paths look up label text through the resources of the
 * AppViewModel resolved from the container.
 */
using System.Text;
using cyleTec.DomainModels.Commerce;
using System;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using cyleTec.ViewModels;
using cyleTec.DomainModels.CommerceSystem;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Async;

namespace cyleTec.Converters
{
    public class DeliveryTypeStringConverter : IValueConverter
    {
        /// <summary>
        /// Resolved from the container on every read; nothing is cached here.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is expected to be an Order. Its type is lowercased before matching, so
            // "Dine In" and "DINE IN" both hit the "dine in" case.
            switch ((value as Order).OnlineDeliveryType.ToLower())
            {
                case "delivery":
                    return AppViewModel.Resources.GetString("Delivery").ToUpper();
                // Variants ending in " - " return the label followed by the same separator. For
                // example, "Pickup - " gives the PickUp label uppercased plus " - ".
                case "delivery - ":
                    return AppViewModel.Resources.GetString("Delivery").ToUpper() + " - ";
                case "dine in":
                    return AppViewModel.Resources.GetString("DineIn").ToUpper();
                case "dine in - ":
                    return AppViewModel.Resources.GetString("DineIn").ToUpper() + " - ";
                case "take away":
                    return AppViewModel.Resources.GetString("TakeAway").ToUpper();
                case "pickup":
                    return AppViewModel.Resources.GetString("PickUp").ToUpper();
                case "pickup - ":
                    return AppViewModel.Resources.GetString("PickUp").ToUpper() + " - ";
                // Any type not listed, including "take away - ", yields an empty string.
                default:
                    return "";
            }
        }

        public string Convert(Order order)
        {
            // A missing OnlineOrderState gives an empty label. Any type other than delivery,
            // dine_in or take_away falls into the pickup branch.
            if (order.MetaFieldsModel.OnlineOrderState != null)
            {
                if (order.MetaFieldsModel.OnlineOrderState.Type == "delivery")
                {
                    if (order.ProcessedDate.HasValue)
                    {
                        // The time uses the 24-hour HH:mm format, so a processed time of 14:05
                        // appends " - 14:05".
                        return AppViewModel.Resources.GetString("Delivery").ToUpper() + " - " + order.ProcessedDate.Value.ToString("HH:mm");
                    }
                    return AppViewModel.Resources.GetString("Delivery").ToUpper();
                }
                else if (order.MetaFieldsModel.OnlineOrderState.Type == "dine_in")
                {
                    string tableAlias = "";

                    if (!string.IsNullOrEmpty(order.MetaFieldsModel.TableAlias))
                    {
                        tableAlias = order.MetaFieldsModel.TableAlias as string;
                    }
                    // The alias is appended only when it is non-empty; otherwise only the DineIn
                    // label is returned.
                    if (!string.IsNullOrEmpty(tableAlias))
                    {
                        return AppViewModel.Resources.GetString("DineIn").ToUpper() + " - " + tableAlias;
                    }
                    else
                    {
                        return AppViewModel.Resources.GetString("DineIn").ToUpper();
                    }
                }
                else if (order.MetaFieldsModel.OnlineOrderState.Type == "take_away")
                {
                    return AppViewModel.Resources.GetString("TakeAway").ToUpper();
                }
                else
                {
                    if (order.ProcessedDate.HasValue)
                    {
                        return AppViewModel.Resources.GetString("PickUp").ToUpper() + " - " + order.ProcessedDate.Value.ToString("HH:mm");
                    }
                    return AppViewModel.Resources.GetString("PickUp").ToUpper();
                }
            }
            return "";
        }

        /// <summary>
        /// Only one-way conversion is supported; converting back always throws.
        /// </summary>
        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
