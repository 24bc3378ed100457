/*
 * Shows a form bound to ReservationViewModel through the FormFragment base, with a separator and a
 * presenter whose DismissOnTap option is on. Both constructors run the same presenter setup, so
 * every instance is configured alike however it is created.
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
    public class ReservationFragment : FormFragment<ReservationViewModel>
    {
        public ReservationFragment()
        {
            this.InitializePresenter();
        }
        /// <summary>
        /// Xamarin.Android calls this constructor when it wraps an existing Java object, which
        /// bypasses the default constructor, so it repeats the presenter setup.
        /// </summary>
        public ReservationFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }
        public override int SeparatorLayoutId { get { return 2131492932; } }

        protected override void Initialize()
        {
            base.Initialize();

            // This is set only after the base Initialize has run.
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
