using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Fragment = Android.Support.V4.App.Fragment;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.ViewBuilders;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Android;

namespace pelleNor.Android
{
    /// <summary>
    /// Order-split form hosted in a presenter that closes when tapped outside, with list_separator
    /// rows between fields.
    /// </summary>
    public class SplitOrderFragment : FormFragment<SplitOrderViewModel>
    {
        public SplitOrderFragment() : base()
        {
            InitializePresenter();
        }

        public SplitOrderFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            // Repeated on the JNI constructor so a recreated instance behaves the same way.
            InitializePresenter();
        }

        public override int SeparatorLayoutId
        {
            get { return Resource.Layout.list_separator; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            // Must follow base.Initialize so the value is not reset by the base setup.
            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }
    }
}
