/*
 * Presents the MoreActionViewModel items as a four-column grid in which several items can be
 * selected and removed. It finishes the hosting activity when the view model reports a "Close"
 * property change. Both constructors apply the same presenter options.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using System.ComponentModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Android.Support.V4.View;
using cyleTec;
using cyleTec.ViewModels;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(MoreActionBindingProvider))]
    public class MoreActionFragment : GridViewFragment<MoreActionViewModel>
    {
        public MoreActionFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Xamarin.Android uses this constructor when it wraps an existing Java instance. It
        /// repeats the presenter setup so a re-created fragment still has DismissOnTap set.
        /// </summary>
        public MoreActionFragment(IntPtr javaReference, JniHandleOwnership transfer) 
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.fragment_recyclerlist_default; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.cell_more_action_listsample; }
        }

        protected override void Initialize()
        {
            // Base defaults are applied first, so the grid settings below override them instead of
            // being replaced by them.
            base.Initialize();

            this.ColumnSize = 4;
            this.ItemOffset = 6;
            this.InteractionMode = ListViewInteraction.MultipleSelection; 
            this.EditingOptions = EditingOptions.Remove;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if(e.PropertyName == "Close")
                Activity.Finish();
        }
    }
}
