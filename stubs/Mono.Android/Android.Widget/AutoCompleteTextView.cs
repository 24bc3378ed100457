// Stand-in for the Android host's android.widget.AutoCompleteTextView (Mono.Android): plain, keeps its adapter and threshold; setting the text runs its adapter's filter at once, as typing would.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/AutoCompleteTextView", DoNotGenerateAcw = true)]
	public partial class AutoCompleteTextView : EditText {
		public AutoCompleteTextView (Context context) : base (context) { }

		public AutoCompleteTextView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public AutoCompleteTextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected AutoCompleteTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual IListAdapter Adapter { get; set; }
		public virtual int Threshold { get; set; } = 2;
		public virtual bool IsPopupShowing { get; private set; }

		public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;

		/// <summary>A changed text is filtered as Android does after a text change: with the text once it is as long as the threshold, else with null.</summary>
		public override string Text {
			get { return base.Text; }
			set {
				base.Text = value;
				var filterable = Adapter as IFilterable;
				var filter = filterable == null ? null : filterable.Filter;
				if (filter != null)
					filter.InvokeFilter (base.Text.Length >= Threshold ? new Java.Lang.String (base.Text) : null);
			}
		}

		public virtual void ShowDropDown () { IsPopupShowing = true; }

		public virtual void DismissDropDown () { IsPopupShowing = false; }

		/// <summary>What a tap on the suggestion at the position does: tells the ItemClick listeners.</summary>
		public virtual bool PerformCompletion (int position)
		{
			var handler = ItemClick;
			IsPopupShowing = false;
			if (handler == null)
				return false;
			handler (this, new AdapterView.ItemClickEventArgs (null, null, position, position));
			return true;
		}
	}
}
