/*
 * Shows the ActivationViewModel form as a form fragment that stays open when the user taps outside
 * it and draws its row separators from the Separator_2 layout.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    public class ActivationFragment : FormFragment<ActivationViewModel>
    {
        public ActivationFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Android calls this constructor when it re-creates the managed object from a Java handle,
        /// so it applies the same presenter options as the default constructor.
        /// </summary>
        public ActivationFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.Separator_2;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = false;
            });
        }
    }
}
