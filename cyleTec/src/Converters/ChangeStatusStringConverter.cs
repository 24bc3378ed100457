/*
 * Turns an Order's online order state into a display label, for use as a binding converter or as a
 * direct call. Four states get fixed wording, compared without regard to case, and a reject also
 * appends the order's cancel reason. Any other state is shown with its first letter upper-cased.
 */
using System;
using System.Globalization;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Converters
{
    public class ChangeStatusStringConverter : Intersoft.Fensalix.IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Requires value to be an Order with MetaFieldsModel.OnlineOrderState set, because the
        /// as-cast yields null for any other type and the member access that follows would throw.
        /// </summary>
        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var order = value as Order;
            string res = order.MetaFieldsModel.OnlineOrderState.CurrentState;

            // For example, "REJECT" with cancel reason "Out of stock" becomes "Rejected: Out of
            // stock".
            if (res.ToLower() == "reject")
            {
                res = "Rejected: " + order.CancelReason;
                return res;
            }

            if (res.ToLower() == "new")
            {
                res = "Incoming Order";
                return res;
            }

            if (res.ToLower() == "process")
            {
                res = "Sent to Kitchen";
                return res;
            }

            if (res.ToLower() == "ready")
            {
                res = "Waiting for Pickup";
                return res;
            }

            // For example, "served" becomes "Served". This fallback needs a non-empty state, since
            // Substring(0, 1) throws on an empty string.
            return res.Substring(0, 1).ToUpper() + res.Substring(1, res.Length - 1);
        }

        /// <summary>
        /// Applies the same mapping as the interface method, for callers that want a string without
        /// supplying binding arguments.
        /// </summary>
        public string Convert(object value)
        {
            var order = value as Order;
            string res = order.MetaFieldsModel.OnlineOrderState.CurrentState;

            if (res.ToLower() == "reject") {
                res = "Rejected: " + order.CancelReason;
                return res;
            }

            if (res.ToLower() == "new") {
                res = "Incoming Order";
                return res;
            }

            if (res.ToLower() == "process") {
                res = "Sent to Kitchen";
                return res;
            }

            if (res.ToLower() == "ready") {
                res = "Waiting for Pickup";
                return res;
            }

            return res.Substring(0, 1).ToUpper() + res.Substring(1, res.Length - 1);
        }

        /// <summary>
        /// The conversion is one-way, so this throws for any call.
        /// </summary>
        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
