/*
 * Describes the address form as one section of nine text fields, each captioned with literal text
 * rather than a resource key. No field declares a binding, enabled or visibility rule, so this
 * metadata shows every field and leaves each one editable.
 */
using Intersoft.Fensalix.Forms;

#region AddressForm

namespace cyleTec.Models
{
    [Form(Title = "Address")]
    public class AddressFormMetadata
    {
        /// <summary>
        /// The form's only section; its static fields are never assigned, so only their types and
        /// attributes shape the form.
        /// </summary>
        [Section]
        public static AddressSection Address;

        public class AddressSection
        {
            [Editor(EditorType.TextField)]
            [Display(Caption = "First Name")]
            public static string FirstName;

            [Editor(EditorType.TextField)]
            [Display(Caption = "Last Name")]
            public static string LastName;

            [Editor(EditorType.TextField)]
            [Display(Caption = "Company")]
            public static string Company;

            [Editor(EditorType.TextField)]
            [Display(Caption = "Title")]
            public static string Title;

            [Editor(EditorType.TextField)]
            [Display(Caption = "State / Province")]
            public static string State;

            [Editor(EditorType.TextField)]
            [Display(Caption = "City")]
            public static string City;

            [Editor(EditorType.TextField)]
            [Display(Caption = "Zip")]
            public static string Zip;

            [Editor(EditorType.TextField)]
            [Display(Caption = "Phone")]
            public static string Phone;

            /// <summary>
            /// The caption reads Address while the field is named Address1.
            /// </summary>
            [Editor(EditorType.TextField)]
            [Display(Caption = "Address")]
            public static string Address1;
        }
    }
}

#endregion
