/*
 * Declares a one-field form for entering a quantity through the local CurrencyEditor custom
 * editor, capped by the view model's MaxAmount.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.Core;

namespace cyleTec.Models
{
    public class EditQuantityFormMetadata
    {
        public class CashAmount
        {
            /// <summary>
            /// The caption is the literal "Quantity", while the class and field keep the CashAmount
            /// and Amount names used by the payment forms.
            /// </summary>
            [Editor(EditorType.Custom,CustomEditorIdentifier="CurrencyEditor",CustomEditorSource=CustomEditorSource.LocalAssembly)]
            [CurrencyEditorMaxValueBinding(Path = "MaxAmount")]
            [Layout(Style = LayoutStyle.Expanded)]
            [Display(Caption = "Quantity")]
            public static int Amount;
            
        }

        [Section]
        public static CashAmount Amount;
        
    }
}
