// Stand-in for the design library's android.support.design.widget.BottomSheetBehavior (Xamarin.Android.Support.Design): plain, keeps the sheet's state; nothing slides.
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;

namespace Android.Support.Design.Widget {
	[Register ("android/support/design/widget/BottomSheetBehavior", DoNotGenerateAcw = true)]
	public partial class BottomSheetBehavior : Java.Lang.Object {
		public const int StateDragging = 1;
		public const int StateSettling = 2;
		public const int StateExpanded = 3;
		public const int StateCollapsed = 4;
		public const int StateHidden = 5;

		static readonly ConditionalWeakTable<View, BottomSheetBehavior> behaviors = new ConditionalWeakTable<View, BottomSheetBehavior> ();

		public BottomSheetBehavior () { }

		protected BottomSheetBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int State { get; set; } = StateCollapsed;

		/// <summary>The behavior of the view's sheet: one per view.</summary>
		public static BottomSheetBehavior From (View view) { return behaviors.GetValue (view, v => new BottomSheetBehavior ()); }
	}
}
