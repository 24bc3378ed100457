/*
 * Describes the cash payment form as two sections that the view model shows or hides.
 * NotLoyaltyPointVisible controls a plain amount entry, and LoyaltyPointVisible controls a
 * loyalty-point redemption section. Both entry fields use the framework's CurrencyEditor, capped
 * by a bound maximum. The loyalty section also shows paid and remaining totals, formatted through
 * CurrencyFormatConverter.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.Core;
using cyleTec.Converters;

#region CashForm

namespace cyleTec.Models
{
    [Form(Title = "Cash")]
    public class CashFormMetadata
    {
        /// <summary>
        /// The two sections use separate flags, so nothing here stops both or neither from showing;
        /// that depends on how the view model sets NotLoyaltyPointVisible and LoyaltyPointVisible.
        /// </summary>
        [Section]
        [VisibilityBinding(Path = "NotLoyaltyPointVisible", SourceType = BindingSourceType.ViewModel)]
        public static CashAmount Amount;

        [Section]
        [VisibilityBinding(Path = "LoyaltyPointVisible", SourceType = BindingSourceType.ViewModel)]
        public static LoyaltyPointSection LoyaltyPoint;

        public class CashAmount
        {
            /// <summary>
            /// The maximum comes from MaxAmount, which names no source type, unlike MaxPoint below;
            /// the field itself declares no Binding attribute.
            /// </summary>
            [Editor(EditorType.AmountField, CustomEditorIdentifier="CurrencyEditor", CustomEditorSource=CustomEditorSource.Framework)]
            [Display(CaptionKey = "Amount")]
            [CurrencyEditorMaxValueBinding(Path = "MaxAmount")]
            [Layout(Style = LayoutStyle.LabeledTopAligned)]
            public static Decimal Amount;
        }

        public class LoyaltyPointSection 
        {
            /// <summary>
            /// Points are written back only when the editor loses focus, so the view model sees the
            /// entered value after the user leaves the field, not on each keystroke; MaxPoint caps
            /// the entry.
            /// </summary>
            [Editor(EditorType.AmountField, CustomEditorIdentifier="CurrencyEditor", CustomEditorSource=CustomEditorSource.Framework)]
            [Display(Caption = "Point To Use")]
            [Binding(Path = "Point", SourceType=BindingSourceType.ViewModel)]
            [CurrencyEditorMaxValueBinding(Path = "MaxPoint", SourceType=BindingSourceType.ViewModel)]
            [Layout(Style = LayoutStyle.LabeledTopAligned)]
            [CurrencyEditorUpdateSource(UpdateSourceTrigger=UpdateSourceTrigger.OnLostFocus)]
            public static Decimal Point;

            /// <summary>
            /// Payed and Total bind to the view model through CurrencyFormatConverter, so they
            /// appear as formatted currency rather than raw decimals.
            /// </summary>
            [Editor(EditorType.Custom)]
            [Display(Caption = "Amount")]
            [Binding(Path = "Payed", SourceType=BindingSourceType.ViewModel, ConverterType = typeof(CurrencyFormatConverter))]
            [Layout(Style = LayoutStyle.LabeledTopAligned)]
            public static Decimal Payed;

            [Editor(EditorType.Custom)]
            [Display(Caption = "Remaining Total")]
            [Binding(Path = "Total", SourceType = BindingSourceType.ViewModel, ConverterType = typeof(CurrencyFormatConverter))]
            [Layout(Style = LayoutStyle.LabeledTopAligned)]
            public static Decimal Total;

            /// <summary>
            /// Declares no binding, so no data is read or written through this field.
            /// </summary>
            [Editor(EditorType.Custom)]
            [Display(Caption = "")]
            [Layout(Style = LayoutStyle.Split)]
            public static string Space;

        }
    }
}

#endregion
