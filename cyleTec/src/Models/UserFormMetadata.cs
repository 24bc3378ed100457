/*
 * Describes a user profile form through attributes, in two sections. A centered header holds a
 * circular photo and the first and last name inputs. A detail section has links and a PIN entry,
 * and each one runs a command on the view model. Each field stands for one row, and its type gives
 * the value kind.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using cyleTec.ViewModels;

namespace cyleTec.Models
{
    [Form(Title = "User")]
    public class UserFormMetadata
    {
        /// <summary>
        /// Centers this section vertically, and its rows use the matching VerticalMiddle layout.
        /// </summary>
        [Section(Style = SectionLayoutStyle.VerticalMiddle)]
        public static GeneralSection General;

        [Section]
        public static DetailSection Detail;

        public class GeneralSection
        {
            /// <summary>
            /// Shows an 83 by 83 image with a 6-point frame padding and a circle mask, and falls
            /// back to item_placeholder.png when there is no photo. The field is marked not
            /// editable. The picker is opened through ActivateImagePickerCommand, and
            /// FinishImagePickerCommand returns the result as a path.
            /// </summary>
            [Editor(EditorType.Image, Style = null)]
            [Layout(Style = LayoutStyle.VerticalMiddle)]
            [Image(Height = 83.0f, Width = 83.0f, Placeholder = "item_placeholder.png", Frame = "frame.png", FramePadding = 6.0f, FrameShadowHeight = 3.0f, UseCircleMask = true)]
            [ImagePicker(ImageResultMode = ImageResultMode.Path, ActivateCommand = "ActivateImagePickerCommand", PickerResultCommand = "FinishImagePickerCommand")]
            [Editable(false)]
            public static byte[] ResolvedPhotoUrl;

            /// <summary>
            /// The placeholder text comes from the FirstNamePlaceHolder resource key, not from a
            /// literal string.
            /// </summary>
            [StringInput(PlaceHolderKey = "FirstNamePlaceHolder")]
            [Layout(Style = LayoutStyle.VerticalMiddle)]
            public static string FirstName;

            [StringInput(PlaceHolderKey = "LastNamePlaceHolder")]
            [Layout(Style = LayoutStyle.VerticalMiddle)]
            public static string LastName;

        }

        public class DetailSection
        {
            /// <summary>
            /// The link runs EmailCommand on the view model; the field only gives the row its
            /// caption and value.
            /// </summary>
            [Display(CaptionKey = "Email")]
            [Layout(Style = LayoutStyle.Normal)]
            [Editor(EditorType.Link, Style = null)]
            [CommandBinding(Path = "EmailCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public string Email;

            /// <summary>
            /// The link runs PhoneCommand on the view model, like the email row above.
            /// </summary>
            [Display(CaptionKey = "Phone")]
            [Layout(Style = LayoutStyle.Normal)]
            [Editor(EditorType.Link, Style = null)]
            [CommandBinding(Path = "PhoneCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public string Phone;

            /// <summary>
            /// A read-only label showing the last login value.
            /// </summary>
            [Display(CaptionKey = "LastLogin")]
            [Layout(Style = LayoutStyle.Normal)]
            [Editor(EditorType.Label)]
            public string LastLogin;

            /// <summary>
            /// Uses a password editor, so input is masked, and ChangePinCommand on the view model
            /// handles the change.
            /// </summary>
            [Display(CaptionKey = "ChangePin")]
            [Editor(EditorType.Password)]
            [CommandBinding(Path = "ChangePinCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public string ChangePin;
        }
    }
}
