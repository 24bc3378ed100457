// Stand-in for the Fensalix framework's set of well-known bindable properties: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>Holds the framework's bindable properties as static fields; parts derive from it to add their own.</summary>
    public class BindableProperties
    {
        public static readonly BindableProperty CommandParameterProperty = new BindableProperty("CommandParameter", typeof(object));
        public static readonly BindableProperty CommandProperty = new BindableProperty("Command", typeof(object));
        public static readonly BindableProperty DetailNavigationTargetProperty = new BindableProperty("DetailNavigationTarget", typeof(object));
        public static readonly BindableProperty EditActionCommandProperty = new BindableProperty("EditActionCommand", typeof(object));
        public static readonly BindableProperty HideKeyboardOnReturnProperty = new BindableProperty("HideKeyboardOnReturn", typeof(object));
        public static readonly BindableProperty ImageLoaderContextProperty = new BindableProperty("ImageLoaderContext", typeof(object));
        public static readonly BindableProperty ImageLoaderSettingsProperty = new BindableProperty("ImageLoaderSettings", typeof(object));
        public static readonly BindableProperty ImagePlaceholderProperty = new BindableProperty("ImagePlaceholder", typeof(object));
        public static readonly BindableProperty ImageProperty = new BindableProperty("Image", typeof(object));
        public static readonly BindableProperty ImageSourceProperty = new BindableProperty("ImageSource", typeof(object));
        public static readonly BindableProperty IsBatchUpdatingProperty = new BindableProperty("IsBatchUpdating", typeof(object));
        public static readonly BindableProperty IsCheckedProperty = new BindableProperty("IsChecked", typeof(object));
        public static readonly BindableProperty IsComponentInitializedProperty = new BindableProperty("IsComponentInitialized", typeof(object));
        public static readonly BindableProperty IsEditingProperty = new BindableProperty("IsEditing", typeof(object));
        public static readonly BindableProperty IsEnabledProperty = new BindableProperty("IsEnabled", typeof(object));
        public static readonly BindableProperty IsVisibleProperty = new BindableProperty("IsVisible", typeof(object));
        public static readonly BindableProperty ItemTemplateBindingProperty = new BindableProperty("ItemTemplateBinding", typeof(object));
        public static readonly BindableProperty ItemsSourceProperty = new BindableProperty("ItemsSource", typeof(object));
        public static readonly BindableProperty NextInputFocusProperty = new BindableProperty("NextInputFocus", typeof(object));
        public static readonly BindableProperty PlaceholderProperty = new BindableProperty("Placeholder", typeof(object));
        public static readonly BindableProperty RefreshCommandProperty = new BindableProperty("RefreshCommand", typeof(object));
        public static readonly BindableProperty SelectedCommandProperty = new BindableProperty("SelectedCommand", typeof(object));
        public static readonly BindableProperty SelectedIndexProperty = new BindableProperty("SelectedIndex", typeof(object));
        public static readonly BindableProperty SelectedItemProperty = new BindableProperty("SelectedItem", typeof(object));
        public static readonly BindableProperty SelectedItemsProperty = new BindableProperty("SelectedItems", typeof(object));
        public static readonly BindableProperty SelectedValueProperty = new BindableProperty("SelectedValue", typeof(object));
        public static readonly BindableProperty StyleAttributesProperty = new BindableProperty("StyleAttributes", typeof(object));
        public static readonly BindableProperty TextProperty = new BindableProperty("Text", typeof(object));
        public static readonly BindableProperty ValueMemberPathProperty = new BindableProperty("ValueMemberPath", typeof(object));
        public static readonly BindableProperty ValueProperty = new BindableProperty("Value", typeof(object));
    }
}
