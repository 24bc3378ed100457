// Stand-in for the Fensalix framework's switch form widget (a form row with a title and an on/off switch): written from its callers (036's AdditionalChargeListFragment).
using System;
using Android.Content;
using Android.Runtime;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android
{
    /// <summary>A form row whose editor is a switch; its title is the row's TitleText.</summary>
    public class SwitchWidget : FormComponentBase
    {
        public SwitchWidget(Context context) : base(context) { }

        protected SwitchWidget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public SwitchWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }

        protected override global::Android.Views.View CreateEditor()
        {
            return new global::Android.Widget.CheckBox(Context);
        }

        /// <summary>The switch shows and sets the property (the item's, or the view model's for a ViewModel-sourced [Binding]).</summary>
        public override void ApplyBinding()
        {
            ConfigureBinding((global::Android.Widget.TextView)Editor, BindableProperties.IsCheckedProperty);
            View = Editor;
        }
    }
}
