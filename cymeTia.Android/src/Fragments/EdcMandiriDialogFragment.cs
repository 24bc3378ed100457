/*
 * Shows a dialog bound to EdcMandiriDialogViewModel that a tap outside it or the back button
 * cannot dismiss. When the view model raises a change to its Close property, the hosting activity
 * is finished.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;
using cyleTec;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(EdcMandiriDialogBindinProvider))]
    public class EdcMandiriDialogFragment : Fragment<EdcMandiriDialogViewModel>
    {
        /// <summary>
        /// Both constructors configure the presenter. This way the no-dismiss-on-tap option holds
        /// whether the app or the Android runtime creates the instance.
        /// </summary>
        public EdcMandiriDialogFragment()
        {
            InitializePresenter();
        }

        public EdcMandiriDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId { get { return Resource.Layout.EdcMandiriDialogFragment; } }

        /// <summary>
        /// Returning true blocks the back button, so the view model's Close change is the path this
        /// class offers for leaving.
        /// </summary>
        protected override bool DisableBackButton
        {
            get { return true; }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => { o.DismissOnTap = false; });
        }

        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            // This finishes the whole hosting activity, not just this fragment. Any other content
            // in that activity ends with it.
            if (e.PropertyName == "Close")
            {
                this.Activity.Finish();
            }

        }
    }
}
