/*
 * Describes a single-field form for entering an email address.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    [Form(Title = "Email")]
    public class EmailFormMetadata
    {

        #region Fields


        [Section]
        public static EmailSection Email;

        #endregion



        #region Nested Types


        public class EmailSection
        {
            /// <summary>
            /// The placeholder is looked up by the key Email, and autocorrection is turned off so
            /// typed addresses are kept as entered.
            /// </summary>
            [StringInput(PlaceHolderKey = "Email", AutoCorrection = AutoCorrectionType.Disable)]
            [Layout(Style = LayoutStyle.Primary)]
            public static string Email;
        }

        #endregion
    }
}
