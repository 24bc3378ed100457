/*
 * Describes a single-field form for entering a phone number.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    [Form(Title = "Phone")]
    public class PhoneFormMetadata
    {

        #region Fields


        [Section]
        public static NoteSection Note;

        #endregion


        #region Nested Types


        public class NoteSection
        {

            /// <summary>
            /// InputType.Phone marks the input as a phone number, autocorrection is turned off, and
            /// the placeholder is literal text rather than a key.
            /// </summary>
            [StringInput(Placeholder = "Phone Number", AutoCorrection = AutoCorrectionType.Disable, InputType = InputType.Phone)]
            [Layout(Style = LayoutStyle.Primary)]
            public static string Note;
        }



        #endregion

    }
}
