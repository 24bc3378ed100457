// Stand-in for the Fensalix framework's v7 dialog data (one dialog being shown: what it shows, its settings and who to call back): written from its callers (DialogActivity, DialogPresenter).
using System;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android.v7
{
    public class DialogData : IDisposable
    {
        public NavigationTarget NavigationTarget { get; set; }

        public INavigable Sender { get; set; }

        public IViewModel DialogViewModel { get; set; }

        /// <summary>The content fragment, when one was made before the dialog showed.</summary>
        public Fragment DialogFragment { get; set; }

        public DialogOptions DialogOptions { get; set; }

        public IContentPresenterSettings DialogSettings { get; set; }

        /// <summary>The activity showing the dialog, once it is up.</summary>
        public IContentPresenter ContentPresenter { get; set; }

        public Action<DialogResult> DismissCallback { get; set; }

        public bool IsDismissed { get; set; }

        public void Dispose()
        {
            ContentPresenter = null;
            DialogFragment = null;
            DismissCallback = null;
            Sender = null;
        }
    }
}
