/*
 * Shows a dialog laid out by frag_order_new_dialog_cloud_detail whose content is two child
 * fragments placed into named containers. Every constructor applies the same presenter options,
 * and InitializeView creates the children and registers them by container id. A "Close" change
 * from the bound view model finishes the hosting activity. Settings and the order view model are
 * looked up from the app container on each property read rather than held.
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
using global::Intersoft.Fensalix.Android.v7.XForms.CollectionView;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using cyleTec.ViewModels;
using cyleTec.Serializers;
using cyleTec.Models;
using cyleTec.Infrastructure;
using Intersoft.Fensalix.Jalrania;
using cyleTec;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(CloudDetailBindingProvider))]
    public class CloudDetailFragment : Fragment<CloudDetailViewModel>
    {
		public CloudDetailFragment ()
		{
			InitializePresenter ();
		}

		public CloudDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer): base(javaReference, transfer) 
		{
			InitializePresenter ();
		}

		public CloudDetailFragment(CloudDetailViewModel viewModel)
			:base(viewModel)
		{
			InitializePresenter ();
		}

		/// <summary>
		/// Resolved from the shared container on every read, so no instance is stored in the
		/// fragment.
		/// </summary>
		OrderViewModel OrderViewModel {
			get {
				return Container.Current.Resolve<OrderViewModel> ();
			}
		}

		protected override int ContentLayoutId { get { return Resource.Layout.frag_order_new_dialog_cloud_detail; } }

		private SyncInfoFragment SyncInfoFragment { get; set; }

		private OrderDtoFragment OrderDtoFragment { get; set; }

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        protected override void Initialize()
		{
			base.Initialize ();
		}

		private void InitializePresenter()
		{
			// Tapping outside dismisses the dialog. The two sizes are separate preferences, one
			// for landscape and one for other orientations.
			this.ConfigurePresenter(o => {
				o.DismissOnTap = true;
                o.PreferredContentPercentageLandscape = new global::System.Drawing.Size(60, 60);
                o.PreferredContentPercentage = new global::System.Drawing.Size(80, 80);
            });
		}

		protected override void InitializeView ()
		{
			base.InitializeView ();

			// Each child goes into Fragments under a layout container id. The ContainsKey guard
			// means a repeated InitializeView leaves an already registered entry for that
			// container as it is instead of adding a duplicate.
			SyncInfoFragment = new SyncInfoFragment();
			if (!Fragments.ContainsKey (Resource.Id.frag_order_view_sync_info_container)) {
				Fragments.Add (Resource.Id.frag_order_view_sync_info_container, SyncInfoFragment);
			}

			OrderDtoFragment = new OrderDtoFragment ();
			if (!Fragments.ContainsKey (Resource.Id.frag_order_view_order_dto_container)) {
				Fragments.Add (Resource.Id.frag_order_view_order_dto_container, OrderDtoFragment);
			}
		}

		protected override void Dispose (bool disposing)
		{
			// Base disposal runs first, then the child reference is dropped.
			base.Dispose (disposing);

			SyncInfoFragment = null;
		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated ();
		}

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
			base.OnViewModelPropertyChanged (e);

			// The view model signals closing through a property name. Finishing the activity
			// removes the whole dialog together with its child fragments.
			if (e.PropertyName == "Close") {
				Activity.Finish ();
			}
        }
    }
}
