/*
 * Declares the add-customer-display form: one section of inline text inputs for a name, a
 * HardwareAddress captioned IPAddress and an integer Port. Whether the address and port can be
 * edited follows the bound IsCustom value, while the name has no such binding.
 */
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix;
using cyleTec.Forms.ViewModels;

namespace cyleTec.Models
{
    [Form(Title = "Add Customer Display")]
    public class AddNewCustomerDisplayFormMetadata
    {
        [Section]
        public static DefaultSection Main;

        public class DefaultSection
        {
            [Editor(EditorType.Text)]
            [Layout(Style = LayoutStyle.Inline)]
            [Display(CaptionKey="Name")]
            public static string Name;

            [Editor(EditorType.Text)]
            [Layout(Style = LayoutStyle.Inline)]
            [Display(CaptionKey="IPAddress")]
            [EnabledBinding(Path = "IsCustom")]
            public static string HardwareAddress;

            [Editor(EditorType.Text)]
            [Layout(Style = LayoutStyle.Inline)]
            [Display(CaptionKey="Port")]
            [EnabledBinding(Path = "IsCustom")]
            public static int Port;
        }
    }
}
