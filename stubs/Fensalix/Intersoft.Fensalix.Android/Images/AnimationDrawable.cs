// Stand-in for the Fensalix framework's cross-fade drawable (the old image fading into the new one): written from its callers.
using System;
using Android.Graphics.Drawables;

namespace Intersoft.Fensalix.Android
{
    /// <summary>Two layers, Before and After; StartTransition fades to After (no drawing here, so it completes at once) and then runs the completion.</summary>
    public class AnimationDrawable : Drawable
    {
        public AnimationDrawable(Drawable before, Drawable after)
        {
            Before = before;
            After = after;
        }

        public Drawable Before { get; private set; }

        public Drawable After { get; private set; }

        public bool IsCancelled { get; private set; }

        public void StartTransition(int durationMillis, Action completed)
        {
            if (!IsCancelled && completed != null)
                completed();
        }

        public void StartTransition(int durationMillis)
        {
            StartTransition(durationMillis, null);
        }

        public void Cancel()
        {
            IsCancelled = true;
        }

        public override void JumpToCurrentState()
        {
        }
    }
}
