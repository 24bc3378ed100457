/*
 * Hosts the form for ChangeTableViewModel with ShowSeparator turned on, list_separator as the
 * separator layout and a presenter configured with DismissOnTap.
 */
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
    public class ChangeTableFragment : FormFragment<ChangeTableViewModel>
    {
        /// <summary>
        /// Both constructors configure the presenter, so the setting holds whether managed code
        /// creates the fragment or the runtime rebuilds it through the JNI handle constructor.
        /// </summary>
        public ChangeTableFragment() : base()
        {
            InitializePresenter();
        }

        public ChangeTableFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        public override int SeparatorLayoutId
        {
            get { return Resource.Layout.list_separator; }
        }

        protected override void Initialize()
        {
            base.Initialize();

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
