/*
 * Declares the change-password form: three stacked, secure text inputs for the current password,
 * the new password and its repetition, each with autocorrection off and a clear button always
 * shown.
 */
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    [Form(Title = "Change Password")]
    public class ChangePasswordFormMetadata
    {
        /// <summary>
        /// The three fields share every setting except their placeholder text and placeholder key.
        /// </summary>
        [Editor(EditorType.StringInput)]
        [StringInput(Placeholder = "Current Password", PlaceHolderKey = "CurrentPasswordPlaceHolder", IsSecure = true, AutoCorrection = AutoCorrectionType.No, ClearButtonVisibility = ClearButtonVisibility.Always)]
        [Layout(Style = LayoutStyle.Stack)]
        public static string CurrentPassword;

        [Editor(EditorType.StringInput)]
        [StringInput(Placeholder = "New Password", PlaceHolderKey = "NewPasswordPlaceHolder", IsSecure = true, AutoCorrection = AutoCorrectionType.No, ClearButtonVisibility = ClearButtonVisibility.Always)]
        [Layout(Style = LayoutStyle.Stack)]
        public static string NewPassword;

        [Editor(EditorType.StringInput)]
        [StringInput(Placeholder = "Verify New Password", PlaceHolderKey = "VerifyPasswordPlaceHolder", IsSecure = true, AutoCorrection = AutoCorrectionType.No, ClearButtonVisibility = ClearButtonVisibility.Always)]
        [Layout(Style = LayoutStyle.Stack)]
        public static string VerifyNewPassword;
    }
}
