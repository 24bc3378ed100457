/*
 * Shows the add-saved-report content layout for an AddSavedReportViewModel, with bindings imported
 * from AddSavedReportBindingProvider. Both constructors run the same presenter setup, so the
 * presenter options hold however the instance is created.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android;
using Android.OS;

namespace cyleTec.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.AddSavedReportBindingProvider))]
    public class AddSavedFilterFragment : Intersoft.Fensalix.Android.v7.Fragment<cyleTec.ViewModels.AddSavedReportViewModel>
    {
        public AddSavedFilterFragment() : base()
        {
            InitializePresenter();
        }
        /// <summary>
        /// The Android runtime uses this constructor when it wraps an existing Java object, so it
        /// repeats the presenter setup; without it, that path would lose DismissOnTap.
        /// </summary>
        public AddSavedFilterFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }
        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.AddSavedReportContent;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();
        }
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }
    }
}
