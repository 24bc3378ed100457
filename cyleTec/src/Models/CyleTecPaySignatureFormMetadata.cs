/*
 * Describes a signature form with one section holding a platform signature pad, whose captured
 * drawing is held as a byte array.
 */
using System.ComponentModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using EditorAttribute = Intersoft.Fensalix.Forms.EditorAttribute;
using Intersoft.Fensalix.UI.Core;

namespace cyleTec.Models
{
    [Form()]
    public class CyleTecPaySignatureFormMetadata
    {

        [Section(Style = SectionLayoutStyle.Standard1)]
        public static CashAmount Amount;


        public class CashAmount
        {
            /// <summary>
            /// The pad's Height of 300 and its TargetHeight of 60 are set separately here, while
            /// the on-account signature form uses 300 for both.
            /// </summary>
            [Editor(EditorType.Custom, CustomEditorSource = CustomEditorSource.Platform, CustomEditorIdentifier = "SignaturePad")]
            [SignaturePad(TargetHeight = 60, Height = 300.0f)]
            [Display(CaptionKey = "Signature")]
            [Layout(Style = LayoutStyle.Secondary)]
            public static byte[] Signature;
        }

        
    }
}
