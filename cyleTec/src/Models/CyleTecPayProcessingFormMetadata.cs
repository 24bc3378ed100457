/*
 * Describes a processing screen with two sections: a framed image with a message label in the
 * Standard1 section style, and a section that holds only an empty label.
 */
using System.ComponentModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using EditorAttribute = Intersoft.Fensalix.Forms.EditorAttribute;

namespace cyleTec.Models
{
    [Form()]
    public class CyleTecPayProcessingFormMetadata
    {

        [Section(Style = SectionLayoutStyle.Standard1)]
        public static CashAmount Amount;

        [Section]
        public static SpaceSection Space;

        public class CashAmount
        {
            /// <summary>
            /// Editable(false) keeps the image read-only even though picker commands are named, and
            /// ImageResultMode.Data matches the byte[] field type.
            /// </summary>
            [Editor(EditorType.Image)]
            [Image(Height = 83.0f, Width = 83.0f, Placeholder = "item_placeholder.png", Frame = "frame.png", FramePadding = 6.0f, FrameShadowHeight = 3.0f, UseCircleMask = false)]
            [ImagePicker(ImageResultMode = ImageResultMode.Data, ActivateCommand = "ActivateImagePickerCommand", PickerResultCommand = "FinishImagePickerCommand")]
            [Editable(false)]
            [Layout(Style = LayoutStyle.Primary)]
            public static byte[] Image;
            

            /// <summary>
            /// The label text comes from the view model's Message rather than from this field, and
            /// the empty caption leaves no title beside it.
            /// </summary>
            [Binding(SourceType = BindingSourceType.ViewModel, Path = "Message")]
            [Editor(EditorType.Label)]
            [Layout(Style = LayoutStyle.Primary)]
            [Display(Caption = "")]
            public static string Message;
        }

        public class SpaceSection
        {
            /// <summary>
            /// This label and its caption are both empty, so the section has content but shows no
            /// text.
            /// </summary>
            [Editor(EditorType.Label)]
            [Layout(Style = LayoutStyle.Primary)]
            [Display(Caption = "")]
            public static string EmptyText;
        }
        
    }
}
