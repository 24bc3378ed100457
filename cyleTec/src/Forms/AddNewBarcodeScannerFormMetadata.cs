/*
 * Declares the add-barcode-scanner form: one section with inline text inputs for a name and a
 * hardware address captioned MACAddress, the address being enabled according to the bound IsCustom
 * value.
 */
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix;
using cyleTec.Forms.ViewModels;

namespace cyleTec.Models
{
    [Form(Title = "Add Barcode Scanner")]
    public class AddNewBarcodeScannerFormMetadata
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
            [Display(CaptionKey="MACAddress")]
            [EnabledBinding(Path = "IsCustom")]
            public static string HardwareAddress;
        }
    }
}
