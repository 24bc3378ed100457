/*
 * Hosts the load-settings screen bound to AdminAppLoadSettingsViewModel, with portrait-locked
 * phone and unlocked tablet subclasses registered as root navigation views. On creation it does
 * the same setup as ImportActivity: keeps the screen on and stores the package version name in
 * AppViewModel.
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
	public class LoadSettingActivityPhone : LoadSettingActivity
	{
	}

	[Activity()]
	[RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
	public class LoadSettingActivityTablet : LoadSettingActivity
	{
	}

	public class LoadSettingActivity : AppCompatActivity<AdminAppLoadSettingsViewModel>
	{
		public LoadSettingActivity()
		{
		}
		/// <summary>
		/// Constructor used by Xamarin.Android when it wraps an existing Java instance of this
		/// activity.
		/// </summary>
		public LoadSettingActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		protected override int ContentLayoutId
		{
			get
			{
				return 2131492989;
			}
		}

		public CommerceAppSettings CommerceAppSettings
		{
			get
			{
				// Resolved anew on each access, so it reflects whatever the container currently
				// holds.
				return Container.Current.Resolve<CommerceAppSettings>();
			}
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			Window.AddFlags(WindowManagerFlags.KeepScreenOn);
			// Flags 0 requests only basic package data, which includes VersionName.
			var packageInfo = this.PackageManager.GetPackageInfo(this.PackageName, 0);
			if (packageInfo != null)
				Container.Current.Resolve<AppViewModel>().GooglePlayVersion = packageInfo.VersionName;
		}
	}
}
