/*
 * Shows onboarding as a manually paged slider in a dialog and turns a tap on a fixed area of the
 * last slide into opening a web link. Initialize fixes the paging mode. InitializeView hooks the
 * slider's Touch event and OnViewDisposed unhooks it, so the handler lives only as long as the
 * view. The view model's "Close" change finishes the hosting activity, and "StopSlide" turns
 * auto-sliding off.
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
using cyleTec.ViewModels;
using cyleTec.Serializers;
using cyleTec.Models;
using cyleTec.Infrastructure;
using Intersoft.Fensalix.Jalrania;
using cyleTec;
using cyleTec.ViewModels.Settings;
using cymeTia.Android.Receivers;
using cymeTia.Android.Extensions;
using cyleTec.ViewModels.Reports;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(OnboardingBindingProvider))]
    public class OnboardingFragment : ViewSliderFragment<OnboardingViewModel>
    {
		public OnboardingFragment ()
		{
			InitializePresenter ();
		}

		public OnboardingFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer): base(javaReference, transfer) {
			InitializePresenter ();
        }

        protected override int ContentLayoutId { get { return Resource.Layout.frag_onboarding_dialog; } }

        public Button DoneButton { get; set; }

        protected override void Initialize()
        {
			base.Initialize ();

			// Slides neither wrap from last to first nor advance on their own, and the indicator
			// highlights the current slide.
			IsCircular = false;
			AutoSlide = false;
            IndicatorMode = SliderIndicatorMode.Highlight;
        }

		protected override void InitializeView ()
		{
			base.InitializeView ();
            
            if (ViewSlider != null)
                ViewSlider.Touch += OnViewSliderTouch;
		}

        /// <summary>
        /// Unsubscribing before the base tears the view down keeps the slider from holding a
        /// reference to this handler.
        /// </summary>
        protected override void OnViewDisposed()
        {		
            if (ViewSlider != null)
                ViewSlider.Touch -= OnViewSliderTouch;

            base.OnViewDisposed();
		}

		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
		}

		void OnViewSliderTouch (object sender, View.TouchEventArgs e)
		{
            try {
                // Acts only when IsFnB is true, the last slide is shown and the finger lifts.
                // Other touches fall through untouched.
                if (ViewModel != null && ViewModel.IsFnB() &&  ViewModel.SelectedItem == ViewModel.LastItem && e.Event.Action == MotionEventActions.Up) {

                    DisplayMetrics metrics = new DisplayMetrics();
                    this.Activity.WindowManager.DefaultDisplay.GetMetrics(metrics);
                    int height = metrics.HeightPixels;
                    int width = metrics.WidthPixels;

                    float eventX = e.Event.GetX();
                    float rawEventX = e.Event.RawX;
                    float eventY = e.Event.GetY();
                    float rawEventY = e.Event.RawY;

                    // Hit rectangle expressed as fractions of the slider's width and height, with
                    // a second rectangle for phones. Tablet example: the slider sits at screen (0,
                    // 200) and is 1000 by 1600, and the touch lifts at raw (560, 1370). That gives
                    // x = 0.56 and y = 0.73125, both inside, so the link opens.
                    float minX = 0.48124558f;
                    float maxX = 0.64401984f;
                    float minY = 0.7263158f;
                    float maxY = 0.7894737f;

                    if(ViewModel.IsPhone())
                    {
                        minX = 0.44964027f;
                        maxX = 0.7823741f;
                        minY = 0.8833922f;
                        maxY = 0.94228506f;
                    }
                    
                    int[] taskbarLocation = new int[2];
                    ViewSlider.GetLocationOnScreen(taskbarLocation);
                    int locationX = taskbarLocation[0]; //this is the location on screen
                    int locationY = taskbarLocation[1]; //this is the location on screen

                    // Raw coordinates are screen based, so the slider's screen position is
                    // subtracted before dividing by its size.
                    float x = (rawEventX - locationX) / ViewSlider.Width;
                    float y = (rawEventY - locationY) / ViewSlider.Height;

                    if(ViewModel.IsPhone())
                    {
                        // On phones, y is measured against a vertically centred band whose height
                        // is the width times a fixed factor. With width 1000 and height 1727, the
                        // band is about 1527 tall and each border about 100, so y becomes the
                        // position within that band rather than within the whole slider.
                        float oneSecondHeight = 1.5269784f * ViewSlider.Width;
                        float border = (ViewSlider.Height - oneSecondHeight) / 2;
                        y = (rawEventY - border - locationY) / oneSecondHeight;
                    }

                    if (x >= minX && x <= maxX && y >= minY && y <= maxY) {
                        global::Android.Net.Uri uri = global::Android.Net.Uri.Parse("https://feedback.example/onboarding");
                        Intent intent = new Intent(Intent.ActionView, uri);
                        this.Activity.StartActivity(intent);
                    }
                }
            } catch {

            }

            // Any exception above is swallowed. The event is always left unhandled, so the slider
            // still receives the touch for paging.
            e.Handled = false;
        }

		private void InitializePresenter()
		{
			this.ConfigurePresenter(o => {
				o.DismissOnTap = true;
                // Landscape and the other orientations get different fixed sizes, and an outside
                // tap dismisses the dialog.
                o.PreferredContentSizeLandscape = new global::System.Drawing.Size(744, 500);
                o.PreferredContentSize = new global::System.Drawing.Size(350, 650);
            });
		}

		protected override void OnViewModelPropertyChanged (PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged (e);

			if (e.PropertyName == "Close") {
				Activity.Finish ();
			}

			if (e.PropertyName == "StopSlide") {
				AutoSlide = false;
			}
		}
    }
}
