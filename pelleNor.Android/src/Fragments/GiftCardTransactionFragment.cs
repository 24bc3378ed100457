/*
 * Shows a gift card's transaction history as a vertical timeline built in code rather than from a
 * layout. The fragment waits for the view model to raise a "Render" property change; Render then
 * clears the layout's scroll view and rebuilds it. Each timeline entry becomes a row with a
 * fixed-width column for an icon and a connecting line, and a column for the entry title and its
 * child titles. A "Close" change finishes the hosting activity.
 */
#region Using Directives

using Android.Views;
using Android.Widget;

using cyleTec;
using cyleTec.ViewModels;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;

using System.ComponentModel;
using System.Linq;

#endregion

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// Defines the content fragment for the gift card transaction timeline.
    /// </summary>
    [ImportBinding(typeof(GiftCardTimelineBindingProvider))]
    public class GiftCardTransactionFragment : Intersoft.Fensalix.Android.v7.Fragment<GiftCardTransactionTimelineViewModel> 
    {
        /// <summary>
        /// Initializes a new instance of the GiftCardTransactionFragment class.
        /// </summary>
        public GiftCardTransactionFragment() 
        {
            // Both constructors apply the presenter options, so they hold whether the fragment is
            // created in code or through the JNI handle constructor used by the Android runtime.
            this.InitializePresenter();
        }

        /// <summary>
        /// Initializes a new instance of the GiftCardTransactionFragment class.
        /// </summary>
        public GiftCardTransactionFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) 
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Identifier of content layout resource to be inflated for this fragment.
        /// </summary>
        protected override int ContentLayoutId 
        {
            get 
            {
                return 2131493284;
            }
        }

        /// <summary>
        /// Set from the inflated view on every Render call, so it holds no value before the first
        /// render.
        /// </summary>
        private ScrollView ScrollView
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes the fragment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Initializes the content presenter.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                // Unlike most of the other fragments here, this one turns DismissOnTap off and
                // requests a 500 by 400 landscape size on every device kind, not only on tablets.
                o.DismissOnTap = false;
                o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 400);
            });
        }

        /// <summary>
        /// Called when a property of the invariant storage has been changed.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            // The base handler runs first, then the two property names this fragment reacts to are
            // checked.
            base.OnViewModelPropertyChanged(e);

            // "Render" rebuilds every timeline view from the view model, and "Close" finishes the
            // activity that hosts this fragment.
            if (e.PropertyName == "Render")
                this.Render();
            else if (e.PropertyName == "Close")
                this.Activity.Finish();
        }

        private void Render()
        {

            // Nothing is drawn while the view model or its Items collection is null, even though
            // the loop below reads Timelines.
            if (this.ViewModel != null && this.ViewModel.Items != null)
            {
                //Create timeline
                int paddingSmall = this.Context.ConvertDpToPixel(8);
                // Sizes are given in dp and converted to pixels for the current screen density;
                // for example, 16 dp becomes 32 px at a density of 2.0.
                int paddingMedium = this.Context.ConvertDpToPixel(16);
                int dividerHeight = this.Context.ConvertDpToPixel(1);
                int iconSize = this.Context.ConvertDpToPixel(24);
                int timelineWidth = this.Context.ConvertDpToPixel(50);
                int timelineHeight = this.Context.ConvertDpToPixel(50);

                LinearLayout.LayoutParams scrollLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                scrollLayoutParams.SetMargins(paddingMedium, 0, paddingMedium, paddingMedium);

                // These LayoutParams objects are shared by every view created in the loop, so
                // changing one of them changes it for all rows.
                LinearLayout.LayoutParams container_itemLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                
                // The timeline column has a fixed 50 dp width. The content column has width 0 and
                // weight 1, so it takes all the width left over in the row.
                LinearLayout.LayoutParams container_itemTimelineLayoutParams = new LinearLayout.LayoutParams(timelineWidth, LinearLayout.LayoutParams.MatchParent);
                LinearLayout.LayoutParams container_itemTimelineContentLayoutParams = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent);
                container_itemTimelineContentLayoutParams.Weight = 1;
                LinearLayout.LayoutParams titleLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, timelineHeight);
                // Although the value is named dividerHeight, it sets the width here: the divider
                // is a 1 dp wide vertical line that stretches to the height of the timeline
                // column.
                LinearLayout.LayoutParams dividerLayoutParams = new LinearLayout.LayoutParams(dividerHeight, LinearLayout.LayoutParams.MatchParent);
                LinearLayout.LayoutParams iconLayoutParams = new LinearLayout.LayoutParams(iconSize, iconSize);

                //container
                this.ScrollView = this.View.FindViewById<ScrollView>(Resource.Id.ScrollViewContainer);

                // A ScrollView may hold only one direct child, so the previous render is removed
                // before the new container is added. Repeated Render notifications therefore
                // replace the timeline instead of stacking it.
                ScrollView.RemoveAllViews();

                var _ = this.ScrollView;

                LinearLayout container = new LinearLayout(this.Context);
                container.LayoutParameters = scrollLayoutParams;
                container.Orientation = Orientation.Vertical;

                //generate container of view


                int index = 0;
                foreach (var item in this.ViewModel.Timelines)
                {
                    // After this increment, index is 1-based. With three entries, dividers go
                    // under entries 1 and 2, and entry 3 ends the line.
                    index++;
                    LinearLayout container_item = new LinearLayout(this.Context);
                    container_item.LayoutParameters = container_itemLayoutParams;
                    container_item.Orientation = Orientation.Horizontal;

                    LinearLayout container_itemTimeline = new LinearLayout(this.Context);
                    container_itemTimeline.LayoutParameters = container_itemTimelineLayoutParams;
                    container_itemTimeline.Orientation = Orientation.Vertical;
                    container_itemTimeline.SetGravity(GravityFlags.CenterHorizontal);

                    LinearLayout container_itemTimelineContent = new LinearLayout(this.Context);
                    container_itemTimelineContent.LayoutParameters = container_itemTimelineContentLayoutParams;
                    container_itemTimelineContent.Orientation = Orientation.Vertical;

                    ImageView icon = new ImageView(this.Context);
                    icon.LayoutParameters = iconLayoutParams;
                    icon.SetImageResource(Resource.Drawable.sim_wait);

                    container_item.AddView(container_itemTimeline);
                    container_item.AddView(container_itemTimelineContent);

                    container.AddView(container_item);

                    container_itemTimeline.AddView(icon);

                    if (index < this.ViewModel.Timelines.Count())
                    {
                        LinearLayout divider = new LinearLayout(this.Context);
                        divider.LayoutParameters = dividerLayoutParams;
                        divider.SetBackgroundColor(global::Android.Graphics.Color.LightGray);
                        container_itemTimeline.AddView(divider);
                    }

                    TextView title = new TextView(this.Context);
                    // Title rows and child rows share titleLayoutParams, so each text line is a
                    // fixed 50 dp high whatever the length of its text.
                    title.LayoutParameters = titleLayoutParams;
                    title.SetText(item.Title, TextView.BufferType.Normal);
                    title.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 16);
                    title.SetTextColor(global::Android.Graphics.Color.Black);
                    container_itemTimelineContent.AddView(title);

                    // Entries whose Childs list is null or empty show only their title.
                    if (item.Childs != null && item.Childs.Count > 0)
                    {
                        foreach (var child in item.Childs)
                        {
                            TextView childTitle = new TextView(this.Context);
                            childTitle.LayoutParameters = titleLayoutParams;
                            childTitle.SetText(child.Title, TextView.BufferType.Normal);
                            childTitle.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 16);
                            childTitle.SetTextColor(global::Android.Graphics.Color.Black);
                            container_itemTimelineContent.AddView(childTitle);
                        }
                    }

                }

                // The finished container becomes the scroll view's single child.
                this.ScrollView.AddView(container);
            }
        }
    }
}
