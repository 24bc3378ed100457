// Stand-in for the Fensalix framework's v7 grid view fragment (a recycler view fragment laid out as a grid): written from its callers (036/037 grid fragments).
using System;
using Android.Runtime;
using Android.Support.V7.Widget;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>A recycler view fragment whose list is a grid of ColumnSize columns (rows when Orientation is horizontal).</summary>
    public class GridViewFragment<TViewModel> : RecyclerViewFragment<TViewModel>, IGridViewFragment
        where TViewModel : class, IListViewModel
    {
        public GridViewFragment()
        {
        }

        public GridViewFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The number of columns (rows, in a horizontal grid).</summary>
        public int ColumnSize { get; set; } = 2;

        /// <summary>The number of rows of a horizontal grid (0: ColumnSize gives them).</summary>
        public int RowSize { get; set; }

        /// <summary>The space between cells, in dp.</summary>
        public int ItemOffset { get; set; }

        /// <summary>The grid's orientation (Android.Widget.Orientation as an int: vertical by default).</summary>
        public int Orientation { get; set; } = LinearLayoutManager.Vertical;

        protected override void InitializeRecylerView(Controls.RecyclerView recyclerView)
        {
            recyclerView.SetLayoutManager(new GridLayoutManager(Activity, Math.Max(1, Orientation == LinearLayoutManager.Horizontal && RowSize > 0 ? RowSize : ColumnSize), Orientation, false));
            base.InitializeRecylerView(recyclerView);
        }
    }
}
