// 037's ScaleOrderDetailViewWidget and ScaleOrderDetailViewBindingAdapter show a scale reading in a ScaleOrderDetailView (the app's R holds the panel and button ids below).
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using cyleTec.Converters;
using cyleTec.ViewModels;

namespace pelleNor.Android
{
    /// <summary>
    /// Weighs an order line on the connected scale: a waiting panel, a failed panel and a result
    /// panel (weight in grams and its price), one visible at a time; each button weighs again.
    /// </summary>
    public class ScaleOrderDetailView : LinearLayout, View.IOnClickListener
    {
        ScaleModel _scaleModel;

        protected ScaleOrderDetailView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ScaleOrderDetailView(Context context) : base(context)
        {
            Initialize();
        }

        public ScaleOrderDetailView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        /// <summary>
        /// Setting another model with a weight above 1 gram shows its result.
        /// </summary>
        public ScaleModel ScaleModel
        {
            get { return _scaleModel; }
            set
            {
                if (_scaleModel != value)
                {
                    _scaleModel = value;
                    if (value != null && value.Weight > 1)
                        ShowResult(value.Weight, value.Price);
                }
            }
        }

        public View WaitingScaleLayout { get; set; }
        public View ScaleFailedLayout { get; set; }
        public View ScaleResultLayout { get; set; }
        public TextView ScaleResultWeightTextView { get; set; }
        public TextView ScaleResultPriceTextView { get; set; }

        protected void Initialize()
        {
            ((LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService)).Inflate(Resource.Layout.ScaleOrderDetailView, this);

            WaitingScaleLayout = FindViewById<LinearLayout>(Resource.Id.WaitingScaleLayout);
            ScaleFailedLayout = FindViewById<LinearLayout>(Resource.Id.ScaleFailedLayout);
            ScaleResultLayout = FindViewById<LinearLayout>(Resource.Id.ScaleResultLayout);
            ScaleResultWeightTextView = FindViewById<TextView>(Resource.Id.ScaleResultWeightTextView);
            ScaleResultPriceTextView = FindViewById<TextView>(Resource.Id.ScaleResultPriceTextView);
            ShowPanel(WaitingScaleLayout);

            FindViewById<Button>(Resource.Id.ScaleButton).SetOnClickListener(this);
            FindViewById<Button>(Resource.Id.ScaleButton2).SetOnClickListener(this);
            FindViewById<Button>(Resource.Id.RescallingButton).SetOnClickListener(this);
        }

        void ShowPanel(View panel)
        {
            WaitingScaleLayout.Visibility = panel == WaitingScaleLayout ? ViewStates.Visible : ViewStates.Gone;
            ScaleFailedLayout.Visibility = panel == ScaleFailedLayout ? ViewStates.Visible : ViewStates.Gone;
            ScaleResultLayout.Visibility = panel == ScaleResultLayout ? ViewStates.Visible : ViewStates.Gone;
        }

        void ShowResult(int weightInGram, decimal price)
        {
            ScaleResultWeightTextView.Text = "Price for " + string.Format("{0:N0}", weightInGram) + " gr";
            ScaleResultPriceTextView.Text = new CurrencyFormatConverter().Convert(weightInGram * price, false, false);
            ShowPanel(ScaleResultLayout);
        }

        /// <summary>
        /// Reads the scale (kilograms) and stores the weight in grams on the model; no reading
        /// shows the failed panel and stores 0. The order hears of the change either way; with no
        /// model bound yet nothing is shown or stored.
        /// </summary>
        public async void SetWeightAndPrice()
        {
            var appViewModel = Container.Current.Resolve<AppViewModel>();
            var weight = await appViewModel.ScaleService.GetWeightAsync(appViewModel.ScaleDevice);
            if (ScaleModel == null)
                return;

            if (!weight.HasValue || weight <= 0)
            {
                ScaleModel.Weight = 0;
                ShowPanel(ScaleFailedLayout);
            }
            else
            {
                ScaleModel.Weight = (int)Math.Round(weight.Value * 1000);
                ShowResult(ScaleModel.Weight, ScaleModel.Price);
            }
            Container.Current.Resolve<OrderViewModel>().RaisePropertyChange("ScaleWeightChanged");
        }

        public void OnClick(View v)
        {
            SetWeightAndPrice();
        }
    }
}
