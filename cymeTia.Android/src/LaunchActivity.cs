/*
 * The launcher activity. It uses the splash theme, shows activity_launch, and locks the screen
 * orientation by device kind: sensor portrait on phones, sensor landscape on every other kind. The
 * device kind is looked up once and then cached.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Util;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;

namespace cymeTia.Android
{
	/// <summary>
	/// NoHistory removes the activity from the back stack once the user leaves it.
	/// ConfigurationChanges makes the activity handle rotation and screen-size changes itself
	/// instead of being recreated.
	/// </summary>
	[Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, Label = "cyleTec POS Express", Icon = "@mipmap/icon", MainLauncher = true, NoHistory = true, Theme = "@style/Theme.Splash")]

	public class LaunchActivity : StartActivity
	{
		#region Constructors
		/// <summary>
		/// Stays null until IsPhone first queries the device kind.
		/// </summary>
		private bool? _isPhone;
		public LaunchActivity()
		{
		}

		public LaunchActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		private bool IsPhone
		{
			get
			{
				if (!_isPhone.HasValue)
				{
					_isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
				}

				return _isPhone.Value;
			}
		}
		#endregion

		#region Properties

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.activity_launch; }
		}

		#endregion

		#region Methods
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// The orientation is requested after the base OnCreate, so it applies to this launch
			// screen.
			if (IsPhone)
			{
				RequestedOrientation = ScreenOrientation.SensorPortrait;
			}
			else
			{
				RequestedOrientation = ScreenOrientation.SensorLandscape;
			}
		}
		#endregion
	}
}
