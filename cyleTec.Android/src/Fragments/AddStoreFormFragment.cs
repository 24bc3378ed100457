/*
 * Hosts the add-store form for AddStoreFormViewModel. Rows are drawn with a separator layout, and
 * both constructors configure the presenter so a tap can dismiss the form.
 */
using System;
using Intersoft.Fensalix.Android.v7;
using Android.Views;
using Intersoft.Fensalix.Android;
using Android.OS;

namespace cyleTec.Android.Fragments
{
    public class AddStoreFormFragment : FormFragment<ViewModels.AddStoreFormViewModel>
    {
        public AddStoreFormFragment() : base()
        {
            InitializePresenter();
        }
        public AddStoreFormFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }
        /// <summary>
        /// Inflated between form rows. It reuses the separator layout of the trackable entity
        /// items.
        /// </summary>
        public override int SeparatorLayoutId => Resource.Layout.TrackableEntityItemSeparator;

        protected override void Initialize()
        {
            base.Initialize();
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
