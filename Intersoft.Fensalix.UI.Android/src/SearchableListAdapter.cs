/*
 * Lists the items of an auto-complete view and debounces typing into its SearchText property. The
 * adapter lazily creates one SearchableListFilter. Each PerformFiltering call stores the typed
 * constraint and restarts a timer, and when the timer finishes, OnTimerFinish writes that text to
 * SearchText, leaving the item list to come from ItemsSource. A flag set by the binding context
 * makes one filtering pass skip the timer.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Util;
using Intersoft.Fensalix.Android;
using System.Threading;
using Intersoft.Fensalix.UI.Core;

namespace Intersoft.Fensalix.UI.Android
{
	public class SearchableListAdapter : ObservableListAdapter, IFilterable
	{
		public global::Android.Widget.AutoCompleteTextView View { get; set; }

		public Filter Filter
		{
			get
			{
				// The filter is created on first use, so its timer picks up a BusyLatency assigned
				// after construction.
				if (filter == null)
					filter = new SearchableListFilter(this);

				return filter;
			}
		}

		public int BusyLatency { get; set; }

		private Filter filter;

		public SearchableListAdapter(Context context, AdapterOptions adapterOptions) : base(context, adapterOptions) { }

		public SearchableListAdapter(global::Android.Support.V4.App.Fragment fragment, AdapterOptions adapterOptions) : base(fragment, adapterOptions) { }

		internal class SearchableListFilter : Filter
		{
			private SearchableListAdapter ListAdapter { get; set; }

			private global::Android.Widget.AutoCompleteTextView Owner { get { return this.ListAdapter != null ? this.ListAdapter.View : null; } }

			public SearchDelayTimer Timer { get; set; }

			internal ICharSequence PendingConstraint { get; set; }

			public SearchableListFilter(SearchableListAdapter adapter)
			{
				this.ListAdapter = adapter;
				// Delay and interval both equal BusyLatency; with 600, the timer finishes 600 ms
				// after its last start.
				this.Timer = new SearchDelayTimer(this, this.ListAdapter.BusyLatency, this.ListAdapter.BusyLatency);
			}

			public override Java.Lang.ICharSequence ConvertResultToStringFormatted(Java.Lang.Object resultValue)
			{
				var item = ((ObjectWrapper)resultValue).Object;
				ItemBindingDescription ibd = null;
				var adapter = this.ListAdapter;

				if (adapter != null)
					ibd = adapter.BindingDescription;

				if (ibd != null)
				{
					// When a display path is set, the box shows the item's display member text;
					// otherwise the base conversion applies.
					if (!string.IsNullOrEmpty(ibd.DisplayMemberPath))
						return new Java.Lang.String(item.GetPropertyPathValue<string>(ibd.DisplayMemberPath));
				}

				return base.ConvertResultToStringFormatted(resultValue);
			}

			public void OnTimerFinish()
			{
				var view = this.Owner;

				var c = this.PendingConstraint;
				var text = c != null ? c.ToString() : string.Empty;
				if (view != null)
					view.SetPropertyValue(AutoCompleteProperties.SearchTextProperty, text);

				this.PendingConstraint = null;
			}

			protected override FilterResults PerformFiltering(ICharSequence constraint)
			{
				var view = this.Owner;

				if (view != null && constraint != null)
				{
					if (AutoCompleteStateHelper.GetAreHandlersSuspended(view))
					{
						AutoCompleteStateHelper.SetAreHandlersSuspended(view, false);
					}
					else
					{
						// Cancel then Start restarts the countdown on every keystroke, so search
						// text is published only after typing pauses for BusyLatency.
						this.PendingConstraint = constraint;
						this.Timer.Cancel();
						this.Timer.Start();
					}
				}
				else
				{
					this.PendingConstraint = constraint;
				}

				// A threshold of 2 is used only when there is no view. With threshold 2, "a"
				// returns null and "ab" returns a result with Count 1.
				var threshold = 2;

				if (view != null)
					threshold = view.Threshold;

				int size = 0;

				if (constraint != null)
					size = constraint.Length();

				if (size >= threshold)
					return new FilterResults { Count = 1 };

				return null;
			}

			protected override void PublishResults(ICharSequence constraint, FilterResults results)
			{

			}

			protected override void Dispose(bool disposing)
			{
				base.Dispose(disposing);
			}
		}
	}
}
