/*
 * Builds a payment form from two sections, a decimal amount and a free-text input. Each section is
 * shown or hidden by its own view-model flag, AmountVisible or InputVisible, so the view model
 * decides which way of entering the amount appears.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.Core;
using cyleTec.ViewModels;

namespace cyleTec.Models
{
    [Form(Title= "CustomPayment")]
    public class CustomPaymentFormMetadata
    {
        public class CashAmount
        {
            /// <summary>
            /// Uses the local CurrencyEditor custom editor, with its upper limit bound to
            /// MaxAmount.
            /// </summary>
            [Editor(EditorType.Decimal, CustomEditorIdentifier = "CurrencyEditor",CustomEditorSource = CustomEditorSource.LocalAssembly)]
            [CurrencyEditorMaxValueBinding(Path="MaxAmount")]
           
            [Layout(Style = LayoutStyle.Expanded)]
            [Display(CaptionKey = "Amount")]
            public static decimal Amount;
        }

        [Section]
        [VisibilityBinding(Path="AmountVisible",SourceType=BindingSourceType.ViewModel)]
        public static CashAmount Amount;

        public class InputSection
        {
            /// <summary>
            /// Plain text entry bound to the view model's Input, reusing the same Amount caption
            /// key as the decimal section.
            /// </summary>
            [Editor(EditorType.Text)]
            [Layout(Style = LayoutStyle.Expanded)]
            [Display(CaptionKey = "Amount")]
            [Binding(Path = "Input",SourceType=BindingSourceType.ViewModel)]
            public static string Input;
        }

        [Section]
        [VisibilityBinding(Path = "InputVisible", SourceType = BindingSourceType.ViewModel)]
        public static InputSection Input;
    }
}
