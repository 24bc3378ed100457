// Stand-in for the Android host's android.widget.ListView (Mono.Android): plain, keeps its adapter and checked items; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public partial class ListView : ViewGroup {
		readonly HashSet<int> checkedItems = new HashSet<int> ();

		public ListView (Context context) : base (context) { }

		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public ListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual IListAdapter Adapter { get; set; }

		public virtual ChoiceMode ChoiceMode { get; set; }

		public virtual void SetItemChecked (int position, bool value)
		{
			if (ChoiceMode == ChoiceMode.Single)
				checkedItems.Clear ();
			if (value) checkedItems.Add (position); else checkedItems.Remove (position);
		}

		public virtual bool IsItemChecked (int position) { return checkedItems.Contains (position); }

		public virtual int CheckedItemPosition { get { foreach (var p in checkedItems) return p; return -1; } }
	}

	public enum ChoiceMode { None = 0, Single = 1, Multiple = 2, MultipleModal = 3 }
}
