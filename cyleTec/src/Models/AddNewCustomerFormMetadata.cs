/*
 * Declares the new-customer form as attributes on static fields that the shown code never assigns.
 * One section holds text fields for identity and contact data, a picker for sex, a date field and
 * an add-address command. Only the Id toggle and the command name the view model as their binding
 * source.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using cyleTec.Converters;
using cyleTec.ViewModels;

#region NewCustomerForm

namespace cyleTec.Models
{
    /// <summary>
    /// The title comes from the AddNewCustomer resource key rather than literal text.
    /// </summary>
    [Form(TitleKey = "AddNewCustomer")]
    public class AddNewCustomerFormMetadata
    {
        [Section]
        public static CustomerSection Customer;

        public class CustomerSection
        {
            /// <summary>
            /// Id can be edited only while the view model's IdEditable is true, so the same form
            /// can lock the identifier.
            /// </summary>
            [Editor(EditorType.TextField)]
            [Display(CaptionKey = "UserId")]
            [EnabledBinding(Path="IdEditable", SourceType=BindingSourceType.ViewModel)]
            public static string Id;

            [Editor(EditorType.TextField)]
            [Display(CaptionKey = "FirstName")]
            public static string FirstName;

            [Editor(EditorType.TextField)]
            [Display(CaptionKey = "LastName")]
            public static string LastName;

            /// <summary>
            /// Still a plain text field; StringInput only requests phone-style input for it.
            /// </summary>
            [StringInput(InputType = InputType.Phone)]
            [Editor(EditorType.TextField)]
            [Display(CaptionKey = "Phone")]
            public static string Phone;

            [Editor(EditorType.TextField)]
            [Display(CaptionKey = "Email")]
            public static string Email;

            /// <summary>
            /// Items come from SexListViewModel and are shown with DisplayMemberPath ".", so each
            /// item itself is the label; both the value and the selected item bind to Sex.
            /// </summary>
            [Editor(EditorType.Picker)]
            [Display(CaptionKey = "Sex")]
            [SelectionInput(SelectionMode.One, DisplayMemberPath=".", ListSourceType=typeof(SexListViewModel))]
            [Binding(Path = "Sex")]
            [SelectedItemBinding(Path="Sex")]
            public static string Sex;

            /// <summary>
            /// The field is a string but uses a date editor, so DateOfBirthConverter mediates the
            /// DateOfBirth binding in both directions.
            /// </summary>
            [Display(Caption = "Date of Birth")]
            [Editor(EditorType.DateField)]
            [Binding(Path = "DateOfBirth", ConverterType=typeof(DateOfBirthConverter), Mode = BindingMode.TwoWay)]
            public static string DateOfBirth;


            /// <summary>
            /// Tapping runs the view model's AddAddressCommand; the string field carries no data.
            /// </summary>
            [Display(Caption = "Add Address")]
            [Editor(EditorType.Command)]
            [CommandBinding(Path = "AddAddressCommand", SourceType=BindingSourceType.ViewModel)]
            public static string AddAddressCommand;
        }
    }
}

#endregion
