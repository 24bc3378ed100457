/*
 * Value converters that turn bound values into StyleAttributes for the UI: order and cart statuses
 * into colors, peripheral connection state into status colors, hex strings into colors, users into
 * avatar colors, and cancel or price labels into strikethrough text. Some converters resolve
 * services during each Convert call: localization through ServiceProvider, and AppViewModel or
 * CommerceAppSettings through the application container. UserInitialStyleConverter writes a random
 * color onto the user it converts, so later conversions reuse it. Each ConvertBack throws
 * NotImplementedException, so these converters support only source-to-target bindings.
 */
using System;
using System.Globalization;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix.UI.Commands;
using cyleTec.DomainModels.Commerce;

namespace cyleTec
{
	public class OwnerOrderListStatusConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Values that are not strings, null included, return null instead of a default style.
			if (value is string) {

				var resourceService = ServiceProvider.GetService<ILocalizationService> ().GetResource ();
				var s = value.ToString ();
				var style = new StyleAttributes ();
				// The value is lowercased before comparison, and the Replace calls turn
				// underscores into spaces. For example, "Partially Paid" matches, while
				// "partially_paid" falls through to the final else.
				if (s.ToLowerInvariant () == "paid") {
					style.BackgroundColor = Color.FromHex ("#FF4CAF50");
				} else if (s.ToLowerInvariant () == ("partially_paid".Replace ("_", " "))) {
					style.BackgroundColor = Color.FromHex ("#FFFF9800");
				} else if (s.ToLowerInvariant () == "refunded") {
					style.BackgroundColor = Color.FromHex ("#FFF44336");
				} else if (s.ToLowerInvariant () == ("partially_refunded".Replace ("_", " "))) {
					style.BackgroundColor = Color.FromHex ("#FFFF9800");
				} else if (s.ToLowerInvariant () == "fulfilled") {
					style.BackgroundColor = Color.FromHex ("#FF0195ff");
				} else if (s.ToLowerInvariant () == "partial") {
					style.BackgroundColor = Color.FromHex ("#FFFF9800");
				} else if (s.ToLowerInvariant () == "none" || s == resourceService.GetString ("NotFulfilled")) {
					style.BackgroundColor = Color.FromHex ("#FFAAAAAA");
				} else if (s.ToLowerInvariant () == "completed") {
					style.BackgroundColor = Color.FromHex ("#FF0195ff");
				} else if (s.ToLowerInvariant () == "draft") {
					style.BackgroundColor = Color.FromHex ("#FFFF9800");
				} else if (s.ToLowerInvariant () == "reserved") {
					style.BackgroundColor = Color.FromHex ("#FFFF9800");
				} else if (s.ToLowerInvariant () == "void") {
					style.BackgroundColor = Color.FromHex ("#FFDA0000");
				} else {
					style.BackgroundColor = Color.FromHex ("#FFAAAAAA");
				}

				return style;
			}
			return null;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}

	public class PeripheralStatusConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			// AppViewModel is resolved on every call, before the value is checked.
			var appviewmodel = ((Intersoft.Fensalix.Containers.IDependencyResolver)Intersoft.AppFramework.Container.Current).Resolve<cyleTec.ViewModels.AppViewModel> ();
			var style = new StyleAttributes ();
			// Red is the default, so a null peripheral, a missing device or connection, or any
			// state other than Connecting or Connected stays red.
			style.BackgroundColor = Colors.Red;
			var peripheral = value as Peripheral;
			if (peripheral != null && peripheral.Device != null) {
				// Auto-disconnect devices are judged only by CanConnect; other devices are judged
				// by their live connection state.
				if (!appviewmodel.IsAutoDisconnect (peripheral.Device))
				{
					if (peripheral.Device.Connection != null) {

						if (peripheral.Device.Connection.State == Intersoft.Fensalix.Services.Connectivity.ConnectionState.Connecting) {
							style.BackgroundColor = Colors.Yellow;
						}
						else if (peripheral.Device.Connection.State == Intersoft.Fensalix.Services.Connectivity.ConnectionState.Connected) {
							style.BackgroundColor = Colors.Green;
						}
					}
				}
				else if (peripheral.Device.CanConnect) {
					style.BackgroundColor = Colors.Green;
				}
			
			}
			return style;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}

	public class PriceBeforeLabelStyleConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The bound value is ignored, and every call returns a strikethrough style.
			var style = new StyleAttributes ();
			style.Strikethrough = true;
			return style;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}

	public class ReservationIndicatorConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The string is used directly as the foreground hex color.
			if (value is string) {
				var s = value.ToString ();
				return new StyleAttributes () {
					ForegroundColor = Color.FromHex (s)
				};
			}
			return null;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}

	public class SavedCartStatusConverter : IValueConverter
	{
		public CommerceAppSettings CommerceAppSettings
		{
			// The settings are resolved from the container again on each get.
			get { return ((Intersoft.Fensalix.Containers.IDependencyResolver)Intersoft.AppFramework.Container.Current).Resolve<CommerceAppSettings> (); }
		}

		/// <summary>
		/// A status of "completed", compared case-sensitively, returns red at once and ignores the
		/// counts. Otherwise, with OrderDetailCount 3: FulfillCount 3 gives the full color, 1 gives
		/// the partial color, and 0 keeps the default.
		/// </summary>
		public Color GetColor (Order order, bool forTable = false)
		{
			var color = Colors.LightGray;

			// forTable changes only the default color; Convert always passes false.
			if (forTable) {
				color = Color.FromArgb (255, 33,150,243);
			}

			if (order != null) {
                
				if (order.Status == "completed") {
					return Colors.Red;
				}

				var totalFulfilledQuantity = 0;
				var totalQuantity = 0;
				totalQuantity = order.OrderDetailCount;
				totalFulfilledQuantity = order.FulfillCount;

				// The totalQuantity > 0 guard keeps an order with zero details and zero fulfilled
				// on the default color. A FulfillCount above OrderDetailCount gets the partial
				// color.
				if (totalFulfilledQuantity == totalQuantity && totalQuantity > 0) {
					color = Color.FromArgb (255, 0, 221, 62);
				}
				else if (totalFulfilledQuantity > 0) {
					color = Color.FromArgb (255, 255, 192, 0);
				}
			}
			return color;
		}

		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			return new StyleAttributes () {
				BackgroundColor = GetColor (value as Order)
			};
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}

	public class TextLabelStyleConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The same string acts as both the background hex and the status key.
			if (value is string) {
				var s = value.ToString ();
				var key = value.ToString ();
				var style = new StyleAttributes ();

				// A key such as "paid" contains no '#', so its background is gray. A hex value
				// matches no key, so it gets the fallback foreground and border.
				if (!string.IsNullOrEmpty (s) && s.Contains ("#")) {
					style.BackgroundColor = Color.FromHex (s);
				} else {
					style.BackgroundColor = Colors.Gray;
				}

				// Keys here are case-sensitive and use underscores, unlike
				// OwnerOrderListStatusConverter, which lowercases and expects spaces.
				if (key == "paid") {
					style.ForegroundColor = Color.FromHex ("#FF4CAF50");
					style.BorderColor = Color.FromHex ("#FF4CAF50");
				} else if (key == "partially_paid") {
					style.ForegroundColor = Color.FromHex ("#FFFF9800");
					style.BorderColor = Color.FromHex ("#FFFF9800");
				} else if (key == "refunded") {
					style.ForegroundColor = Color.FromHex ("#FFF44336");
					style.BorderColor = Color.FromHex ("#FFF44336");
				} else if (key == "partially_refunded") {
					style.ForegroundColor = Color.FromHex ("#FFFF9800");
					style.BorderColor = Color.FromHex ("#FFFF9800");
				} else if (key == "draft") {
					style.ForegroundColor = Color.FromHex ("#FF757575");
					style.BorderColor = Color.FromHex ("#FF757575");
				} else {
					style.ForegroundColor = Color.FromHex ("#FFDCDCDC");
					style.BorderColor = Color.FromHex ("#FFDCDCDC");
				}
				return style;
			}

			return null;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}

	public class UserInitialStyleConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			var style = new StyleAttributes ();
			// A value that is not a User gets an empty style rather than null.
			if (value is User) {
				var user = value as User;
				if (user != null) {
					// Next(0, 18) returns 0 to 17, and each index maps to one of the 18 colors, so
					// every draw assigns a color. The color is stored on UserPropertiesModel, so
					// the same user keeps it on later conversions.
					if (string.IsNullOrEmpty (user.UserPropertiesModel.Color)) {
						var ind = new Random ().Next (0, 18);
						if (ind == 0) {
							user.UserPropertiesModel.Color = "#FFFFC107";
						}
                        if (ind == 1)
						{
                            user.UserPropertiesModel.Color = "#FF2196F3";
						}
                        if (ind == 2)
						{
                            user.UserPropertiesModel.Color = "#FF607D8B";
						}
                        if (ind == 3)
						{
                            user.UserPropertiesModel.Color = "#FF795548";
						}
                        if (ind == 4)
						{
                            user.UserPropertiesModel.Color = "#FF00BCD4";
						}
                        if (ind == 5)
						{
                            user.UserPropertiesModel.Color = "#FFFF5722";
						}
                        if (ind == 6)
						{
                            user.UserPropertiesModel.Color = "#FF673AB7";
						}
                        if (ind == 7)
						{
                            user.UserPropertiesModel.Color = "#FF4CAF50";
						}
                        if (ind == 8)
						{
                            user.UserPropertiesModel.Color = "#FF757575";
						}
                        if (ind == 9)
						{
                            user.UserPropertiesModel.Color = "#FF3F51B5";
						}
                        if (ind == 10)
						{
                            user.UserPropertiesModel.Color = "#FF03A9F4";
						}
                        if (ind == 11)
						{
                            user.UserPropertiesModel.Color = "#FF8BC34A";
						}
                        if (ind == 12)
						{
                            user.UserPropertiesModel.Color = "#FFCDDC39";
						}
                        if (ind == 13)
						{
                            user.UserPropertiesModel.Color = "#FFFF9800";
						}
                        if (ind == 14)
						{
                            user.UserPropertiesModel.Color = "#FFE91E63";
						}
                        if (ind == 15)
						{
                            user.UserPropertiesModel.Color = "#FF9C27B0";
						}
                        if (ind == 16)
						{
                            user.UserPropertiesModel.Color = "#FFF44336";
						}
                        if (ind == 17)
						{
                            user.UserPropertiesModel.Color = "#FF009688";
						}
					}
					// A stored color without a '#' leaves BackgroundColor unset.
					if (! string.IsNullOrEmpty (user.UserPropertiesModel.Color) && user.UserPropertiesModel.Color.Contains ("#")) {
						style.BackgroundColor = Color.FromHex (user.UserPropertiesModel.Color) ;
					} 
				}
			}
			return style;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}

	public class VoidOrderConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			var style = new StyleAttributes ();
			// Only the exact, case-sensitive text "cancel" gets strikethrough; null and every
			// other value give a plain style.
			if (value != null && value.ToString () == "cancel") {
				style.Strikethrough = true;
			}
			return style;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
