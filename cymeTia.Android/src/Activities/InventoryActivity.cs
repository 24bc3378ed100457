/*
 * Splits the inventory screen into a tablet activity and a phone subclass, each declared with its
 * own RegisterNavigation device kind and its own orientation. The base activity asks for portrait
 * during Initialize on phones and keeps the screen on from OnCreate. When Dispose runs with
 * disposing true, it queues a forced garbage collection on a background thread. It times that
 * collection and writes logcat lines only when the resolved settings enable them.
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
using Intersoft.Fensalix.Containers;
using Intersoft.AppFramework;

namespace cymeTia.Android.Activities
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.SensorPortrait)]
    [RegisterNavigation(DeviceKind.Phone)]
    public class InventoryActivityPhone : InventoryActivity
	{
		public InventoryActivityPhone ()
		{
		}

		public InventoryActivityPhone (IntPtr javaReference, JniHandleOwnership transfer) : 
			base (javaReference, transfer)
		{
		}
	}

    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.SensorLandscape)]
	[RegisterNavigation(DeviceKind.Tablet)]
	public class InventoryActivity : Intersoft.Fensalix.Android.v7.AppCompatActivity<cyleTec.ViewModels.InventoryViewModel>
	{
		private bool? _isPhone;

        /// <summary>
        /// Resolved from the app container on every read rather than stored, so each use sees
        /// whichever settings object is currently registered.
        /// </summary>
        public cyleTec.CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return ((global::Intersoft.Fensalix.Containers.IDependencyResolver)global::Intersoft.AppFramework.Container.Current).Resolve<cyleTec.CommerceAppSettings > ();
            }
        }

        private bool IsPhone
		{
			get
			{
				if (!this._isPhone.HasValue)
					this._isPhone = new bool? (Intersoft.Fensalix.Android.AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone);
				return this._isPhone.Value;
			}
			
		}

        public InventoryActivity()
        {
        }

		public InventoryActivity (IntPtr javaReference, JniHandleOwnership transfer) : 
			base (javaReference, transfer)
		{
		}

		protected override void Initialize ()
		{
			base.Initialize();
			// Only phones are changed here; tablets keep the landscape orientation from the
			// attribute.
			if (this.IsPhone)
			{
				this.RequestedOrientation = global::Android.Content.PM.ScreenOrientation.SensorPortrait;
			}
		}

		protected override void OnCreate (global::Android.OS.Bundle bundle)
		{
			base.OnCreate(bundle);

            this.Window.AddFlags(global::Android.Views.WindowManagerFlags.KeepScreenOn);
        }

		protected override void Dispose (bool disposing)
		{
			base.Dispose(disposing);
			if (disposing)
			{
				// The collection runs off the UI thread after base disposal. Settings are read
				// twice, so the start and end log lines can disagree if EnableLogCat changes in
				// between.
				Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.Fensalix.IViewService>().RunOnBackgroundThread(() => {
                    DateTime start = DateTime.Now;
                    // A fresh GUID pairs the start and end log lines of one collection.
                    Guid guidlog = Guid.NewGuid();
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        global::Android.Util.Log.Info("cyleTec_Info", "GC COLLECT FROM CHANGE USER " + guidlog.ToString());
                    }

                    global::System.GC.Collect();
                    DateTime finish = DateTime.Now;

                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        global::Android.Util.Log.Info("cyleTec_Info", "GC COLLECT FROM CHANGE USER end " + guidlog.ToString() + " takes " + (finish - start).TotalSeconds.ToString() + " seconds");
                    }
                }, 0);
			}
		}
	}
}
