/*
 * Hosts the discount-input form, bound through CustomFormFragmentBindingProvider, inside
 * form_content_layout with separators from form_separator. The presenter dismisses on tap. On
 * phones it also sets a preferred content percentage, using a device-kind check that is cached
 * after its first read.
 */
using Android.App;
using Android.Content;
using cyleTec;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;
using cyleTec.ViewModels;
using cyleTec.ViewModels.DialogPresenter;
using System.Drawing;
using cyleTec.ViewModels.CheckOut;
using cyleTec.Core.BindingProviders;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(CustomFormFragmentBindingProvider))]
    public class DiscountInputFragment : FormFragment<DiscountInputViewModel>
    {
        /// <summary>
        /// Holds the cached phone check. It is null until IsPhone is first read.
        /// </summary>
        private bool? _isPhone;

        public DiscountInputFragment()
        {
            this.InitializePresenter();
        }

        public DiscountInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Queries AndroidUtility once per instance. Later reads return the stored answer.
        /// </summary>
        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

                return _isPhone.Value;
            }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.form_content_layout; }
        }

        public override int SeparatorLayoutId
        {
            get { return Resource.Layout.form_separator; }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // Only phones get the preferred percentage: 90 for width, with the height passed
                // as -1.
                if (this.IsPhone)
                    o.PreferredContentPercentage = new Size(90, -1);
            });

            this.ShowSeparator = true;
        }
    }
}
