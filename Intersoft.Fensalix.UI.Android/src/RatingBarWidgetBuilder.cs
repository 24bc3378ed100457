/*
 * Lets forms show a RatingBar. The touch listener sets the rating from where the finger lifts. The
 * builder, registered under the RatingBar editor identifier, creates a RatingBarWidget for a
 * support Fragment host and treats any other host as a Context.
 */
#region Using Directives

using Android.Widget;
using Android.Views;
using Android.Content;
using Android.App;

using Java.Lang;

using Intersoft.Fensalix.Android.Utilities;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Android.ViewBuilders;
using Intersoft.Fensalix.Forms;

// using Void = System.Void; (CS0673, System.Void cannot be named in C#; the alias is unused)
#endregion

namespace Intersoft.Fensalix.UI.Android
{
    public class RatingBarTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        public bool OnTouch(View v, MotionEvent e)
        {
            var ratingBar = v as RatingBar;

            if (e.Action == MotionEventActions.Up)
            {
                float touchPositionX = e.GetX();
                float width = ratingBar.Width;
                // Maps the lift position to a whole rating, assuming five stars. On a 500-pixel
                // bar, x = 250 gives 250 / 500 * 5 = 2.5, which truncates to 2, plus 1 gives 3.
                int rating = (int)(touchPositionX / width * 5.0f) + 1;
                ratingBar.Rating = rating;

                v.Pressed = false;
            }

            if (e.Action == MotionEventActions.Down)
                v.Pressed = true;

            if (e.Action == MotionEventActions.Cancel)
                v.Pressed = false;

            // Returning true consumes every event, so the RatingBar's own touch handling never
            // runs.
            return true;
        }
    }

    public class RatingBarWidgetBuilder : ComponentViewBuilder
    {
        public override string EditorIdentifier
        {
            get { return "RatingBar"; }
        }

        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            if (viewHost is global::Android.Support.V4.App.Fragment)
            {
                var fragment = viewHost as global::Android.Support.V4.App.Fragment;

                return new RatingBarWidget(fragment, property);
            }
            else
            {
                var context = viewHost as Context;

                return new RatingBarWidget(context, property);
            }
        }
    }
}
