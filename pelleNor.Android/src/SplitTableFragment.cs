/*
 * Shows a form bound to SplitTableViewModel through the FormFragment base, with a separator shown
 * and the presenter's DismissOnTap option enabled. Presenter setup lives in one private method
 * that both constructors call, so managed and Java-side creation match.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;

using Android.Locations;

using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.ViewModels;
using cyleTec.ViewModels.Android;

using Android.Support.V7.Widget;

using Intersoft.Fensalix;

namespace pelleNor.Android
{
    public class SplitTableFragment : FormFragment<SplitTableViewModel>
    {
        public SplitTableFragment()
        {
            this.InitializePresenter();
        }
        /// <summary>
        /// This is the JNI-handle constructor the Xamarin.Android runtime uses for an existing Java
        /// peer, so it applies the same presenter options as the default constructor.
        /// </summary>
        public SplitTableFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }
        public override int SeparatorLayoutId { get { return 2131492932; } }

        protected override void Initialize()
        {
            base.Initialize();

            // This is enabled after the base setup completes.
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
