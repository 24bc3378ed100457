/*
 * Phone counterpart of TableLayoutFragment: navigation registers it for phones with the same
 * TableLayoutViewModel. It shows the table layouts as a list of cell_product_table_phone rows
 * instead of a tab row.
 */
#region Using Directives

using System;

using Android.Widget;

using Intersoft.Android.Extensions;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;

using cyleTec.BindingProviders;
using cyleTec.Core.Utilities;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

#endregion

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(TablePhoneLayoutBindingProvider))]
    [RegisterNavigation(DeviceKind.Phone)]
    public class TablePhoneLayoutFragment : RecyclerViewFragment<TableLayoutViewModel>
    {
        protected override int ItemLayoutId
        {
            get { return Resource.Layout.cell_product_table_phone; }
        }

        public TablePhoneLayoutFragment()
        {
        }

        public TablePhoneLayoutFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// These settings come after base.Initialize so they replace the base defaults. The result
        /// is one flat list, without grouping or group separators, padded by 16 on every side and
        /// with manual interaction.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            EnableGrouping = false;
            InteractionMode = ListViewInteraction.Manual;
            Appearance.Padding = new Thickness(16);
            ShowGroupSeparator = false;
        }
    }
}
