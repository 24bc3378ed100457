/*
 * Shows MoreActionViewModel items as a four-column grid with bindings from
 * MoreActionBindingProvider, using the Fragment_TableList content layout that TableListFragment
 * also uses. A tap outside the presenter dismisses it, and editing in the grid is limited to
 * deleting items.
 */
using System;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Controls;
using cyleTec;
using cyleTec.Core;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(MoreActionBindingProvider))]
    public class MoreActionFragment : GridViewFragment<MoreActionViewModel>
    {
        public MoreActionFragment() : base()
        {
            InitializePresenter();
        }

        public MoreActionFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }


        protected override int ItemLayoutId
        {
            get { return Resource.Layout.Fragment_MoreAction_Item; }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.Fragment_TableList; }
        }

        /// <summary>
        /// Both constructors call this method, so an outside tap dismisses the view however the
        /// fragment is created.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }

        /// <summary>
        /// The grid options are set after base.Initialize: 4 columns with an item offset of 6,
        /// customizable interaction and delete-only editing.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            ColumnSize = 4;
            ItemOffset = 6;
            InteractionMode = ListViewInteraction.Customizable;
            EditingOptions = EditingOptions.Delete;
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }
    }
}
