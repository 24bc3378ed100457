/*
 * Presents ChangeProductListViewModel as a single-choice list whose rows use the
 * cell_product_radio_buttonX layout. Initialize sets the list options, and InitializePresenter
 * sets how the list is shown, adding a toolbar and a preferred size on tablets. When the view
 * model raises "Close", the hosting activity is finished.
 */
#region Using Directives

using System;
using System.ComponentModel;

using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Intersoft.Android.Extensions;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix.Data;

using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

using Color = Android.Graphics.Color;

#endregion

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.ChangeProductListBindingProvider))]
    public class ChangeProductListFragment : RecyclerViewFragment<ChangeProductListViewModel>
    {
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.fragment_change_product_list; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.cell_product_radio_buttonX; }
        }

        public ChangeProductListFragment()
        {
            InitializePresenter();
        }

        public ChangeProductListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }
 
        /// <summary>
        /// These options are set after base.Initialize so they replace the base defaults: no
        /// grouping, manual interaction and one selected row at a time, drawn as plain cells with
        /// separators.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            EnableGrouping = false;
            InteractionMode = ListViewInteraction.Manual;
            ChoiceInputMode = ChoiceInputMode.Single;
            CellStyle = CellStyle.Plain;
            ShowSeparator = true;
        }
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {                
                o.DismissOnTap = true;
                // The device kind is read each time the presenter is configured. On tablets the
                // view also gets a toolbar and a preferred landscape size of 500 by 250.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.ShowToolbar = true;
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // "Close" is a signal from the view model, not a data property. Finishing the Activity
            // ends the whole hosting screen, not only this list.
            if (e.PropertyName == "Close")
            {
                Activity.Finish();
            }
        }
    }
}
