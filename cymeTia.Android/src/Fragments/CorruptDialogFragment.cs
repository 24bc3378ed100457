/*
 * Presents an error page that cannot be dismissed by an outside tap or by the back button. On
 * request it copies four data blobs from the view model into the public Downloads folder before
 * sending. The flow starts when the view model raises "SaveFileToExternal": CheckPermission asks
 * the root activity for write-storage permission, SaveFileToExternal writes the files on a
 * background thread, and SendDataCore then runs on the UI thread. Sending is reached whether or
 * not the writes succeed.
 */
using global::Android.App;
using global::Android.Content;
using global::Android.Content.Res;
using global::Android.Net;
using global::Android.OS;
using global::Android.Runtime;
using global::Android.Support.V4.Content;
using global::Android.Support.V4.View;
using global::Android.Support.V7.Widget;
using global::Android.Util;
using global::Android.Views;
using global::Android.Webkit;
using global::Android.Widget;
using global::Intersoft.Fensalix;
using global::Intersoft.Fensalix.Android;
using global::Intersoft.Fensalix.Android.v7;
using global::Java.IO;
using global::Java.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Environment = global::Android.OS.Environment;
using global::Android.Support.V4.App;
using global::Android.Provider;
using global::Android.Database;
using global::Android.Locations;
using global::Android.App.Admin;
using global::Intersoft.Fensalix.Android.v7.XForms.CollectionView;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using cyleTec.ViewModels;
using cyleTec.Serializers;
using cyleTec.Models;
using cyleTec.Infrastructure;
using Intersoft.Fensalix.Jalrania;
using cyleTec;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(CorruptBindingProvider))]
    public class CorruptDialogFragment : Fragment<CorruptDialogViewModel>
    {
		public CorruptDialogFragment ()
		{
			InitializePresenter ();
		}

		public CorruptDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer): base(javaReference, transfer) 
		{
			InitializePresenter ();
		}

		protected override int ContentLayoutId { get { return Resource.Layout.frag_send_error_page; } }

		protected override bool DisableBackButton { get { return true; } }

		private void InitializePresenter()
		{
			// DismissOnTap false, together with DisableBackButton above, keeps the page open until
			// the view model acts.
			this.ConfigurePresenter(o => {
				o.DismissOnTap = false;
				o.PreferredContentSizeLandscape = new global::System.Drawing.Size(-1, 300);
				o.PreferredContentSize = new global::System.Drawing.Size(-1, 300);
			});
		}

		protected override void OnViewModelPropertyChanged (PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged (e);

			if (e.PropertyName == "SaveFileToExternal") {
				CheckPermission ();
			}
		}

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

		public void SaveFileToExternal()
		{
			// All file work runs off the UI thread. Only SendDataCore is marshalled back to the UI
			// thread, in both the success path and the failure path.
			ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() => {
                try
                {
                    DateTime startTime = DateTime.Now;

                    // One GUID names all four files, so the set from a single save can be matched,
                    // for example is-d-<guid>.gz with is-log-<guid>.gz.
                    Guid guid = Guid.NewGuid();
                    if (this.CommerceAppSettings.GeneralSettings.EnableLogCat)
                        global::Android.Util.Log.Info("cyleTec_Info", "SaveFileToExternal " + guid);

                    //send as file
                    Java.IO.File downloadsDirectory = Environment.GetExternalStoragePublicDirectory(Environment.DirectoryDownloads);
                    // If the directory still cannot be made, the first SaveFile throws and control
                    // moves to the catch block.
                    if (!downloadsDirectory.Exists()) {
                        downloadsDirectory.Mkdir();
                    }

                    var cyletecFile = Path.Combine(downloadsDirectory.AbsolutePath, $"is-d-{guid.ToString()}.gz");
                    var cyletecPooFile = Path.Combine(downloadsDirectory.AbsolutePath, $"is-poo-{guid.ToString()}.gz");
                    var cyletecLogFile = Path.Combine(downloadsDirectory.AbsolutePath, $"is-log-{guid.ToString()}.gz");
                    var cyletecActivityLogFile = Path.Combine(downloadsDirectory.AbsolutePath, $"is-al-{guid.ToString()}.gz");

                    // Files are written in this order. An exception in any write skips the
                    // remaining writes and the timing log, but SendDataCore still runs from the
                    // catch block.
                    SaveFile(cyletecFile, this.ViewModel.cyleTecData);
                    SaveFile(cyletecPooFile, this.ViewModel.cyleTecPooData);
                    SaveFile(cyletecLogFile, this.ViewModel.cyleTecLogData);
                    SaveFile(cyletecActivityLogFile, this.ViewModel.cyleTecActivityLogData);

                    DateTime endTime = DateTime.Now;
                    if (this.CommerceAppSettings.GeneralSettings.EnableLogCat)
                        global::Android.Util.Log.Info("cyleTec_Info", "SaveFileToExternal end " + guid + " takes " + (endTime - startTime).TotalSeconds + " seconds");

                    ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
					{
						ViewModel.SendDataCore();
					});
				} 
				catch(Exception) 
				{
					ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
					{
						ViewModel.SendDataCore();
					});
				}
			});
		}

		/// <summary>
		/// Creating and closing the file first leaves an empty file at path. WriteAllBytes then
		/// replaces its contents with the whole array, and a null array makes it throw.
		/// </summary>
		public void SaveFile(string path, byte[] file)
		{
			System.IO.File.Create(path).Close();
			System.IO.File.WriteAllBytes(path, file);
		}

		public async void CheckPermission()
		{
			// Permission requests go through the root activity. If that activity does not
			// implement IPermissionActivity, nothing is saved and nothing is sent from here.
			IPermissionActivity p = Intersoft.Fensalix.Android.AndroidUtility.GetRootActivity() as IPermissionActivity;

			if (p != null) 
			{
				Dictionary<string, bool> permissionToGranted = null;

				permissionToGranted = await p.CheckPermission (new string[] {
					global::Android.Manifest.Permission.WriteExternalStorage
				});

				// Saving proceeds when the result map contains an entry for the write-storage
				// permission.
				if (permissionToGranted.ContainsKey (global::Android.Manifest.Permission.WriteExternalStorage)) 
				{
					SaveFileToExternal ();
				}
			}
		}
    }
}
