/*
 * Shows a searchable list of promotions in SearchableListLayout, each row a flat, separated
 * CellTitleSubtitle cell, with bindings from AppliedPromotionListBindingProvider. A touch selects
 * a single promotion. The presenter closes on an outside tap and uses a 500 by 250 landscape size
 * on tablets.
 */
using System;
using System.Drawing;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(cyleTec.Core.BindingProviders.AppliedPromotionListBindingProvider))]
	public class PromotionListFragment : SearchableRecyclerViewFragment<PromotionListViewModel>
	{
		public PromotionListFragment()
		{
			InitializePresenter();
		}

		public PromotionListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.SearchableListLayout; }
		}

		protected override int ItemLayoutId
		{
			get { return Resource.Layout.CellTitleSubtitle; }
		}

		protected override void Initialize()
		{
			base.Initialize();
			this.InteractionMode = ListViewInteraction.TouchSelectHighlightClear;
			// Single mode keeps the selection to one promotion, where the printer and peripheral
			// lists use Multiple.
			this.ChoiceInputMode = ChoiceInputMode.Single;
			base.CellStyle = CellStyle.Flat;
			base.ShowSeparator = true;
		}

		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
				// Only tablets get a fixed landscape size; the DismissOnTap inside the branch
				// repeats the value already set above it.
				if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
				{
					o.DismissOnTap = true;
					o.PreferredContentSizeLandscape = new Size(500, 250);
				}
			});
		}
	}
}
