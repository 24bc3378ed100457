// Stand-in for the Fensalix framework's v7 child navigation form widget (a form row that shows a value on its right and opens a child screen): written from its callers (036/037 color its RightText).
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android.v7.FormBuilders
{
    public class ChildNavigationWidget : FormComponentBase
    {
        TextView rightText;

        public ChildNavigationWidget(Context context, PropertyDefinition property, Intersoft.Fensalix.Android.Views.WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        public ChildNavigationWidget(Fragment fragment, PropertyDefinition property, Intersoft.Fensalix.Android.Views.WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }

        protected ChildNavigationWidget(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The value shown on the row's right (the child screen's current value).</summary>
        public TextView RightText
        {
            get
            {
                if (rightText == null)
                {
                    rightText = new TextView(Context);
                    AddView(rightText);
                }
                return rightText;
            }
        }
    }
}
