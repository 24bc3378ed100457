/*
 * Hosts the custom-payment input form and keeps the title of its Input field matching the view
 * model's InputCaption. When the view model reports an InputCaption change, the form property
 * named Input is found, and if its view is a FormComponentBase, its title text is replaced.
 * Presenter setup, with tap-to-dismiss, runs from both constructors.
 */
using System;
using Intersoft.Fensalix;
using cyleTec;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
using cyleTec.ViewModels.CheckOut;
using cyleTec;
using cyleTec.Logic;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Android.Graphics;
using Android.App;
using System.ComponentModel;
using System.Linq;

namespace cymeTia.Android.Fragments
{
    public class CustomPaymentInputFragment : FormFragment<CustomPaymentInputViewModel>
    {
        public CustomPaymentInputFragment()
        {
            this.InitializePresenter();
        }

        public CustomPaymentInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
        }

        /// <summary>
        /// Base handling runs first. After that, only InputCaption changes lead to work here.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "InputCaption")
            {
                // The field is found by its property name, Input. If no property has that name,
                // the caption is not applied.
                PropertyDefinition property = this.Form.GetProperties().FirstOrDefault(o => o.PropertyName == "Input");

                if (property != null)
                {
                    FormComponentBase component = property.View as FormComponentBase;

                    // The title is taken straight from the view model each time, so the last
                    // reported caption is the one shown.
                    if (component != null)
                        component.TitleText.Text = this.ViewModel.InputCaption;
                }
            }
        }
    }
}
