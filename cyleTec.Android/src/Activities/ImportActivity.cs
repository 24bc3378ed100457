/*
 * Hosts the import screen bound to OwnerImportViewModel, with phone and tablet subclasses
 * registered as root navigation views so the framework can pick one by device kind; only the phone
 * variant is locked to portrait. On creation it keeps the screen awake and copies the installed
 * package's version name into the shared AppViewModel.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace cyleTec.Android.Activities
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	[RegisterNavigation(DeviceKind.Phone, IsRootView = true)]
	public class ImportActivityPhone : ImportActivity
	{
	}

	[Activity()]
	[RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
	public class ImportActivityTablet : ImportActivity
	{
	}

	public class ImportActivity : AppCompatActivity<OwnerImportViewModel>
	{
		public ImportActivity()
		{
		}

		public ImportActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		protected override int ContentLayoutId
		{
			get
			{
                // LoadSettingActivity returns this same layout value.
                return 2131492989;
            }
		}

		public CommerceAppSettings CommerceAppSettings
		{
			get
			{
				// Resolved from the container on every read, not cached.
				return Container.Current.Resolve<CommerceAppSettings>();
			}
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			// The flag applies to this activity's window only, so the screen may dim again once
			// another activity takes over.
			Window.AddFlags(WindowManagerFlags.KeepScreenOn);
			var packageInfo = this.PackageManager.GetPackageInfo(this.PackageName, 0);
			// Without package info, GooglePlayVersion is left unchanged.
			if (packageInfo != null)
				Container.Current.Resolve<AppViewModel>().GooglePlayVersion = packageInfo.VersionName;
		}

		protected override void InitializeViewModel()
		{
			base.InitializeViewModel();
		}
	}
}
