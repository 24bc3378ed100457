// Stand-in for the Android host's android.widget.RadioGroup (Mono.Android): plain, a linear layout that keeps which of its radio buttons is checked.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {
	[Register ("android/widget/RadioGroup", DoNotGenerateAcw = true)]
	public partial class RadioGroup : LinearLayout {
		public RadioGroup (Context context) : base (context) { }

		public RadioGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }

		protected RadioGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int CheckedRadioButtonId { get; private set; } = -1;

		/// <summary>Checks the child radio button with the id and unchecks the others.</summary>
		public virtual void Check (int id)
		{
			CheckedRadioButtonId = id;
			for (int i = 0; i < ChildCount; i++) {
				var button = GetChildAt (i) as RadioButton;
				if (button != null)
					button.Checked = button.Id == id;
			}
			var handler = CheckedChange;
			if (handler != null)
				handler (this, new CheckedChangeEventArgs (id));
		}

		public virtual void ClearCheck () { Check (-1); }

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public partial class CheckedChangeEventArgs : EventArgs {
			public CheckedChangeEventArgs (int checkedId) { CheckedId = checkedId; }

			public int CheckedId { get; private set; }
		}
	}
}
