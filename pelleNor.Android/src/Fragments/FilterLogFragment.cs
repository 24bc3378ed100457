/*
 * Shows FilterLogViewModel as a form, bound through the pay dialog's binding provider. The up
 * button appears only on phones, and the presenter does not dismiss on a tap.
 */
#region Using Directives

using System;

using Android.Content.Res;
using Android.Widget;

using Intersoft.Android.Extensions;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;

#endregion

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(CyleTecPayDialogBindingProvider))]
    public class FilterLogFragment : FormFragment<FilterLogViewModel>
    {
        /// <summary>
        /// Stays null until IsPhone is first read, then caches the device check so the device kind
        /// is queried once per fragment instance.
        /// </summary>
        private bool? _isPhone;

        private bool IsPhone
        {
            get
            {
                if (_isPhone == null)
                {
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        /// <summary>
        /// Tablets get false here, so only phones show the up arrow.
        /// </summary>
        protected override bool ShowActionBarUpButton
        {
            get { return IsPhone; }
        }

        public FilterLogFragment()
        {
            InitializePresenter();
        }

        public FilterLogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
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
