/*
 * Shows the payment report as a recycler list with its own header, footer and item layouts, a
 * Grid/Chart tab strip and four toolbar items. OnViewCreated builds the two tabs and attaches the
 * nested listener, which turns a tab tap into ViewModel.ChangeView(0 or 1). Whenever the view
 * model reports CurrentTabIndex, the icon of the View toolbar item is swapped to match. For each
 * row, OnViewHolderCreated registers the note text view under the key "dynamicText", and
 * OnBindViewHolder fills it with an HTML list of the item's dynamic titles and currency-formatted
 * values.
 */
using System;
using System.ComponentModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;
using cyleTec.Converters;
using cyleTec.DomainModels.Models;
using Android.OS;
using Android.Views;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Widget;

namespace cyleTec.Android.Fragments
{
	/// <summary>
	/// Bindings between PaymentReportViewModel and the views come from
	/// PaymentReportBindingProvider; the code here adds only the tabs, the View icon and the note
	/// text.
	/// </summary>
	[ImportBinding(typeof(PaymentReportBindingProvider))]
	public class PaymentReportFragment : RecyclerViewFragment<PaymentReportViewModel>
	{
		public PaymentReportFragment()
			: base()
		{
		}

        public PaymentReportFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

		protected override bool UseBannerPresenter
		{
			get
			{
				return true;
			}
		}

        protected override int FooterLayoutId
        {
            get
            {
                return Resource.Layout.ReportPaymentFooter;
            }
        }

        protected override int HeaderLayoutId
        {
            get
            {
                return Resource.Layout.ReportTabHeader;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.ReportPaymentItem;
            }
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.ReportTabContainer;
            }
        }

        public TabLayout TabLayout { get; set; }

        private CustomTabSelectedListener TabListener { get; set; }

		protected override void Initialize()
		{
			base.Initialize();
			
            this.InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Navigation;

			// The order of bar items matters: the View button is added fourth and is looked up as
			// menu item 3 when the tab changes, so reordering or adding items here changes which
			// item gets its icon swapped.
			this.AddBarItem(new BarItem("DimensionButton", "Select Dimensions") { ShowAsAction = ShowAsAction.Never});
			this.AddBarItem(new BarItem("MetricButton", "Select Metrics") { ShowAsAction = ShowAsAction.Never});
			this.AddBarItem(new BarItem("SaveReportButton", "Saved Filters") { ShowAsAction = ShowAsAction.Never});
			this.AddBarItem(new BarItem("ViewButton", "View", Resource.Drawable.view));

            // Zero thickness on every side removes the padding from the list appearance.
            this.Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0,0,0,0);
		}

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The flag is set before base.OnCreateView builds the view, so it is already in place
            // when the base reads its settings.
            if(this.IsTablet())
            {
                UseIndependentToolbar = true;
            }

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "CurrentTabIndex")
            {
                // CurrentTabIndex 0 shows the view drawable and any other value shows bar_chart,
                // so the icon follows the view model's index on every change.
                if (ViewModel.CurrentTabIndex == 0)
                {
                    // Menu index 3 is the View button, the fourth item added in Initialize.
                    this.Toolbar.Menu.GetItem(3).SetIcon(Resource.Drawable.view);
                }
                else
                {
                    this.Toolbar.Menu.GetItem(3).SetIcon(Resource.Drawable.bar_chart);
                }
            }
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // If the content layout has no tabLayout view, TabLayout stays null and no tabs or
            // listener are set up.
            this.TabLayout = this.View.FindViewById<TabLayout>(Resource.Id.tabLayout);
            if (this.TabLayout != null)
            {
                TabLayout.Tab gridTab = this.TabLayout.NewTab();
                gridTab.SetText("Grid");
                TabLayout.Tab chartTab = this.TabLayout.NewTab();
                chartTab.SetText("Chart");

                // A TabLayout selects the first tab added to it, so Grid starts selected; the
                // listener is not attached yet, so no ChangeView is sent.
                this.TabLayout.AddTab(gridTab);
                this.TabLayout.AddTab(chartTab);

                // A non-zero index, for example 1, reselects Chart; this also happens before the
                // listener exists, so restoring the tab does not call back into the view model.
                if (ViewModel.CurrentTabIndex > 0)
                {
                    chartTab.Select();
                }

                this.TabListener = new CustomTabSelectedListener();
                this.TabListener.Fragment = this;
                this.TabLayout.SetOnTabSelectedListener(this.TabListener);
            }
        }

        protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
        {
            base.OnViewHolderCreated(viewHolder);

            // Item layouts without a txtNote view get no dynamicText entry, and OnBindViewHolder
            // then skips the text.
            TextView textView = viewHolder.ItemView.FindViewById(Resource.Id.txtNote) as TextView;
            if (textView != null)
            {
                viewHolder.Views.Add("dynamicText", textView);
            }
        }

        protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
        {
            base.OnBindViewHolder(eventArgs);


            RecyclerViewHolder viewHolder = eventArgs.ViewHolder;
            if (viewHolder != null)
            {
                // item is null when the bound object is not a PaymentReportItem, and the note is
                // then cleared.
                PaymentReportItem item = viewHolder.Item as PaymentReportItem;

                // An item with no dynamic titles gets an empty text, so a recycled row does not
                // keep the previous item's text.
                if (viewHolder.Views.ContainsKey("dynamicText"))
                {
                    string str = "";
                    // Entries are built by index over DynamicValuesValue, pairing each value with
                    // the title at the same position.
                    if (item != null && item.DynamicValuesTitle != null && item.DynamicValuesTitle.Count > 0)
                    {
                        CurrencyFormatConverter converter = new CurrencyFormatConverter();
                        for (int i = 0; i < item.DynamicValuesValue.Count; i++)
                        {
                            decimal val = Convert.ToDecimal(item.DynamicValuesValue[i]);
                            // Example: title Cash with value 12.5 appends Cash, two spaces, the
                            // converter's text for 12.5 inside a black font tag, then two br tags
                            // that leave a blank line before the next entry.
                            str = str + item.DynamicValuesTitle[i] + "  <font color='#000000'>" + converter.Convert(val, false, false) + "</font><br><br>";
                        }
                    }

                    TextView txt = viewHolder.Views["dynamicText"] as TextView;
                    if (txt != null)
                    {
                        // Html.FromHtml turns the markup into styled text, so each amount shows in
                        // black and each br becomes a line break; an empty string gives an empty
                        // note.
                        txt.SetText(global::Android.Text.Html.FromHtml(str), TextView.BufferType.Spannable);
                    }
                }
            }
        }

        public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
        {
            public PaymentReportFragment Fragment { get; set; }

            public void OnTabReselected(TabLayout.Tab tab)
            {
            }

            public void OnTabSelected(TabLayout.Tab tab)
            {
                // Position 0 (Grid) asks for view 0 and any other position asks for view 1;
                // selections are ignored while Fragment is unset.
                if (this.Fragment != null)
                {
                    if (tab.Position == 0)
                    {
                        this.Fragment.ViewModel.ChangeView(0);
                    }
                    else
                    {
                        this.Fragment.ViewModel.ChangeView(1);
                    }
                }
            }

            public void OnTabUnselected(TabLayout.Tab tab)
            {
            }
        }
	}
}
