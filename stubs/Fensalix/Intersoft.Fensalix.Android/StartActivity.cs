// Stand-in for the Fensalix framework's Android launcher activity base (each app's LaunchActivity): written from its callers.
using System;
using Android.OS;
using Android.Runtime;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// The launcher: shows its splash layout, runs the application's start if the application has not, and shows
    /// the root view model that the app service picked (when it picked one before this screen came up).
    /// </summary>
    public class StartActivity : global::Android.Support.V4.App.FragmentActivity
    {
        public StartActivity()
        {
        }

        public StartActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected virtual int ContentLayoutId
        {
            get { return 0; }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            if (ContentLayoutId > 0)
                SetContentView(ContentLayoutId);

            AndroidUtility.SetLastActivity(this);
        }

        protected override void OnResume()
        {
            base.OnResume();

            var application = AndroidApplication.Current;
            if (application == null)
                return;

            if (!application.IsStarted)
            {
                application.Start();
                return;
            }

            var context = application.ApplicationContext2;
            if (context != null && context.RootViewModel != null && !IsFinishing && Current == this)
            {
                var presenter = global::Intersoft.Fensalix.NavigationService.Presenter;
                if (presenter != null)
                    presenter.Show(context.RootViewModel, new NavigationParameter { NavigationMode = NavigationMode.Root });
            }
        }
    }
}
