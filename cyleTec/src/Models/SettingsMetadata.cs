/*
 * Declares four device-settings forms as attribute metadata: a STAR mPOP device, a card reader, a
 * point of order reached by IP and port, and a general printer. Each form has a Main section of
 * fields with the Stacked layout, and their address fields are enabled only when the bound item's
 * IsCustom is true. The mPOP and printer forms add sections that the view model shows or hides.
 * They choose printer, product and order types through view-model commands, whose text appears as
 * the field value. In the printer form, the interface, label and kitchen flags decide which fields
 * appear.
 */
using System;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix;
using cyleTec.ViewModels;
using cyleTec.Core.ViewModels;

#region StarMPopForm

namespace cyleTec.Models
{
    /// <summary>
    /// Has three sections: Main, Type (shown only while the view model's PrinterProductTypeVisible
    /// is true) and Exception.
    /// </summary>
    [Form(Title = "Add STAR mPOP")]
    public class AddNewStarMPopFormMetadata
    {
        [Section]
        public static DefaultSection Main;

        [Section]
        [VisibilityBinding(Path="PrinterProductTypeVisible", SourceType = BindingSourceType.ViewModel)]
        public static ProductTypeSection Type;

        [Section]
        public static ExceptionSection Exception;

        public class DefaultSection
        {
            [Editor(EditorType.TextField)]
            [Layout(Style=LayoutStyle.Stacked)]
            [Display(CaptionKey = "Name")]
            public static string Name;

            /// <summary>
            /// The MAC address is editable only when IsCustom is true; this binding names no source
            /// type, unlike the command fields below.
            /// </summary>
            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "MACAddress")]
            [EnabledBinding(Path="IsCustom")]
            public static string HardwareAddress;

            /// <summary>
            /// Options come from PaperSizeListViewModel and are labeled by Name.
            /// SelectedItemBinding keeps the chosen model in PaperSizeModel, while Binding shows
            /// PaperSizeModel.Name as the field text.
            /// </summary>
            [Editor(EditorType.Selection)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "PaperSize")]
            [SelectedItemBinding(Path = "PaperSizeModel")]
            [Binding(Path = "PaperSizeModel.Name")]
            [SelectionInput(SelectionMode.One, DisplayMemberPath = "Name", ListSourceType = typeof(PaperSizeListViewModel))]
            public static string PaperSize;

            /// <summary>
            /// The field both runs PrinterTypeCommand and displays PrinterTypeText, both taken from
            /// the view model; its string type holds no value of its own.
            /// </summary>
            [Display(CaptionKey = "PrinterType")]
            [Editor(EditorType.Command)]
            [CommandBinding(Path = "PrinterTypeCommand", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "PrinterTypeText", SourceType = BindingSourceType.ViewModel)]
            public static string PrinterTypeCommand;
        }

        public class ProductTypeSection 
        {
            [Display(Caption = "Product Type")]
            [Editor(EditorType.Command)]
            [CommandBinding(Path = "PrinterProductTypeCommand", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "PrinterProductTypeText", SourceType = BindingSourceType.ViewModel)]
            public static string PrinterProductTypeCommand;


            /// <summary>
            /// Here this flag has no visibility binding, whereas the printer form's copy appears or
            /// hides according to IsNotFulfillment.
            /// </summary>
            [Display(Caption = "Print each item separately")]
            [Editor(EditorType.BooleanField)]
            public static bool PrintEachItemSeparately;
        }

        public class ExceptionSection
        {
            /// <summary>
            /// A custom editor with no binding, placed in its own section.
            /// </summary>
            [Editor(EditorType.Custom)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(Caption = "Last Exception")]
            public static string LastException;
        }
    }
}

#endregion

#region CardReaderForm

namespace cyleTec.Models
{
    /// <summary>
    /// Holds only a name and a MAC address, and the address follows the same IsCustom rule as the
    /// other forms.
    /// </summary>
    [Form(Title = "Add Card Reader")]
    public class AddNewCardReaderFormMetadata
    {
        [Section]
        public static DefaultSection Main;

        public class DefaultSection
        {
            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "Name")]
            public static string Name;

            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "MACAddress")]
            [EnabledBinding(Path = "IsCustom")]
            public static string HardwareAddress;
        }
    }
}

