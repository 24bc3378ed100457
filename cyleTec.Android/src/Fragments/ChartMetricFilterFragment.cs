/*
 * Shows the chart metric choices as a compact, single-choice list using the report item layout,
 * with a message layout as its empty view and bindings from the date filter binding provider. The
 * presenter options are applied from both constructors, and the list behaviour is set in
 * Initialize after the base defaults.
 */
using System;
using Android.OS;
using Android.Views;
using Android.App;
using Android.Widget;
using System.Windows.Input;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;

namespace cyleTec.Android.Fragments
{
	[ImportBinding(typeof(DateFilterBindingProvider))]
	public class ChartMetricFilterFragment : RecyclerViewFragment<ChartMetricViewModel>
	{
		public ChartMetricFilterFragment()
		{
			InitializePresenter();
		}

		public ChartMetricFilterFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ItemLayoutId
		{
			get { return Resource.Layout.ReportListItem; }
		}

		/// <summary>
		/// Used as the empty view, so a metric list with no items shows this message layout instead
		/// of bare space.
		/// </summary>
		protected override int EmptyViewLayoutId
		{
			get { return Resource.Layout.EmptyMessageLayout; }
		}

		protected override void Initialize()
		{
			base.Initialize();

			InteractionMode = ListViewInteraction.SimpleSelection;
			ChoiceInputMode = ChoiceInputMode.SingleChoice;
			CellStyle = CellStyle.Small;
		}

		void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;

				// Only tablets get the fixed 500 by 250 landscape content size.
				if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
				{
					o.DismissOnTap = true;
					o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
				}
			});
		}
	}
}
