/*
 * Shows a currency amount as an editable form field. It inflates its own layout as the text view,
 * then ConfigureBinding looks up the attribute set for each optional setting and binds Value plus
 * whichever of reset-default, maximum, minimum and format are present. When an update-source
 * attribute exists and the field is a CurrencyEditor, that attribute decides whether delayed
 * binding is turned off. String-input hooks are overridden so that a secure setting yields numeric
 * input, and alignment and auto-resize are left unapplied.
 */
using Android.Content;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
using Android.Widget;
using Intersoft.Fensalix.UI.Core;
using Android.Support.V4.App;
using Android.Text;

namespace Intersoft.Fensalix.UI.Android.v7
{
    public class CurrencyEditorWidget : Intersoft.Fensalix.Android.Views.FormComponentBase
    {
        /// <summary>
        /// These five properties are filled in ConfigureBinding and stay null when the matching
        /// attribute is absent.
        /// </summary>
        private ResetDefaultValueOnNumericInputBindingAttribute ResetDefaultValueOnNumericInputBindingAttribute { get; set; }

        private CurrencyEditorMaxValueBindingAttribute CurrencyEditorMaxValueBindingAttribute { get; set; }

        private CurrencyEditorMinValueBindingAttribute CurrencyEditorMinValueBindingAttribute { get; set; }

        private CurrencyEditorFormatBindingAttribute CurrencyEditorFormatBindingAttribute { get; set; }

        private CurrencyEditorUpdateSourceAttribute CurrencyEditorUpdateSourceAttribute { get; set; }

        public CurrencyEditorWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        { }

        public CurrencyEditorWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        { }

        protected override TextView CreateTextView()
        {
            // The as-cast yields null when the inflated view is not an EditText.
            return InflateLayout(Resource.Layout.form_currency_editor_widget) as EditText;
        }

        public override bool IsTextFieldBasedEditor()
        {
            return true;
        }

        protected override void ConfigureBinding(TextView textField)
        {
            // All attributes are read before any binding, so each null check below sees the result
            // of this configuration pass.
            ResetDefaultValueOnNumericInputBindingAttribute = GetAttribute<ResetDefaultValueOnNumericInputBindingAttribute>();
            CurrencyEditorMaxValueBindingAttribute = GetAttribute<CurrencyEditorMaxValueBindingAttribute>();
            CurrencyEditorMinValueBindingAttribute = GetAttribute<CurrencyEditorMinValueBindingAttribute>();
            CurrencyEditorFormatBindingAttribute = GetAttribute<CurrencyEditorFormatBindingAttribute>();
            CurrencyEditorUpdateSourceAttribute = GetAttribute<CurrencyEditorUpdateSourceAttribute>();

            // Value is bound every time, unlike the optional properties that follow.
            ConfigureBinding(textField, BindableProperties.ValueProperty);

            if (ResetDefaultValueOnNumericInputBindingAttribute != null)
                ConfigureBinding(textField, CurrencyEditorViewProperties.ResetDefaultValueOnNumericInputProperty, ResetDefaultValueOnNumericInputBindingAttribute);

            if (CurrencyEditorMaxValueBindingAttribute != null)
                ConfigureBinding(textField, CurrencyEditorViewProperties.MaxValueProperty, CurrencyEditorMaxValueBindingAttribute);

            if (CurrencyEditorMinValueBindingAttribute != null)
                ConfigureBinding(textField, CurrencyEditorViewProperties.MinValueProperty, CurrencyEditorMinValueBindingAttribute);

            if (CurrencyEditorFormatBindingAttribute != null)
                ConfigureBinding(textField, CurrencyEditorViewProperties.FormatProperty, CurrencyEditorFormatBindingAttribute);

            // For a text view that is not a CurrencyEditor the cast gives null, and
            // DisableDelayBinding is left as it was.
            var editor = textField as CurrencyEditor;
            // A Change or Instant trigger sets DisableDelayBinding to true, and any other trigger
            // sets it to false.
            if (editor != null && CurrencyEditorUpdateSourceAttribute != null)
                editor.DisableDelayBinding = CurrencyEditorUpdateSourceAttribute.UpdateSourceTrigger == UpdateSourceTrigger.Change || CurrencyEditorUpdateSourceAttribute.UpdateSourceTrigger == UpdateSourceTrigger.Instant;
        }

        /// <summary>
        /// isSecure is ignored. The numeric class replaces the existing class, so this
        /// field never switches to password input.
        /// </summary>
        protected override void ProcessStringInputAttributeIsSecure(EditText editText, bool isSecure)
        {
            // Clearing with ~MaskClass removes only the class bits and keeps the variation and
            // flag bits, then the number class is set; NumberVariationNormal is zero, so it adds
            // no bits.
            editText.InputType = (editText.InputType & ~InputTypes.MaskClass) | InputTypes.ClassNumber | InputTypes.NumberVariationNormal;
        }

        /// <summary>
        /// Empty body, so the base class alignment handling is not applied to this editor.
        /// </summary>
        protected override void ProcessStringInputAttributeAlignment(EditText editText, TextAlignment textAlignment)
        { }

        /// <summary>
        /// Empty body, so auto-resize is not applied either.
        /// </summary>
        protected override void ProcessStringInputAttributeAutoResize(EditText editText, bool isAutoResize)
        { }
    }
}
