/*
 * Shows a status dialog with the frag_s1_status_dialog layout, bound through
 * S1StatusDialogBindingProvider to an S1StatusViewModel. Both constructors do nothing beyond the
 * base, and no presenter options are set here. The view model closes the screen by raising
 * "Close", which finishes the hosting activity.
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
	[ImportBinding(typeof(S1StatusDialogBindingProvider))]
    public class S1StatusDialogFragment : Fragment<S1StatusViewModel>
    {
		public S1StatusDialogFragment ()
		{
		}

		/// <summary>
		/// Runtime constructor used when wrapping an existing Java object. It only passes the
		/// handle and ownership to the base.
		/// </summary>
		public S1StatusDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer): base(javaReference, transfer) 
		{
		}

		protected override int ContentLayoutId { get { return Resource.Layout.frag_s1_status_dialog; } }

		public LinearLayout PinContainer { get; set; }

		protected override void Initialize()
		{
			base.Initialize ();
		}

		protected override void OnViewModelPropertyChanged (PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged (e);

			// Any other property change is left to the base handler, which has already run above.
			if (e.PropertyName == "Close") {
				Activity.Finish ();
			}
		}
    }
}
