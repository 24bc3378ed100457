/*
 * Shows a confirmation dialog with the frag_s1_confirmation_dialog layout, bound through
 * S1ConfirmationDialogBindingProvider. It sets no presenter options of its own. Its only reaction
 * to the view model is finishing the hosting activity when "Close" changes.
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
using global::Android.Graphics;
using global::Android.Graphics.Drawables;
using Intersoft.Fensalix.Environment;
using cyleTec.ViewModels;
using cyleTec.Serializers;
using cyleTec.Models;
using cyleTec.Infrastructure;
using Intersoft.Fensalix.Jalrania;
using cyleTec;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(S1ConfirmationDialogBindingProvider))]
    public class S1ConfirmationDialogFragment : Fragment<S1ConfirmationDialogViewModel>
    {
		public S1ConfirmationDialogFragment ()
		{
		}

		/// <summary>
		/// Runtime constructor for wrapping an existing Java object. It only forwards to the base.
		/// </summary>
		public S1ConfirmationDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer): base(javaReference, transfer) 
		{
		}

		protected override int ContentLayoutId { get { return Resource.Layout.frag_s1_confirmation_dialog; } }

		public LinearLayout PinContainer { get; set; }

		/// <summary>
		/// Only the base initialization runs, so the toolbar and other settings keep their base
		/// defaults.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize ();
		}

		protected override void OnViewModelPropertyChanged (PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged (e);

			// Finishing the activity closes the dialog. No other view model change is handled here
			// beyond the base.
			if (e.PropertyName == "Close") {
				Activity.Finish ();
			}
		}
    }
}
