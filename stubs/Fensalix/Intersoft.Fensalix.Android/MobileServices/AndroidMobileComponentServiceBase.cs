// Stand-in for the Fensalix framework's Android device-bound service base: written from its callers.
using System;
using Android.Content;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services;

namespace Intersoft.Fensalix.Android.MobileServices
{
    /// <summary>A device service used for a view model (its Owner): it works in the context of the activity that shows the owner.</summary>
    public abstract class AndroidMobileComponentServiceBase : MobileComponentServiceBase, IDisposable
    {
        bool initialized;
        object owner;

        public override object Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        /// <summary>Runs OnInitialize once, the first time the service is used.</summary>
        protected void Initialize()
        {
            if (initialized)
                return;
            initialized = true;
            OnInitialize();
        }

        protected virtual void OnInitialize()
        {
        }

        /// <summary>The activity that shows the owner view model, else the top activity, else the application.</summary>
        protected Context DispatchContext(object owner)
        {
            var context = owner as Context ?? BindingManager.GetViewContext(owner, typeof(global::Android.App.Activity)) as Context;
            return context ?? (Context)AndroidUtility.GetActiveActivity() ?? global::Android.App.Application.Context;
        }

        protected void ShowToast(string message)
        {
            global::Android.Widget.Toast.MakeText(global::Android.App.Application.Context, message, global::Android.Widget.ToastLength.Short).Show();
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
