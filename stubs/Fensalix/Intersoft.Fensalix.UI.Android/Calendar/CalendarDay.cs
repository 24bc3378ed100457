// Stand-in for the Fensalix framework's calendar weekday heading cell: written from its callers (030's Calendar).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Intersoft.Fensalix.UI.Android
{
    public class CalendarDay : TextView
    {
        public CalendarDay(Context context)
            : base(context)
        {
        }

        public CalendarDay(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected CalendarDay(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
