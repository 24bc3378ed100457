/*
 * Shows a PIN entry screen without a toolbar and redraws a row of dot indicators whenever the view
 * model's PIN changes. OnViewCreated looks up the dot container, OnViewModelPropertyChanged reacts
 * to "PIN", and ShowPin rebuilds the row from scratch each time.
 */
using global::Android.App;
using global::Android.Content;
using global::Android.Content.Res;
using global::Android.Net;
using global::Android.OS;
using global::Android.Runtime;
using global::Android.Support.V4.Content;
using global::Android.Support.V4.View;
using global::Android.Support.V7.Widget;
using global::Android.Util;
using global::Android.Views;
using global::Android.Webkit;
using global::Android.Widget;
using global::Intersoft.Fensalix;
using global::Intersoft.Fensalix.Android;
using global::Intersoft.Fensalix.Android.v7;
using global::Java.IO;
using global::Java.Util;
using System;
using System.ComponentModel;
using Environment = global::Android.OS.Environment;
using global::Android.Support.V4.App;
using global::Android.Provider;
using global::Android.Database;
using global::Android.Locations;
using global::Android.App.Admin;
using cyleTec.Core.ViewModels;
using cyleTec.Core.Interfaces;
using Intersoft.Fensalix.Environment;
using cyleTec.ViewModels;
using cyleTec.Serializers;
using cyleTec.Models;
using cyleTec.Infrastructure;
using Intersoft.Fensalix.Jalrania;
using cyleTec;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(UserPinInputBindingProvider))]
	public  class S1DialogFragment: Fragment<S1DialogViewModel>
	{
		public S1DialogFragment ()
		{

		}

		public S1DialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer): base(javaReference, transfer) {

		}

		protected override int ContentLayoutId { get { return Resource.Layout.frag_pin_input; } }

		public LinearLayout PinContainer { get; set; }

		protected override void Initialize ()
		{
			base.Initialize ();

			ToolbarSettings.IsVisible = false;
		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated ();

			// The container exists only after the view is created. PIN changes before this point
			// are ignored by ShowPin's null check.
			PinContainer = View.FindViewById<LinearLayout> (Resource.Id.s1_pin_container);
		}

		protected override void OnViewModelPropertyChanged (PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged (e);

			if (e.PropertyName == "PIN") {
				ShowPin ();
			}
		}

		public void ShowPin()
		{
			if (PinContainer != null) 
			{
				// Clears the previous dots so each call draws a fresh row. One filled dot is added
				// per entered character, then unfilled dots until there are six in total. A PIN of
				// length 4 gives 4 filled and 2 empty dots, and length 6 or more gives only filled
				// dots.
				PinContainer.RemoveAllViews ();
				for (int i = 1; i <= this.ViewModel.PIN.Length; i++) {
					LinearLayout child = new LinearLayout (Activity);
					// Size and margins are in pixels: 16 by 16, with 8 on the left and right.
					child.LayoutParameters = new LinearLayout.LayoutParams (16, 16) { LeftMargin = 8, RightMargin = 8 };
					child.SetBackgroundResource (Resource.Drawable.pin);
					PinContainer.AddView (child);
				}

				for (int i = this.ViewModel.PIN.Length; i < 6; i++) {
					LinearLayout child = new LinearLayout (Activity);
					child.LayoutParameters = new LinearLayout.LayoutParams (16, 16) { LeftMargin = 8, RightMargin = 8 };
					child.SetBackgroundResource (Resource.Drawable.pin_off);
					PinContainer.AddView (child);
				}
			}
		}
	}
}
