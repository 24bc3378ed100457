/*
 * Lists OrderDtoViewModel items in a selectable recycler view with its own empty view, whose label
 * text comes from the view model. The presenter dismisses on tap and, on tablets, prefers a 500 by
 * 280 landscape content size. OnViewCreated finds the label in the empty view and fills it, and
 * later "EmptyText" notifications refresh it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.BindingProviders.OrderDtoBindingProvider))]
    public class OrderDtoFragment : RecyclerViewFragment<cyleTec.ViewModels.OrderDtoViewModel>
    {
        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.Selection;
        }
        
        public OrderDtoFragment()
        {
            // Both constructors configure the presenter, so the settings also apply when the
            // fragment is rebuilt from a Java handle.
            InitializePresenter();
        }
        
        public OrderDtoFragment(IntPtr javaReference, JniHandleOwnership transfer): base(javaReference, transfer)
        {
            InitializePresenter();
        }
        
        protected override int EmptyViewLayoutId {
            get {
                return Resource.Layout.dto_empty_layout;
            }
        }
        
        protected override int ItemLayoutId {
            get {
                return Resource.Layout.order_dto_item_layout;
            }
        }
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o=>
            {
                o.DismissOnTap = true;
                // Only tablets get a preferred landscape size from this code; other device kinds
                // get only the tap dismissal.
                if(AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap=true;
                    o.PreferredContentSizeLandscape = new Size(500,280);
                }
            });
        }
        
        /// <summary>
        /// Set in OnViewCreated; null when the empty layout lacks EmptyDtoLabel, and then both
        /// label updates are skipped.
        /// </summary>
        public TextView EmptyText {
            get;
            set;
        }

        
        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            
            EmptyText = EmptyView.FindViewById<TextView>(Resource.Id.EmptyDtoLabel);
            if (EmptyText != null) {
                EmptyText.SetText(ViewModel.EmptyText, TextView.BufferType.Normal);
            }
        }


        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            
            // Only the EmptyText notification updates the label; every other property goes to the
            // base handling alone.
            if (e.PropertyName == "EmptyText") {
                if (EmptyText != null) {
                    EmptyText.SetText(ViewModel.EmptyText, TextView.BufferType.Normal);
                }
            }
        }
    }
}
