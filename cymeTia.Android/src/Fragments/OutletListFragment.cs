/*
 * Presents outlets as an ungrouped single-choice list inside MultiRecyclerView, using header,
 * footer and item cells, an overlay choice input and separators. When the view model raises a
 * change for Close, it finishes its activity.
 */
using Android.App;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using System;
using System.ComponentModel;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(OutletListBindingProvider))]
    public class OutletListFragment : RecyclerViewFragment<OutletListViewModel>
    {
        public OutletListFragment() { }

        public OutletListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override int ContentLayoutId => Resource.Layout.MultiRecyclerView;

        protected override int FooterLayoutId => Resource.Layout.OutletListFooterCell;

        protected override int HeaderLayoutId => Resource.Layout.OutletListHeaderCell;

        protected override int ItemLayoutId => Resource.Layout.OutletListCell;

        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            // Single choice lets only one outlet be selected at a time.
            this.InteractionMode = ListViewInteraction.SingleChoice;
            ChoiceInputMode = ChoiceInputMode.Overlay;
            ShowSeparator = true;
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // The base handler runs first for every change. Only the Close property then finishes
            // the activity, which ends the screen rather than just this fragment.
            if (e.PropertyName == nameof(ViewModel.Close))
            {
                ((Activity)this.Activity).Finish();
            }
        }
    }
}
