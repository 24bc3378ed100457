/*
 * Describes a form that takes a contact name and a phone number in one section.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    [Form(Title = "Whatsapp")]
    public class WhatsappFormMetadata
    {

        #region Fields


        [Section]
        public static NoteSection Note;

        #endregion


        #region Nested Types


        public class NoteSection
        {
            /// <summary>
            /// Both fields use literal placeholders and turn autocorrection off, so names and
            /// numbers are kept as typed.
            /// </summary>
            [StringInput(Placeholder = "Name", AutoCorrection = AutoCorrectionType.Disable)]
            [Layout(Style = LayoutStyle.Primary)]
            public static string Name;


            /// <summary>
            /// InputType.Phone marks this input as a phone number, unlike the plain name field
            /// above it.
            /// </summary>
            [StringInput(Placeholder = "Phone Number", AutoCorrection = AutoCorrectionType.Disable, InputType=InputType.Phone)]
            [Layout(Style = LayoutStyle.Primary)]
            public static string Phone;
        }
        #endregion

    }
}
