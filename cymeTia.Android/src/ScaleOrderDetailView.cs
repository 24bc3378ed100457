/*
 * Runs the scale step of an order: it waits for a reading, then shows either a failure panel or
 * the weight in grams with its price. Initialize inflates the layout, finds the three state panels
 * and three buttons, and shows only the waiting panel. Every button click goes through OnClick to
 * SetWeightAndPrice, which reads the scale device through AppViewModel. The result is written into
 * the current ScaleModel and announced through OrderViewModel as "ScaleWeightChanged". Services
 * are resolved from the container on each property access, not stored.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using cyleTec;
using cyleTec.Converters;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using System;

namespace cymeTia.Android
{
    public class ScaleOrderDetailView : LinearLayout, View.IOnClickListener
    {
        ScaleModel _scaleModel;

        /// <summary>
        /// Runtime wrapping constructor; it does not call Initialize, so the panel, button and text
        /// properties stay unset on this path.
        /// </summary>
        protected ScaleOrderDetailView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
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

        public ScaleModel ScaleModel
        {
            get
            {
                return _scaleModel;
            }
            set
            {
                if (_scaleModel != value)
                {
                    _scaleModel = value;

                    // Only weights above 1 switch to the result panel, showing the raw product,
                    // e.g. weight 250 at price 2 gives "500"; a null model or a weight of 0 or 1
                    // leaves the panels unchanged.
                    if (ScaleModel != null && ScaleModel.Weight > 1)
                    {
                        var weight = ScaleModel.Weight;
                        var price = ScaleModel.Price;

                        ScaleResultWeightTextView.Text = "Price for " + weight.ToString() + " gr";
                        ScaleResultPriceTextView.Text = (weight * price).ToString();

                        WaitingScaleLayout.Visibility = ViewStates.Gone;
                        ScaleResultLayout.Visibility = ViewStates.Visible;
                    }
                }
            }
        }

        public View WaitingScaleLayout { get; set; }
        public View ScaleFailedLayout { get; set; }
        public View ScaleResultLayout { get; set; }

        public Button ScaleButton { get; set; }
        public Button ScaleButton2 { get; set; }
        public Button RescallingButton { get; set; }

        public TextView ScaleResultWeightTextView { get; set; }
        public TextView ScaleResultPriceTextView { get; set; }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        protected void Initialize()
        {
            var layoutInflater = Context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;

            // Passing this as root attaches the inflated views under this layout, which is what
            // lets the FindViewById calls below find them.
            layoutInflater.Inflate(Resource.Layout.ScaleOrderDetailView, this);
            
            WaitingScaleLayout = FindViewById<LinearLayout>(Resource.Id.WaitingScaleLayout);
            ScaleFailedLayout = FindViewById<LinearLayout>(Resource.Id.ScaleFailedLayout);
            ScaleResultLayout = FindViewById<LinearLayout>(Resource.Id.ScaleResultLayout);

            // Starts in the waiting state; exactly one of the three panels is meant to be visible
            // at a time.
            WaitingScaleLayout.Visibility = ViewStates.Visible;
            ScaleFailedLayout.Visibility = ViewStates.Gone;
            ScaleResultLayout.Visibility = ViewStates.Gone;

            ScaleButton = FindViewById<Button>(Resource.Id.ScaleButton);
            ScaleButton2 = FindViewById<Button>(Resource.Id.ScaleButton2);
            RescallingButton = FindViewById<Button>(Resource.Id.RescallingButton);
            ScaleResultWeightTextView = FindViewById<TextView>(Resource.Id.ScaleResultWeightTextView);
            ScaleResultPriceTextView = FindViewById<TextView>(Resource.Id.ScaleResultPriceTextView);

            // One listener serves all three buttons, and OnClick does not tell them apart.
            ScaleButton.SetOnClickListener(this);
            ScaleButton2.SetOnClickListener(this);
            RescallingButton.SetOnClickListener(this);
        }

        /// <summary>
        /// Being async void, callers cannot await this or see when the reading finishes.
        /// </summary>
        public async void SetWeightAndPrice()
        {
            var weight = await AppViewModel.ScaleService.GetWeightAsync(AppViewModel.ScaleDevice);

            // Checked after the await, so if the model was cleared while the scale was being read,
            // the reading is dropped.
            if (ScaleModel == null)
            {
                return;
            }

            // A missing or non-positive reading shows the failure panel, resets the weight to 0
            // and still raises the change so listeners see the reset.
            if (!weight.HasValue || weight <= 0)
            {
                WaitingScaleLayout.Visibility = ViewStates.Gone;
                ScaleFailedLayout.Visibility = ViewStates.Visible;
                ScaleResultLayout.Visibility = ViewStates.Gone;

                ScaleModel.Weight = 0;
                OrderViewModel.RaisePropertyChange("ScaleWeightChanged");
            }
            else
            {
                // The reading is treated as kilograms, e.g. 0.1234 becomes 123.4 and rounds to 123
                // grams.
                int weightInGram = (int)Math.Round(weight.Value * 1000);

                var price = ScaleModel.Price;

                ScaleResultWeightTextView.Text = "Price for " + string.Format("{0:N0}", weightInGram) + " gr";
                CurrencyFormatConverter Converter = new CurrencyFormatConverter();
                // Price is applied per gram, e.g. 123 g at 2 gives 246 before currency formatting.
                ScaleResultPriceTextView.Text = Converter.Convert(weightInGram * price, false, false);

                // The weight is stored before the notification so handlers read the new value.
                ScaleModel.Weight = weightInGram;
                OrderViewModel.RaisePropertyChange("ScaleWeightChanged");

                WaitingScaleLayout.Visibility = ViewStates.Gone;
                ScaleFailedLayout.Visibility = ViewStates.Gone;
                ScaleResultLayout.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Any of the three buttons starts a fresh scale reading.
        /// </summary>
        public void OnClick(View v)
        {
            SetWeightAndPrice();
        }
    }
}
