/*
 * Shows metric choices as a compact list using the report item layout, with a message layout as
 * its empty view and bindings from the date filter binding provider. Both constructors apply the
 * same presenter options, and Initialize sets choice input with multiple selection after the base
 * setup.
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
	public class MetricListFilterFragment : RecyclerViewFragment<MetricListFilterViewModel>
	{
		public MetricListFilterFragment()
		{
			InitializePresenter();
		}

		public MetricListFilterFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ItemLayoutId
		{
			get { return Resource.Layout.ReportListItem; }
		}

		protected override int EmptyViewLayoutId
		{
			get { return Resource.Layout.EmptyMessageLayout; }
		}

		protected override void Initialize()
		{
			base.Initialize();

			// Uses choice input interaction rather than simple selection, combined with multiple
			// choice so several metrics can be picked.
			InteractionMode = ListViewInteraction.ChoiceInput;
			ChoiceInputMode = ChoiceInputMode.MultipleChoice;
			CellStyle = CellStyle.Small;
		}

		void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;

				// Only tablets get the 500 by 250 landscape content size.
				if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
				{
					o.DismissOnTap = true;
					o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
				}
			});
		}
	}
}
