// Stand-in for the Fensalix framework's v7 dialog presenter (shows a view model's screen inside DialogActivity): written from its callers (DialogActivity takes the current dialog's data from it).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>
    /// Show keeps the dialog's data and starts DialogActivity from the current activity; the activity takes the data
    /// (GetCurrentDialogData), shows the target's fragment and calls back with the button that closed it.
    /// </summary>
    public class DialogPresenter : IDialogPresenter
    {
        readonly List<DialogData> dialogs = new List<DialogData>();
        object owner;
        global::Android.App.Activity showingActivity;

        public void SetOwner(object owner)
        {
            this.owner = owner;
        }

        public void Show(NavigationTarget target, DialogOptions options, Action<DialogResult> callback)
        {
            Show(target, null, options, callback);
        }

        /// <summary>Shows the target in the given content fragment (a view of the framework's own, such as a form's selection list).</summary>
        public void Show(NavigationTarget target, global::Android.Support.V4.App.Fragment content, DialogOptions options, Action<DialogResult> callback)
        {
            Show(target, content, options, callback, owner);
        }

        void Show(NavigationTarget target, global::Android.Support.V4.App.Fragment content, DialogOptions options, Action<DialogResult> callback, object sender)
        {
            if (target == null)
                throw new ArgumentNullException("target");

            var data = new DialogData
            {
                NavigationTarget = target,
                Sender = sender as INavigable,
                DialogOptions = options ?? new DialogOptions(),
                DialogSettings = new DialogPresenterSettings(),
                DialogViewModel = global::Intersoft.Fensalix.NavigationService.ResolveViewModel(target.Type) as IViewModel,
                DialogFragment = content
            };
            if (data.Sender != null && data.DialogViewModel != null)
                global::Intersoft.Fensalix.NavigationService.KeepSender(data.DialogViewModel, data.Sender);
            data.DismissCallback = result =>
            {
                dialogs.Remove(data);
                if (callback != null)
                    callback(result);
            };
            dialogs.Add(data);

            var activity = showingActivity ?? AndroidUtility.GetActiveActivity();
            if (activity != null)
                activity.StartActivity(new Intent(activity, typeof(DialogActivity)));
        }

        /// <summary>Shows the dialog from the given activity rather than the active one.</summary>
        public void Show(global::Android.App.Activity activity, NavigationTarget target, DialogOptions options, Action<DialogResult> callback)
        {
            showingActivity = activity;
            try
            {
                Show(target, options, callback);
            }
            finally
            {
                showingActivity = null;
            }
        }

        public void Dismiss()
        {
            var data = dialogs.LastOrDefault(d => !d.IsDismissed);
            if (data != null && data.ContentPresenter != null)
                data.ContentPresenter.Dismiss();
        }

        /// <summary>
        /// The presenter as a view model uses it (ViewModelBase.DialogPresenter): the dialogs it shows name that view model
        /// as their sender (TransactionViewModel.DialogPresenter.Show&lt;CustomPaymentTypeListViewModel&gt; is told of its
        /// transaction), or the owner set through it (AppViewModel.SetOwner).
        /// </summary>
        public IDialogPresenter For(object viewModel)
        {
            return new ViewModelDialogPresenter(this, viewModel);
        }

        readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, object> owners = new System.Runtime.CompilerServices.ConditionalWeakTable<object, object>();

        sealed class ViewModelDialogPresenter : IDialogPresenter
        {
            readonly DialogPresenter presenter;
            readonly object viewModel;

            public ViewModelDialogPresenter(DialogPresenter presenter, object viewModel)
            {
                this.presenter = presenter;
                this.viewModel = viewModel;
            }

            public void SetOwner(object owner)
            {
                presenter.owners.AddOrUpdate(viewModel, owner);
                presenter.SetOwner(owner);
            }

            public void Show(NavigationTarget target, DialogOptions options, Action<DialogResult> callback)
            {
                object owner;
                presenter.Show(target, null, options, callback, presenter.owners.TryGetValue(viewModel, out owner) ? owner : viewModel);
            }

            public void Dismiss()
            {
                presenter.Dismiss();
            }
        }

        /// <summary>The data of the latest dialog not yet shown by an activity.</summary>
        public DialogData GetCurrentDialogData()
        {
            return dialogs.LastOrDefault(d => d.ContentPresenter == null && !d.IsDismissed);
        }
    }
}
