/*
 * Shows a single-choice list driven by ReportViewModeViewModel, with separators, the
 * ReportViewMode item layout and the Empty layout when there are no items, bound through
 * ReportViewModeBindingProvider. Both constructors configure the presenter to dismiss on tap. The
 * fragment finishes its activity when the view model raises Close.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Android.Support.V7.Widget;

using Android.Content;
using Android.Widget;
using Android.Views;
using Android.OS;
using Android.Graphics;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Platform.Xamarin;

using cyleTec.Resources;
using cyleTec.ViewModels;
using cyleTec.Core.ComponentModels;
using cyleTec.Core.BindingProviders;

namespace cyleTec.Android.Fragments
{
    [ImportBinding(typeof(ReportViewModeBindingProvider))]
    public class ReportViewModeFragment : RecyclerViewFragment<ReportViewModeViewModel>
    {
        public ReportViewModeFragment()
            : base()
        {
            // Called from both constructors, so the presenter settings apply whichever constructor
            // creates the fragment.
            InitializePresenter();
        }

        public ReportViewModeFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #region Properties

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.ReportViewMode;
            }
        }

        protected override int EmptyViewLayoutId
        {
            get
            {
                return Resource.Layout.Empty;
            }
        }

        #endregion Properties


        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.ChoiceInput;
            this.ChoiceInputMode = ChoiceInputMode.Single;
            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;      
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    // Only tablets get a preferred landscape size, 500 wide by 250 high; other
                    // devices keep just DismissOnTap.
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Matched as a literal property name, so it has to equal the name the view model
            // raises; Finish closes the whole hosting activity, not only this list.
            if (e.PropertyName == "Close")
            {
                Activity.Finish();
            }
        }

        #endregion Methods

    }
}
