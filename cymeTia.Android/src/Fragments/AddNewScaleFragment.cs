/*
 * Binds the shared add-hardware fragment base to AddNewScaleViewModel. Every member only defers to
 * AddNewHardwareFragment, so the scale screen behaves exactly like the base with this view model
 * type.
 */
using global::Android.App;
using global::Android.Content;
using global::Android.Net;
using global::Android.OS;
using global::Android.Runtime;
using global::Android.Support.V7.Widget;
using global::Android.Views;
using global::Android.Widget;
using global::Intersoft.Fensalix;
using global::Intersoft.Fensalix.Android.v7;
using System;
using cyleTec.Core.Interfaces;
using cyleTec.Core.Models;
using cyleTec.Core.ViewModels;
using global::Android.Locations;
using global::Intersoft.Fensalix.Environment;
using global::Android.Views.InputMethods;
using global::Android.Support.V4.App;
using global::Android.Support.V4.Content;
using global::Android.Support.V4.Widget;
using global::Android.Database;
using global::Android.Provider;
using Intersoft.Fensalix.Jalrania;

namespace cymeTia.Android.Fragments
{
    public class AddNewScaleFragment : AddNewHardwareFragment<AddNewScaleViewModel>
    {
        public AddNewScaleFragment()
        {

        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object. The handle and ownership pass to
        /// the base unchanged.
        /// </summary>
        public AddNewScaleFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Override point that only runs the base initialization, so any scale-specific setup
        /// belongs after that call.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }
    }
}
