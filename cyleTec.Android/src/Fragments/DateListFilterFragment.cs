/*
 * Shows the date filter choices as a compact list where one entry can be chosen at a time, with
 * bindings from the date filter binding provider. Both constructors apply the same presenter
 * options, so instances made by the runtime from a Java handle match those made in code.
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
	public class DateListFilterFragment : RecyclerViewFragment<DateFilterListViewModel>
	{
		public DateListFilterFragment()
		{
			InitializePresenter();
		}

		public DateListFilterFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ItemLayoutId
		{
			get { return Resource.Layout.DateListFilterItem; }
		}

		protected override void Initialize()
		{
			// The base setup runs first, so the interaction, choice and cell settings below
			// replace whatever the base set.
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

				// Only tablets get the 500 by 250 landscape size.
				if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
				{
					o.DismissOnTap = true;
					o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
				}
			});
		}
	}
}
