/*
 * Draws a gift card's transaction timeline by hand whenever the view model raises a "Render"
 * property change, and finishes the hosting activity on "Close". Render rebuilds the whole view
 * tree every time: it empties the layout's scroll view, then adds a single vertical list. Each
 * timeline entry becomes a horizontal row, with a tick icon and connecting line on the left and
 * the entry title plus its child titles stacked on the right. The popup stays open on outside taps
 * and asks for a 500 by 400 landscape size.
 */
using System;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System.ComponentModel;
using cyleTec;
using cyleTec.ViewModels;
using cyleTec.DomainModels.Commerce;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(GiftCardTimelineBindingProvider))]
    public class GiftCardTransactionFragment : Fragment<GiftCardTransactionTimelineViewModel>
    {
        public GiftCardTransactionFragment()
        {
            InitializePresenter();
        }

        public GiftCardTransactionFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId => Resource.Layout.GiftCardTransactionFragment;

        /// <summary>
        /// Reassigned from the inflated layout on every Render call.
        /// </summary>
        private ScrollView ScrollView { get; set; }

        protected override void Initialize()
        {
            base.Initialize();
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = false;
                o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 400);
            });
        }

        /// <summary>
        /// The base handler runs first. The names are compared as exact strings, so any other or
        /// differently cased property name triggers neither action.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "Render") Render();
            else if (e.PropertyName == "Close") Activity.Finish();
        }

        /// <summary>
        /// Nothing is drawn until both the view model and its Items are set, but the rows
        /// themselves come from Timelines. Sizes are converted from dp to pixels once, up front, so
        /// every row shares the same layout parameter objects.
        /// </summary>
        private void Render()
        {
            if (ViewModel != null && ViewModel.Items != null)
            {
                var spacingSmall = Context.ConvertDpToPixel(8);
                var spacing = Context.ConvertDpToPixel(16);
                var dividerSize = Context.ConvertDpToPixel(1);
                var imageSize = Context.ConvertDpToPixel(24);
                var progressLineWidth = Context.ConvertDpToPixel(50);
                var lineTextHeight = Context.ConvertDpToPixel(50);

                // The outer list fills the scroll view with 16 dp margins on the left, right and
                // bottom, and none on top.
                var mainContainerLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                mainContainerLayoutParams.SetMargins(spacing, 0, spacing, spacing);

                var timelineRowLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                // The left column is a fixed 50 dp wide and stretches to the row's height, so the
                // divider inside it reaches down to the next row. The text group uses width 0 with
                // weight 1 to take all remaining width.
                var imageLayoutParams = new LinearLayout.LayoutParams(progressLineWidth, LinearLayout.LayoutParams.MatchParent);
                var timelineGroupLayoutParams = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent);
                timelineGroupLayoutParams.Weight = 1;
                // Every title line, parent or child, is a fixed 50 dp tall, so an entry with two
                // children makes a row 150 dp high.
                var textLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, lineTextHeight);
                var dividerLayout = new LinearLayout.LayoutParams(dividerSize, LinearLayout.LayoutParams.MatchParent);
                var imageLayoutSizeParam = new LinearLayout.LayoutParams(imageSize, imageSize);

                ScrollView = View.FindViewById<ScrollView>(Resource.Id.scrollView);

                // Clearing first stops repeated Render events from stacking duplicate timelines. A
                // ScrollView holds a single direct child, which is why all rows are wrapped in one
                // vertical LinearLayout.
                ScrollView.RemoveAllViews();

                var mainContainer = ScrollView;
                var timelineListContainer = new LinearLayout(Context)
                {
                    LayoutParameters = mainContainerLayoutParams,
                    Orientation = Orientation.Vertical
                };

                // One-based counter used to recognise the last entry.
                var itemCount = 0;
                foreach (var timelineItem in ViewModel.Timelines)
                {
                    itemCount++;
                    var timelineRowContainer = new LinearLayout(Context)
                    {
                        LayoutParameters = timelineRowLayoutParams,
                        Orientation = Orientation.Horizontal
                    };

                    var imageContainer = new LinearLayout(Context)
                    {
                        LayoutParameters = imageLayoutParams,
                        Orientation = Orientation.Vertical,
                        
                    };
                    imageContainer.SetGravity(GravityFlags.CenterHorizontal);

                    var timelineGroup = new LinearLayout(Context)
                    {
                        LayoutParameters = timelineGroupLayoutParams,
                        Orientation = Orientation.Vertical
                    };

                    var img = new ImageView(Context)
                    {
                        LayoutParameters = imageLayoutSizeParam
                    };
                    img.SetImageResource(
                        Resource.Drawable.timeline_tick
                    );

                    imageContainer.AddView(img);
                    // The 1 dp gray connector goes under every tick except the last one. With
                    // three entries, items 1 and 2 get a line and item 3 does not, so the timeline
                    // ends at its final tick.
                    if (itemCount < ViewModel.Timelines.Count())
                    {
                        var divider = new LinearLayout(Context)
                        {
                            LayoutParameters = dividerLayout
                        };
                        divider.SetBackgroundColor(Color.LightGray);
                        imageContainer.AddView(divider);
                    }

                    var timelineGroupTitle = new TextView(Context)
                    {
                        LayoutParameters = textLayoutParams
                    };
                    timelineGroupTitle.SetText(
                        timelineItem.Title,
                        TextView.BufferType.Normal
                    );
                    timelineGroupTitle.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 16);
                    timelineGroupTitle.SetTextColor(Color.Black);

                    timelineGroup.AddView(timelineGroupTitle);

                    // A null or empty child list leaves the row with just its title.
                    if (timelineItem.Childs != null && timelineItem.Childs.Count > 0)
                    {
                        foreach (var timelineChild in timelineItem.Childs)
                        {
                            var timelineChildTitle = new TextView(Context)
                            {
                                LayoutParameters = textLayoutParams
                            };
                            timelineChildTitle.SetText(
                                timelineChild.Title,
                                TextView.BufferType.Normal
                            );
                            timelineChildTitle.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 16);
                            timelineChildTitle.SetTextColor(Color.Black);

                            timelineGroup.AddView(timelineChildTitle);
                        }
                    }
                    // The icon column is added before the text group so that it sits on the left
                    // of the row.
                    timelineRowContainer.AddView(imageContainer);
                    timelineRowContainer.AddView(timelineGroup);
                    timelineListContainer.AddView(timelineRowContainer);
                }

                // The list is attached to the scroll view only after all rows are built.
                ScrollView.AddView(timelineListContainer);


            }
        }
    }
}
