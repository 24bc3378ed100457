/*
 * Hosts the home screen bound to HomeViewModel, inflating the content_home layout with bindings
 * from LoginBindingProvider. On creation it keeps the screen awake, logs any Intercom user out,
 * and starts an install-referrer lookup whose result arrives later through InstalRefererListener.
 * On destroy it drops the fragment container's background and forces a garbage collection before
 * the base teardown. When the view model's StoreVisible property changes, it moves focus to the
 * name field on the UI thread.
 */
using System;
using Android.OS;
using Android.Runtime;
using Com.Android.Installreferrer.Api;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using IO.Intercom.Android.Sdk;

namespace cyleTec.Android.Activities
{
    [ImportBinding(typeof(LoginBindingProvider))]
    public class HomeActivity : AppCompatActivity<HomeViewModel>
    {
        public HomeActivity()
        {
        }

        /// <summary>
        /// Used by the Android runtime when it needs a managed wrapper for an existing Java object.
        /// </summary>
        public HomeActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.content_home;
            }
        }

        public void GetReferrer()
        {
            // The connection is asynchronous; the listener gets the client so it can read the
            // referrer and end the connection once setup finishes.
            InstallReferrerClient mInstallReferrerClient = InstallReferrerClient.NewBuilder(this).Build();
            InstalRefererListener listener = new InstalRefererListener() { InstallReferrerClient = mInstallReferrerClient };
            mInstallReferrerClient.StartConnection(listener);            
        }

        protected override void OnCreate(Bundle bundle)
        {                        
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            Intercom.Client().Logout();
            GetReferrer();                       
        }

        protected override void OnDestroy()
        {       
            LinearLayout mainLayout = FindViewById<LinearLayout>(Resource.Id.fragment_container);
            if (mainLayout != null)
            {
                // Releases the background drawable reference so the collection that follows can
                // reclaim it before the activity is torn down.
                mainLayout.Background = null;
                System.GC.Collect();
            }
                                 
            base.OnDestroy();
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // RunOnUiThread makes the focus change run on the UI thread whichever thread raised
            // the property change.
            if (e.PropertyName == nameof(HomeViewModel.StoreVisible))
            {
                // Show keayboard
                RunOnUiThread(() =>
                {
                    EditText name = FindViewById<EditText>(Resource.Id.name_edittext);                    
                    // The layout may lack the name field, in which case no focus is requested.
                    if (name != null)
                        name.RequestFocus(FocusSearchDirection.Down);                    
                });
            }                                    
        }
    }    
}
