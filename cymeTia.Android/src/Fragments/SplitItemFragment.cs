/*
 * Shows the split-item form with list row separators, drawn from the shared separator layout,
 * inside a presenter that dismisses on tap. The presenter is configured from both constructors,
 * while the separator flag is set in Initialize after the base setup has run.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Annotation;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    public class SplitItemFragment : FormFragment<SplitItemViewModel>
    {
        #region Constructors

        public SplitItemFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Used by the Xamarin runtime when it rebuilds the fragment around an existing Java
        /// object; it still configures the presenter, so dismiss-on-tap is kept.
        /// </summary>
        public SplitItemFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties

        public override int SeparatorLayoutId
        {
            get { return Resource.Layout.IntersoftListRowSeparator_Index; }
        }

        #endregion

        #region Overriden Methods

        protected override void Initialize()
        {
            base.Initialize();

            ShowSeparator = true;
        }

        #endregion

        #region Non-Public Methods

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }
        #endregion
    }
}
