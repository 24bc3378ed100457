/*
 * Describes a single-field form for entering a free-text note.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    [Form(Title = "Note")]
    public class NoteFormMetadata
    {

        #region Fields


        [Section]
        public static NoteSection Note;

        #endregion



        #region Nested Types


        public class NoteSection
        {
            /// <summary>
            /// The placeholder is looked up by the key Note, and autocorrection is turned off so
            /// the text is kept exactly as typed.
            /// </summary>
            [StringInput(PlaceHolderKey = "Note", AutoCorrection = AutoCorrectionType.Disable)]
            [Layout(Style = LayoutStyle.Primary)]
            public static string Note;
        }

        #endregion
    }
}
