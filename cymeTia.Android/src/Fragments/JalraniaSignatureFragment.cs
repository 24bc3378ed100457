/*
 * Captures a signature in a presented fragment: OnViewCreated looks up the SignaturePad in the
 * inflated layout, and the view model drives the pad by raising property-changed notifications
 * named "Save" and "Clear". On Save, a blank pad shows a message and keeps the dialog open;
 * otherwise the trimmed SVG goes into ViewModel.Signature and the activity finishes. Neither the
 * back button nor an outside tap closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Android.App;
using Android.OS;
using Android.Widget;
using Com.Jalrania.Android.Sdk.Signaturepad.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Controls;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(cyleTec.Core.BindingProviders.JalraniaSignatureBindingProvider))]
	public class JalraniaSignatureFragment : Fragment<JalraNiaSignatureViewModel>
	{
		public JalraniaSignatureFragment()
		{
			InitializePresenter();
		}

		public JalraniaSignatureFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.JalraniaSignatureFragment; }
		}

		public SignaturePad SignaturePad { get; set; }

		protected override void OnViewCreated()
		{
			base.OnViewCreated();
			// SignaturePad stays null until this runs, so the Save and Clear handlers below depend
			// on the view having been created first.
			SignaturePad = View.FindViewById<SignaturePad>(Resource.Id.signature_pad);
		}

		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);
			if (e.PropertyName == "Save")
			{
				if (SignaturePad.IsEmpty)
				{
					ViewModel.MessagePresenter.Show("Signature is required");
					return;
				}
				// Signature is stored before Finish, so the view model already holds the SVG when
				// the hosting activity closes.
				ViewModel.Signature = SignaturePad.TrimmedSignatureSvg;
				base.Activity.Finish();
			}
			else if (e.PropertyName == "Clear")
			{
				this.SignaturePad.Clear();
			}
		}
		protected override bool DisableBackButton
		{
			get { return true; }
		}

		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = false;
				o.PreferredContentPercentageLandscape = new Size(50, 40);
				o.PreferredContentPercentage = new Size(80, 80);
			});
		}
	}
}
