// Stand-in for the support library's android.support.v7.widget.RecyclerView (Xamarin.Android.Support.v7.RecyclerView): plain; its rows are the adapter's view holders, made and bound for every position when the adapter is set, and after a notified change when the rows are next looked at, as Android binds them in its next layout pass, after the code that told the change has run (nothing is drawn or scrolled).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
	public partial class RecyclerView : ViewGroup {
		Adapter adapter;
		LayoutManager layoutManager;
		ItemAnimator itemAnimator = new DefaultItemAnimator ();
		readonly List<ViewHolder> holders = new List<ViewHolder> ();

		public const int Horizontal = 0;
		public const int Vertical = 1;

		public RecyclerView (Context context) : base (context) { }

		public RecyclerView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public RecyclerView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Adapter GetAdapter () { return adapter; }

		public virtual void SetAdapter (Adapter adapter)
		{
			if (this.adapter != null)
				this.adapter.Owner = null;
			this.adapter = adapter;
			if (adapter != null)
				adapter.Owner = this;
			Populate ();
		}

		/// <summary>The row's view holder, for its item view or a view inside it; null for a view that is no row's.</summary>
		public virtual ViewHolder FindContainingViewHolder (View view)
		{
			for (; view != null; view = view.Parent as View)
				foreach (var holder in holders)
					if (holder.ItemView == view)
						return holder;
			return null;
		}

		public virtual LayoutManager GetLayoutManager () { return layoutManager; }

		public virtual void SetLayoutManager (LayoutManager layout) { layoutManager = layout; }

		public virtual ItemAnimator GetItemAnimator () { return itemAnimator; }

		public virtual void SetItemAnimator (ItemAnimator animator) { itemAnimator = animator; }

		public virtual bool HasFixedSize { get; set; }

		public virtual void SetHasFixedSize (bool hasFixedSize) { HasFixedSize = hasFixedSize; }

		public virtual void ScrollToPosition (int position) { }

		public virtual void SmoothScrollToPosition (int position) { }

		public virtual void AddItemDecoration (ItemDecoration decor) { }

		public virtual void AddOnScrollListener (OnScrollListener listener) { }

		public virtual void RemoveOnScrollListener (OnScrollListener listener) { }

		/// <summary>The rows: a view holder made and bound for each position of the adapter (the old ones are detached).</summary>
		internal void Populate ()
		{
			// A change told while the rows are being made (a bind that selects, say) makes them again afterwards.
			if (populating) {
				repopulate = true;
				return;
			}
			populating = true;
			try {
				// At most a few rounds: a bind that tells a change every time would go on for ever.
				var rounds = 0;
				do {
					repopulate = false;
					PopulateOnce ();
				} while (repopulate && ++rounds < 3);
			} finally {
				populating = false;
			}
		}

		bool populating;
		bool repopulate;
		bool stale;

		/// <summary>A change the adapter was told: the rows are made again when they are next looked at (the next layout pass).</summary>
		internal void RequestPopulate ()
		{
			if (populating)
				repopulate = true;
			else
				stale = true;
		}

		void LayOutRows ()
		{
			if (stale && !populating) {
				stale = false;
				Populate ();
			}
		}

		public override int ChildCount { get { LayOutRows (); return base.ChildCount; } }

		public override View GetChildAt (int index) { LayOutRows (); return base.GetChildAt (index); }

		void PopulateOnce ()
		{
			foreach (var old in holders.ToArray ()) {
				if (adapter != null)
					adapter.OnViewDetachedFromWindow (old);
				RemoveView (old.ItemView);
			}
			holders.Clear ();
			if (adapter == null)
				return;
			var count = adapter.ItemCount;
			for (int position = 0; position < count; position++) {
				var holder = adapter.OnCreateViewHolder (this, adapter.GetItemViewType (position));
				if (holder == null)
					continue;
				holder.SetPosition (position);
				adapter.OnBindViewHolder (holder, position);
				holders.Add (holder);
				AddView (holder.ItemView);
				adapter.OnViewAttachedToWindow (holder);
			}
		}

		[Register ("android/support/v7/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract partial class Adapter : Java.Lang.Object {
			protected Adapter () { }

			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			internal RecyclerView Owner { get; set; }

			public abstract int ItemCount { get; }

			public virtual bool HasStableIds { get; set; }

			public abstract void OnBindViewHolder (ViewHolder holder, int position);

			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);

			public virtual int GetItemViewType (int position) { return 0; }

			public virtual long GetItemId (int position) { return -1; }

			public virtual void OnViewAttachedToWindow (Java.Lang.Object holder) { }

			public virtual void OnViewDetachedFromWindow (Java.Lang.Object holder) { }

			public virtual void OnViewRecycled (Java.Lang.Object holder) { }

			public void NotifyDataSetChanged () { Refresh (); }

			public void NotifyItemChanged (int position) { Refresh (); }

			public void NotifyItemInserted (int position) { Refresh (); }

			public void NotifyItemRemoved (int position) { Refresh (); }

			public void NotifyItemRangeChanged (int positionStart, int itemCount) { Refresh (); }

			public void NotifyItemRangeInserted (int positionStart, int itemCount) { Refresh (); }

			public void NotifyItemRangeRemoved (int positionStart, int itemCount) { Refresh (); }

			public void NotifyItemMoved (int fromPosition, int toPosition) { Refresh (); }

			void Refresh ()
			{
				if (Owner != null)
					Owner.RequestPopulate ();
			}
		}

		[Register ("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract partial class ViewHolder : Java.Lang.Object {
			protected ViewHolder (View itemView) { ItemView = itemView; }

			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public View ItemView { get; set; }

			public int Position { get; private set; } = -1;

			public int LayoutPosition { get { return Position; } }

			public int AdapterPosition { get { return Position; } }

			public int OldPosition { get; private set; } = -1;

			public int ItemViewType { get; internal set; }

			public bool IsRecyclable { get; set; } = true;

			internal void SetPosition (int position) { OldPosition = Position; Position = position; }
		}

		[Register ("android/support/v7/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract partial class LayoutManager : Java.Lang.Object {
			protected LayoutManager () { }

			protected LayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/support/v7/widget/RecyclerView$ItemAnimator", DoNotGenerateAcw = true)]
		public abstract partial class ItemAnimator : Java.Lang.Object {
			protected ItemAnimator () { }

			public virtual long AddDuration { get; set; } = 120;
			public virtual long RemoveDuration { get; set; } = 120;
			public virtual long ChangeDuration { get; set; } = 250;
			public virtual long MoveDuration { get; set; } = 250;
		}

		[Register ("android/support/v7/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
		public abstract partial class ItemDecoration : Java.Lang.Object {
			protected ItemDecoration () { }
		}

		[Register ("android/support/v7/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
		public abstract partial class OnScrollListener : Java.Lang.Object {
			protected OnScrollListener () { }

			public virtual void OnScrolled (RecyclerView recyclerView, int dx, int dy) { }

			public virtual void OnScrollStateChanged (RecyclerView recyclerView, int newState) { }
		}
	}
}
