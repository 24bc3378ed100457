/*
 * Shows the additional-charge form and keeps the title of its ApplyDiscount switch in step with
 * the view model. Whenever the view model reports an AdditionalCharge change, the switch title is
 * rebuilt from the localized ApplyAdditionalCharge format, filled with the charge's name and
 * value. Presenter setup, with tap-to-dismiss and row separators, runs from both constructors.
 */
using Android.App;
using Android.Content;
using cyleTec;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.FormBuilders;
using Intersoft.Fensalix.Forms;
using System;
using System.Linq;
using cyleTec.ViewModels;
using System.ComponentModel;
using Android.Widget;

namespace cymeTia.Android.Fragments
{
    public class AdditionalChargeListFragment : FormFragment<AdditionalChargeListViewModel>
    {
        public AdditionalChargeListFragment()
        {
            this.InitializePresenter();
        }

        public AdditionalChargeListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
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
            });

            this.ShowSeparator = true;
        }

        /// <summary>
        /// Base handling runs first. After it, only AdditionalCharge changes are acted on, and only
        /// once a form exists.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "AdditionalCharge" && this.Form != null)
            {
                // The switch is found by its form property name, ApplyDiscount. If no property has
                // that name, nothing is updated.
                PropertyDefinition property = this.Form.GetProperties().Where(o => o.PropertyName == "ApplyDiscount").FirstOrDefault();

                if (property != null)
                {
                    SwitchWidget switchWidget = property.View as SwitchWidget;

                    // Each link is checked in turn, so a missing widget, title view, view model,
                    // charge or resource set leaves the current title unchanged.
                    if (switchWidget != null && switchWidget.TitleText != null && this.ViewModel != null && this.ViewModel.AdditionalCharge != null && this.ViewModel.Resources != null)
                    {
                        // The charge Name fills {0} and its Value fills {1}. For example, a format
                        // such as "Apply {0} ({1})" with Name "Service" and Value 10 produces
                        // "Apply Service (10)".
                        switchWidget.TitleText.SetText(string.Format(this.ViewModel.Resources.GetString("ApplyAdditionalCharge"), this.ViewModel.AdditionalCharge.Name, this.ViewModel.AdditionalCharge.Value), TextView.BufferType.Normal);
                    }
                }
            }
        }
    }
}
