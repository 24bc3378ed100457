/*
 * Hosts the quantity-editing form for EditQuantityViewModel, with a presenter that dismisses on
 * tap and row separators from form_separator. Separators are switched on in Initialize rather than
 * in the constructors.
 */
using Android.App;
using Android.Content;
using cyleTec;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;
using cyleTec.ViewModels;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;

namespace cymeTia.Android.Fragments
{
    public class EditQuantityFragment : FormFragment<EditQuantityViewModel>
    {
        public EditQuantityFragment()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Runtime-wrapping constructor. It runs the same presenter setup as the default
        /// constructor.
        /// </summary>
        public EditQuantityFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        public override int SeparatorLayoutId
        {
            get { return Resource.Layout.form_separator; }
        }

        /// <summary>
        /// ShowSeparator is set after base initialization, so it is not overwritten by the base's
        /// own setup.
        /// </summary>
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
