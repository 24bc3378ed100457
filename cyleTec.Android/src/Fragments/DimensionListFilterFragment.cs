/*
 * Shows dimension choices as a compact list using the report item layout, with bindings from the
 * date filter binding provider. Both constructors apply the same presenter options, and Initialize
 * sets the list behaviour after the base setup.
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
	public class DimensionListFilterFragment : RecyclerViewFragment<DimensionListFilterViewModel>
	{
		public DimensionListFilterFragment()
		{
			InitializePresenter();
		}

		public DimensionListFilterFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ItemLayoutId
		{
			get { return Resource.Layout.ReportListItem; }
		}

		protected override void Initialize()
		{
			base.Initialize();

			InteractionMode = ListViewInteraction.SimpleSelection;
			// Unlike the single-choice filter lists here, several dimensions can be chosen at
			// once, while rows keep simple selection interaction.
			ChoiceInputMode = ChoiceInputMode.MultipleChoice;
			CellStyle = CellStyle.Small;
		}

		void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;

				// The 500 by 250 landscape size applies on tablets only.
				if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
				{
					o.DismissOnTap = true;
					o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
				}
			});
		}
	}
}
