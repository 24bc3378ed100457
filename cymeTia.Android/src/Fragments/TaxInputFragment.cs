/*
 * Shows the tax input form through a custom form binding provider, inside a presenter that
 * dismisses on tap. On phones the presenter also gets a preferred content percentage with a width
 * of 90. The device kind is looked up once and cached. InitializePresenter runs from both
 * constructors, so the presenter options and the separator flag are set before any lifecycle
 * method runs.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Annotation;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels.DialogPresenter;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(CustomFormFragmentBindingProvider))]
    public class TaxInputFragment : FormFragment<TaxInputViewModel>
    {
        #region Fields

        /// <summary>
        /// Null until IsPhone is first read; after that it holds the device check, so
        /// AndroidUtility is asked only once per fragment instance.
        /// </summary>
        private bool? _isPhone;

        #endregion

        #region Constructors

        public TaxInputFragment()
        {
            InitializePresenter();
        }

        public TaxInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties

        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                {
                    _isPhone = AndroidUtility.GetDeviceKind() == global::Intersoft.Fensalix.DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.TaxInputFragmentContent; }
        }

        public override int SeparatorLayoutId
        {
            get { return Resource.Layout.IntersoftListRowSeparator_Index; }
        }

        #endregion

        #region Non-Public Methods
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // On a tablet IsPhone is false and no percentage is assigned, so only the dismiss
                // option is changed.
                if (IsPhone)
                {
                    o.PreferredContentPercentage = new System.Drawing.Size(90, -1);
                }
            });

            ShowSeparator = true;
        }
        #endregion
    }
}