#endregion

#region PointOfOrderForm

namespace cyleTec.Models
{
    /// <summary>
    /// Identifies the device by IP address and port instead of a MAC address; both are editable
    /// only when IsCustom is true.
    /// </summary>
    [Form(Title = "Add Point of Order")]
    public class AddNewPointOfOrderFormMetadata
    {
        [Section]
        public static DefaultSection Main;

        public class DefaultSection
        {
            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "Name")]
            public static string Name;

            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "IPAddress")]
            [EnabledBinding(Path = "IsCustom")]
            public static string IpAddress;

            /// <summary>
            /// The port is an int but is edited in a text field.
            /// </summary>
            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "Port")]
            [EnabledBinding(Path = "IsCustom")]
            public static int Port;
        }
    }
}

#endregion

#region PrinterForm

namespace cyleTec.Models
{
    /// <summary>
    /// Main is always declared; the Type, OrderType and LargerFont sections each depend on their
    /// own view-model flag.
    /// </summary>
    [Form(Title = "Add Printer")]
    public class AddNewPrinterFormMetadata
    {
        [Section]
        public static DefaultSection Main;

        [Section]
        [VisibilityBinding(Path = "PrinterProductTypeVisible", SourceType = BindingSourceType.ViewModel)]
        public static ProductTypeSection Type;

        [Section]
        [VisibilityBinding(Path = "PrinterOrderTypeVisible", SourceType = BindingSourceType.ViewModel)]
        public static OrderTypeSection OrderType;

        [Section]
        [VisibilityBinding(Path = "LargerFontVisible", SourceType = BindingSourceType.ViewModel)]
        public static LargerFontSection LargerFont;

        public class DefaultSection
        {
            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "Name")]
            public static string Name;


