/*
 * Lists TableListViewModel items in a searchable recycler view, bound through
 * TableListBindingProvider, with separators, a hidden-bar cell style, Extended choice input and a
 * search bar item. On tablets the presenter also shows a toolbar and fixes the landscape content
 * size. When the view model raises Close, the hosting activity is finished.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Android.App;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Controls;
using Intersoft.Fensalix.Android.v7.Threading;
using Intersoft.Fensalix.Android.v7.UserExperience;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using cyleTec.ViewModels.CheckOut;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(TableListBindingProvider))]
    public class TableListFragment : SearchableRecyclerViewFragment<TableListViewModel>
    {
        public TableListFragment() : base()
        {
            InitializePresenter();
        }

        public TableListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.Fragment_TableList_List_Item; }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.Fragment_TableList; }
        }

        /// <summary>
        /// DismissOnTap is true on every device. Only tablets get the toolbar and the fixed
        /// landscape size, and phones keep the presenter defaults for both.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.ShowToolbar = true;
                    o.DismissOnTap = true;
                    // Size(500, 250) gives a width of 500 and a height of 250 for tablets in
                    // landscape.
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }

        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Customizable;
            // Uses Extended choice input, unlike the SingleOrNone mode of the grid fragments.
            ChoiceInputMode = ChoiceInputMode.Extended;
            CellStyle = CellStyle.HiddenBar;
            
            // Adds a bar item keyed by CommandKeys.SearchButton with the Add item type.
            AddBarItem(new BarItem(CommandKeys.SearchButton, CommandItemType.Add));

            ShowSeparator = true;
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Close is a signal name from the view model, not a value to read; it ends the whole
            // activity, not just this fragment.
            if(e.PropertyName == "Close")
                Activity.Finish();
        }
    }
}
