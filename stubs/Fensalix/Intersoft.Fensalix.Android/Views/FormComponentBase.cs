// Stand-in for the Fensalix framework's form component (one form row: a label and an editor bound to a property of the form's item): written from its callers.
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android.Views
{
    /// <summary>
    /// A form row: CreateEditor makes the editor view (a text field for text-based editors), ApplyBinding binds it to
    /// "Item.&lt;property path&gt;" of the form's view model and registers the binding in the host's view context.
    /// </summary>
    public class FormComponentBase : LinearLayout, IComponentView, IDisposable
    {
        View editor;

        public FormComponentBase(Context context) : base(context) { }

        public FormComponentBase(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public FormComponentBase(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        protected FormComponentBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FormComponentBase(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context)
        {
            Property = property;
            WidgetSettings = widgetSettings ?? new WidgetSettings();
            ViewHost = context;
        }

        public FormComponentBase(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment != null ? fragment.Activity : null)
        {
            Property = property;
            WidgetSettings = widgetSettings ?? new WidgetSettings();
            ViewHost = fragment;
            Fragment = fragment;
        }

        public PropertyDefinition Property { get; private set; }

        public WidgetSettings WidgetSettings { get; private set; }

        public object ViewHost { get; private set; }

        public Fragment Fragment { get; private set; }

        /// <summary>The view model of the form (its Item is what the rows edit).</summary>
        public virtual IEditorViewModel ViewModel
        {
            get
            {
                var support = ViewHost as ISupportViewModel;
                return support != null ? support.ViewModel as IEditorViewModel : null;
            }
        }

        /// <summary>The editor view, made on first use by CreateEditor (CreateTextView for text-based editors).</summary>
        public View Editor
        {
            get
            {
                if (editor == null)
                    editor = IsTextFieldBasedEditor() ? CreateTextView() : CreateEditor();
                return editor;
            }
        }

        /// <summary>The view the row shows (the editor once bound).</summary>
        public View View { get; set; }

        TextView titleText;

        /// <summary>(036's CustomPaymentInputFragment, AdditionalChargeListFragment) the row's title label, made on first use.</summary>
        public TextView TitleText
        {
            get
            {
                if (titleText == null)
                    titleText = new TextView(Context);
                return titleText;
            }
        }

        public virtual bool IsTextFieldBasedEditor()
        {
            return false;
        }

        protected virtual View CreateEditor()
        {
            return new TextView(Context);
        }

        protected virtual TextView CreateTextView()
        {
            return new EditText(Context);
        }

        /// <summary>The stand-in inflates no layout: a plain container stands for the layout's root.</summary>
        protected View InflateLayout(int layoutId)
        {
            return LayoutInflater.From(Context).Inflate(layoutId, null);
        }

        /// <summary>(036's and 037's NumericUpDownWidget) the property's [CommandBinding], or null.</summary>
        protected CommandBindingAttribute CommandBindingAttribute
        {
            get { return GetAttribute<CommandBindingAttribute>(); }
        }

        /// <summary>The property's attribute of type T: a kind derived from T is another attribute (the app's
        /// [NumericStepperMaxValueBinding] is a [Binding] of the stepper's limit, not of the field's value).</summary>
        public T GetAttribute<T>() where T : Attribute
        {
            return Property != null ? Property.Attributes.OfType<T>().FirstOrDefault(a => a.GetType() == typeof(T)) : null;
        }

        public object GetViewContext()
        {
            return (object)Fragment ?? ViewHost;
        }

        // The binding attributes ([Binding], [CurrencyEditorMaxValueBinding], ...) all carry Path and SourceType (and maybe Mode).
        static T Read<T>(Attribute binding, string name)
        {
            var property = binding != null ? binding.GetType().GetProperty(name) : null;
            var value = property != null ? property.GetValue(binding) : null;
            return value is T ? (T)value : default(T);
        }

        /// <summary>
        /// The path a binding attribute names from the form's view model: its own for a ViewModel (or ViewModelState, or the
        /// form's Context) source, else its item's; without a path, the property's (or null where the property's is not asked for).
        /// </summary>
        protected string BindingPath(Attribute binding, bool orProperty = true)
        {
            var path = Read<string>(binding, "Path");
            if (String.IsNullOrEmpty(path) && orProperty)
                path = Property != null ? Property.PropertyPath : null;
            if (String.IsNullOrEmpty(path))
                return null;
            var source = Read<BindingSourceType>(binding, "SourceType");
            return binding != null && (source == BindingSourceType.ViewModel || source == BindingSourceType.ViewModelState || source == BindingSourceType.Context) ? path : "Item." + path;
        }

        public virtual void ApplyBinding()
        {
            var textField = Editor as TextView;
            if (IsTextFieldBasedEditor() && textField != null)
            {
                var editText = textField as EditText;
                var stringInput = GetAttribute<StringInputAttribute>();
                if (editText != null && stringInput != null)
                {
                    ProcessStringInputAttributeIsSecure(editText, stringInput.IsSecure);
                    ProcessStringInputAttributeAlignment(editText, stringInput.Alignment);
                    ProcessStringInputAttributeAutoResize(editText, false);
                }
                ConfigureBinding(textField);
            }
            View = Editor;
        }

        protected virtual void ConfigureBinding(TextView textField)
        {
            ConfigureBinding(textField, BindableProperties.TextProperty);
        }

        protected void ConfigureBinding(TextView textField, BindableProperty property)
        {
            ConfigureBinding(textField, property, GetAttribute<BindingAttribute>());
        }

        protected void ConfigureBinding(TextView textField, BindableProperty property, Attribute binding)
        {
            var path = BindingPath(binding);
            if (path == null)
                return;
            var mode = binding is BindingAttribute ? ((BindingAttribute)binding).Mode : BindingMode.TwoWay;
            // A field whose tap runs a command shows its value: the command edits it (the guests' Edit Pax dialog).
            if (property == BindableProperties.TextProperty && CommandBindingAttribute != null)
                mode = BindingMode.OneWay;
            var host = ViewHost as ISupportViewModel;
            var converter = Read<Type>(binding, "ConverterType");
            var description = new BindingDescription(path, (object)ViewModel ?? (host != null ? host.ViewModel : null), mode)
            {
                Converter = converter != null ? (IValueConverter)Activator.CreateInstance(converter) : null
            };
            BindingManager.Register(GetViewContext(), textField.SetBinding(property, description));
        }

        protected virtual void ProcessStringInputAttributeIsSecure(EditText editText, bool isSecure)
        {
            if (isSecure)
                editText.InputType = editText.InputType | global::Android.Text.InputTypes.TextVariationPassword;
        }

        protected virtual void ProcessStringInputAttributeAlignment(EditText editText, TextAlignment textAlignment)
        {
        }

        protected virtual void ProcessStringInputAttributeAutoResize(EditText editText, bool isAutoResize)
        {
        }
    }
}