            /// <summary>
            /// The connection type is visible only when IsCustom is true. That same flag enables
            /// the address fields below, so a non-custom printer hides this choice and locks its
            /// addresses.
            /// </summary>
            [Editor(EditorType.Selection)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "ConnectionType")]
            [SelectedItemBinding(Path = "InterfaceTypeModel")]
            [Binding(Path = "InterfaceTypeModel.Name")]
            [SelectionInput(SelectionMode.One, DisplayMemberPath = "Name", ListSourceType = typeof(InterfaceTypeListViewModel))]
            [VisibilityBinding(Path = "IsCustom")]
            public static string InterfaceType;

            /// <summary>
            /// IP address and Port pass IsBluetoothDevice through BooleanNegateConverter, while
            /// HardwareAddress binds the same flag directly, so the converter decides which pair
            /// appears for a given device.
            /// </summary>
            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "IPAddress")]
            [EnabledBinding(Path = "IsCustom")]
            [VisibilityBinding(Path="IsBluetoothDevice", ConverterType=typeof(BooleanNegateConverter))]
            public static string IpAddress;

            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "Port")]
            [EnabledBinding(Path = "IsCustom")]
            [VisibilityBinding(Path = "IsBluetoothDevice", ConverterType = typeof(BooleanNegateConverter))]
            public static int Port;

            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "MACAddress")]
            [EnabledBinding(Path = "IsCustom")]
            [VisibilityBinding(Path = "IsBluetoothDevice")]
            public static string HardwareAddress;


            /// <summary>
            /// PaperSize follows the view model's IsNotLabel, while the label geometry fields
            /// follow IsLabel. These are separate properties, so keeping them opposite is up to the
            /// view model.
            /// </summary>
            [Editor(EditorType.Selection)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "PaperSize")]
            [SelectedItemBinding(Path = "PaperSizeModel")]
            [Binding(Path = "PaperSizeModel.Name")]
            [SelectionInput(SelectionMode.One, DisplayMemberPath = "Name", ListSourceType = typeof(PaperSizeListViewModel))]
            [VisibilityBinding(Path = "IsNotLabel", SourceType = BindingSourceType.ViewModel)]
            public static string PaperSize;

            /// <summary>
            /// The five label geometry values are ints edited as text. Together with
            /// EnableLabelDelay, they share the IsLabel visibility flag.
            /// </summary>
            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "LabelReferenceX")]
            [VisibilityBinding(Path = "IsLabel", SourceType = BindingSourceType.ViewModel)]
            public static int LabelReferenceX;

            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "LabelReferenceY")]
            [VisibilityBinding(Path = "IsLabel", SourceType = BindingSourceType.ViewModel)]
            public static int LabelReferenceY;

            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "LabelWidth")]
            [VisibilityBinding(Path = "IsLabel", SourceType = BindingSourceType.ViewModel)]
            public static int LabelWidth;

            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "LabelHeight")]
            [VisibilityBinding(Path = "IsLabel", SourceType = BindingSourceType.ViewModel)]
            public static int LabelHeight;

            [Editor(EditorType.TextField)]
            [Layout(Style = LayoutStyle.Stacked)]
            [Display(CaptionKey = "LabelGap")]
            [VisibilityBinding(Path = "IsLabel", SourceType = BindingSourceType.ViewModel)]
            public static int LabelGap;

            [Editor(EditorType.BooleanField)]
            [Display(Caption = "Enable Delay")]
            [VisibilityBinding(Path = "IsLabel", SourceType = BindingSourceType.ViewModel)]
            public static bool EnableLabelDelay;
           


            /// <summary>
            /// Works as in the mPOP form: the command and its displayed text both come from the
            /// view model.
            /// </summary>
            [Display(CaptionKey = "PrinterType")]
            [Editor(EditorType.Command)]
            [CommandBinding(Path = "PrinterTypeCommand", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "PrinterTypeText", SourceType = BindingSourceType.ViewModel)]
            public static string PrinterTypeCommand;


            /// <summary>
            /// Batch Printing declares no visibility binding, so this metadata shows it for every
            /// printer configuration.
            /// </summary>
            [Editor(EditorType.BooleanField)]
            [Display(Caption = "Batch Printing")]
            public static bool BatchPrinting;

            /// <summary>
            /// Shown only while the view model's IsKitchenAndReceipt is true.
            /// </summary>
            [Editor(EditorType.BooleanField)]
            [Display(Caption = "Disable Delay")]
            [VisibilityBinding(Path = "IsKitchenAndReceipt", SourceType = BindingSourceType.ViewModel)]
            public static bool DisableDelay;
        }

        public class ProductTypeSection
        {
            [Display(Caption = "Product Type")]
            [Editor(EditorType.Command)]
            [CommandBinding(Path = "PrinterProductTypeCommand", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "PrinterProductTypeText", SourceType = BindingSourceType.ViewModel)]
            public static string PrinterProductTypeCommand;


            /// <summary>
            /// The IsNotFulfillment flag uses the Element source type, not the view model that
            /// controls this section's visibility.
            /// </summary>
            [Display(Caption = "Print each item separately")]
            [VisibilityBinding(Path = "IsNotFulfillment", SourceType = BindingSourceType.Element)]
            [Editor(EditorType.BooleanField)]
            public static bool PrintEachItemSeparately;

            
        }

        public class OrderTypeSection
        {
            /// <summary>
            /// Display allows up to four lines here, so longer order-type text has room to show.
            /// </summary>
            [Display(Caption = "Order Type", MaxNumberOfLines=4)]
            [Editor(EditorType.Command)]
            [CommandBinding(Path = "PrinterOrderTypeCommand", SourceType=BindingSourceType.ViewModel)]
            [Binding(Path = "PrinterOrderTypeText", SourceType = BindingSourceType.ViewModel)]
            public static string PrinterOrderTypeCommand;
        }

        public class LargerFontSection
        {
            [Display(Caption = "Use larger font in kitchen")]
            [Editor(EditorType.BooleanField)]
            public static bool UseLargerFont;

            /// <summary>
            /// Visibility here comes from PrintEnterInLargerFontVisible on the Element source,
            /// inside a section that is itself shown only while LargerFontVisible is true.
            /// </summary>
            [Display(Caption = "Print enter after each item")]
            [VisibilityBinding(Path = "PrintEnterInLargerFontVisible", SourceType = BindingSourceType.Element)]
            [Editor(EditorType.BooleanField)]
            public static bool PrintEnterInLargerFont;
        }
    }
}

#endregion
