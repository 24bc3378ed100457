/*
 * Declares a one-section customer picker form. It has an inline selection input that lists
 * customers from CustomerListViewModel by FullName and binds the chosen item to Customer, plus a
 * button whose binding path is the view model's AddNewCustomerCommand.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Forms;
using cyleTec.ViewModels.CheckOut;
using cyleTec.Forms.ViewModels;
using Intersoft.Fensalix;



namespace cyleTec.Models
{
    [Form(Title = "Customer")]
    public class AddCustomerFormMetadata
    {
        [Section(HeaderKey = "Customer")]
        public static CustomerListSection CustomerList;

        public class CustomerListSection
        {
            /// <summary>
            /// Customer.FullName is the text binding, while SelectedItemBinding targets the whole
            /// Customer object; neither binding sets a SourceType.
            /// </summary>
            [Editor(EditorType.SelectionInput)]
            [Binding(Path="Customer.FullName")]
            [SelectedItemBinding(Path="Customer")]
            [Layout(Style = LayoutStyle.Inline)]

            [SelectionInput(DisplayMemberPath = "FullName", ListSourceType = typeof(CustomerListViewModel))]
            public Customer Customer;


            [Editor(EditorType.Button)]
            [Binding(Path="AddNewCustomerCommand", SourceType = BindingSourceType.ViewModel)]
            [Display(CaptionKey="AddNewCustomer")]
            public string AddNewCustomerButton;
        }
    }
}
