// Stand-in for the Fensalix framework's form date-time picker widget: written from its callers.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Intersoft.Fensalix.Android.Views
{
    /// <summary>A form row that shows a date and time as text and edits the bound property of the editor's item.</summary>
    public class DateTimePickerWidget : FrameLayout
    {
        public DateTimePickerWidget(Context context)
            : base(context)
        {
            DateTimeTextView = new TextView(context);
        }

        protected DateTimePickerWidget(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public TextView DateTimeTextView { get; set; }

        public BindingDescription ValueBinding { get; set; }

        public IEditorViewModel ViewModel { get; set; }
    }
}
