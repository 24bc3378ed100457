/*
 * Groups a container layout with its title and value text views, so one additional-charge row's
 * widgets travel together.
 */
using Android.App;
using Android.Views;
using Android.Widget;

namespace cymeTia.Android.Fragments
{
    public class AdditionalChargeItemLayout
	{
		public global::Android.Widget.LinearLayout Container { get; set; }
		public global::Android.Widget.TextView TitleLabel { get; set; }
		public global::Android.Widget.TextView ValueLabel { get; set; }
	}
}
