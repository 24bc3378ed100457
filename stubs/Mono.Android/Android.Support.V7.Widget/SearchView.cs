// Stand-in for the support library's android.support.v7.widget.SearchView (Xamarin.Android.Support.v7.AppCompat): plain, keeps its query and listeners; SetQuery raises QueryTextChange (and QueryTextSubmit when submitting), as typing would.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/SearchView", DoNotGenerateAcw = true)]
	public partial class SearchView : Android.Widget.LinearLayout {
		public SearchView (Context context) : base (context) { }

		public SearchView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		protected SearchView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Query { get; private set; } = string.Empty;

		public virtual bool Iconified { get; set; } = true;

		public View.IOnClickListener SearchClickListener { get; private set; }

		public IOnCloseListener CloseListener { get; private set; }

		public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;

		public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;

		public virtual void SetQuery (string query, bool submit)
		{
			Query = query ?? string.Empty;
			var change = QueryTextChange;
			if (change != null)
				change (this, new QueryTextChangeEventArgs (false, Query));
			var handler = QueryTextSubmit;
			if (submit && handler != null)
				handler (this, new QueryTextSubmitEventArgs (false, Query));
		}

		public virtual void SetOnSearchClickListener (View.IOnClickListener listener) { SearchClickListener = listener; }

		public virtual void SetOnCloseListener (IOnCloseListener listener) { CloseListener = listener; }

		[Register ("android/support/v7/widget/SearchView$OnCloseListener", "", "Android.Support.V7.Widget.SearchView/IOnCloseListenerInvoker")]
		public partial interface IOnCloseListener : IJavaObject {
			bool OnClose ();
		}

		public partial class QueryTextChangeEventArgs : EventArgs {
			public QueryTextChangeEventArgs (bool handled, string newText) { Handled = handled; NewText = newText; }
			public bool Handled { get; set; }
			public string NewText { get; private set; }
		}

		public partial class QueryTextSubmitEventArgs : EventArgs {
			public QueryTextSubmitEventArgs (bool handled, string query) { Handled = handled; Query = query; }
			public bool Handled { get; set; }
			public string Query { get; private set; }
		}
	}
}
