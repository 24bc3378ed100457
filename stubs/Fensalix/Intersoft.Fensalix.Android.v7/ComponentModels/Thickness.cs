// Stand-in for the Fensalix framework's v7 thickness (padding of a fragment's appearance): written from its callers.
namespace Intersoft.Fensalix.Android.v7.ComponentModels
{
    public struct Thickness
    {
        public Thickness(int uniform)
            : this(uniform, uniform, uniform, uniform)
        {
        }

        /// <summary>The same padding on every side, given as a float (036's ChangeUserFragment: 0f).</summary>
        public Thickness(float uniform)
            : this((int)uniform)
        {
        }

        public Thickness(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }
}
