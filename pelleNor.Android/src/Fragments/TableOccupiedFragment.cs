/*
 * Displays TableOccupiedViewModel in fragment_table_occupied, bound through its own provider. The
 * presenter allows dismissal by a tap, and a "Close" signal from the view model finishes the
 * hosting activity.
 */
#region Using Directives

using System;
using System.ComponentModel;

using Android.OS;

using Intersoft.Android.Extensions;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.BindingProviders;
using cyleTec.Core.Utilities;
using cyleTec.ViewModels;

#endregion

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(TableOccupiedBindingProvider))]
    public class TableOccupiedFragment : Fragment<TableOccupiedViewModel>
    {
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.fragment_table_occupied; }
        }
        
        public TableOccupiedFragment()
        {
            InitializePresenter();
        }

        public TableOccupiedFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }
		
        /// <summary>
        /// Both constructors call this, so a fragment the runtime rebuilds from a Java handle also
        /// keeps DismissOnTap on.
        /// </summary>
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

            // "Close" is a signal from the view model. Finishing the Activity closes the whole
            // screen that hosts this fragment.
            if (e.PropertyName == "Close")
            {
                Activity.Finish();
            }
        }
    }
}
