// Stand-in for the Fensalix framework's form list widget: written from its callers (036/037's ListViewWidgetBuilder).
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android
{
    /// <summary>A form row whose editor is a ListView showing (ItemsSource) the collection property of the form's item.</summary>
    public class ListViewWidget : FormComponentBase
    {
        public ListViewWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        public ListViewWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }

        /// <summary>Whether separators are drawn between the rows.</summary>
        public bool ShowSeparator { get; set; }

        protected override View CreateEditor()
        {
            return new ListView(Context);
        }

        public override void ApplyBinding()
        {
            base.ApplyBinding();
            var binding = GetAttribute<BindingAttribute>();
            var path = binding != null && !String.IsNullOrEmpty(binding.Path) ? binding.Path : (Property != null ? Property.PropertyPath : null);
            if (!String.IsNullOrEmpty(path))
                BindingManager.Register(GetViewContext(), Editor.SetBinding(BindableProperties.ItemsSourceProperty, new BindingDescription("Item." + path, ViewModel, BindingMode.OneWay)));
            View = Editor;
        }
    }
}
