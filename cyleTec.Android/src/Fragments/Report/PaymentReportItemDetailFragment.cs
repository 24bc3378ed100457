using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using Android.Views;
using Android.OS;
using Android.Text;
using Android.Widget;
using Android.Graphics;
using Intersoft.Fensalix.Android;

namespace cyleTec.Android.Fragments.Report
{
    /// <summary>
	/// Fragment used in the CrossUI container to display an instance of <see cref="Intersoft.Fensalix.UI.Controls.DetailControl"/>.
	/// By using the <see cref="Intersoft.Fensalix.CoreServices.IDisplayService"/>, you can display an instance of <see cref="Intersoft.Fensalix.UI.Controls.DetailControl"/>.
	/// </summary>
	/// <remarks>
	/// It is recommended that you use this fragment without passing any arguments.
    /// To send an argument to the fragment using the <see cref="Intersoft.Fensalix.CoreServices.IDisplayService"/>, you can add it to the <see cref="IDictionary"/> instance representing the context. 
    /// Furthermore, You should specify what property of this Fragment's <see cref="Intersoft.Fensalix.ViewModels.DetailViewModelBase"/> you want linked to that argument by means of a CrossBinding added to this fragment's <see cref="System.ComponentModel.BindingProvider"/>.
	/// </remarks>
    [ImportBinding(typeof(cyleTec.PaymentReportItemDetailBindingProvider))]
    public class PaymentReportItemDetailFragment : DetailFragment<cyleTec.ViewModels.PaymentReportItemDetailViewModel>
    {
        #region Constructor
        /// <summary>
        /// Payment item detail popup. It is 90% by 60%, scrolls, and can list dynamic payment
        /// values.
        /// </summary>
        public PaymentReportItemDetailFragment() : base()
        {
            // Applied from both constructors so the popup settings hold however the fragment was
            // created.
            InitializePresenter();
        }
        public PaymentReportItemDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }
        #endregion

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.PaymentReportItemDetail;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                o.PreferredContentPercentageLandscape = new System.Drawing.Size(90, 60);
                o.PreferredContentPercentage = new System.Drawing.Size(90, 60);
            });
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The root is wrapped in a ScrollView so the dynamic value list can grow past the
            // popup height.
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            var scrollView = new ScrollView(Context) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
            scrollView.AddView(view);

            return scrollView;
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // The default transCountValue text is replaced only when the sender has DynamicVisible
            // set and the item has at least one title. Otherwise the layout's bound value stays.
            var tc = View.FindViewById(Resource.Id.transCountValue) as TextView;
            if (tc != null && ViewModel != null && ViewModel.Sender != null && ViewModel.Sender.DynamicVisible)
            {
                var dynamicVal = "";
                var item = ViewModel.Item;
                if (item != null && item.DynamicValuesTitle != null && item.DynamicValuesTitle.Count > 0)
                {
                    var currencyFormatter = new cyleTec.Converters.CurrencyFormatConverter();
                    // Iterates over the values but reads a title at the same index.
                    // DynamicValuesTitle must have at least as many entries as DynamicValuesValue.
                    // Each value must also convert to decimal, or Convert.ToDecimal throws.
                    for (var i=0; i < item.DynamicValuesValue.Count; i++)
                    {
                        var dec = Convert.ToDecimal(item.DynamicValuesValue[i]);
                        // Each entry becomes the title, two spaces, the currency-formatted value
                        // in black, then two line breaks. For example, titles ["Cash","Card"] with
                        // values [10, 5] give two lines, each followed by a blank line.
                        dynamicVal = dynamicVal + item.DynamicValuesTitle[i] + "  <font color='#000000'>" + currencyFormatter.Convert(dec) + "</font><br><br>";
                    }
                    // The HTML is parsed into spans so the black value colour and the line breaks
                    // render.
                    tc.SetText(Html.FromHtml(dynamicVal), global::Android.Widget.TextView.BufferType.Spannable);
                }
            }
        }
    }
}
