// Stand-in for the Android host's android.widget.ArrayAdapter (Mono.Android): plain, keeps its items and row layout id; no rows are inflated.
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public partial class ArrayAdapter : Java.Lang.Object, ISpinnerAdapter {
		readonly List<object> items = new List<object> ();

		public ArrayAdapter (Context context, int textViewResourceId, IList objects)
		{
			Context = context;
			ResourceId = textViewResourceId;
			if (objects != null)
				foreach (var o in objects)
					items.Add (o);
		}

		public Context Context { get; private set; }

		public int ResourceId { get; private set; }

		public virtual int Count { get { return items.Count; } }

		public virtual Java.Lang.Object GetItem (int position)
		{
			if (position < 0 || position >= items.Count)
				return null;
			var item = items [position];
			return item as Java.Lang.Object ?? (item is string s ? new Java.Lang.String (s) : null);
		}
	}
}
