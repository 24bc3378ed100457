/*
 * Presents the pending changes view model's screen as a root navigation view and holds the screen
 * awake while it is visible. At creation it chooses sensor portrait for phones and sensor
 * landscape otherwise, replacing the orientation given in the Activity attribute.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec;
using cyleTec.ViewModels;

namespace cymeTia.Android.Activities
{
	[Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.SensorLandscape)]
	[RegisterNavigation(IsRootView = true)]
	public class PendingChangesActivity : Intersoft.Fensalix.Android.v7.AppCompatActivity<cyleTec.ViewModels.PendingChangesViewModel>
	{
		/// <summary>
		/// Holds the device-kind result after the first IsPhone read, so the lookup happens once
		/// per activity.
		/// </summary>
		private bool? _isPhone;

        private bool IsPhone
		{
			get
			{
				if (!this._isPhone.HasValue)
					this._isPhone = new bool? (Intersoft.Fensalix.Android.AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone);
				return this._isPhone.Value;
			}
			
		}

        public PendingChangesActivity ()
		{
		}

		public PendingChangesActivity (IntPtr javaReference, JniHandleOwnership transfer) : 
			base (javaReference, transfer)
		{
		}

		protected override void OnCreate (global::Android.OS.Bundle bundle)
		{
			// Window flags and the orientation request are applied only after base creation has
			// finished.
			base.OnCreate(bundle);
			this.Window.AddFlags(global::Android.Views.WindowManagerFlags.KeepScreenOn);
			if ((this.IsPhone == true))
			{
				this.RequestedOrientation = global::Android.Content.PM.ScreenOrientation.SensorPortrait;
			}
			else
			{
				this.RequestedOrientation = global::Android.Content.PM.ScreenOrientation.SensorLandscape;
			}
		}
	}
}
