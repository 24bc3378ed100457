/*
 * Adds a "Diagnostic Setting" section to the general settings form. It holds six on/off switches
 * covering compression, the bill's reference number, lazy loading, the printer connection, payment
 * navigation and the print queue, plus a numeric buffer size.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.Core;

namespace cyleTec.Models
{
    [Form(Title = "Settings")]
    public class DiagnosticGeneralSettingFormMetadata : GeneralSettingsFormMetadata
    {
        public class DiagnosticSection
        {
            /// <summary>
            /// Each switch takes a literal Caption rather than a CaptionKey, so these labels are
            /// not looked up by key.
            /// </summary>
            [Editor(EditorType.Switch)]
            [Display(
                Caption = "Enable Compresssion")]
            public static bool EnableCompresssion;

            [Editor(EditorType.Switch)]
            [Display(
                Caption = "Hide Reference Number In Bill")]
            public static bool HideReferenceNumberInBill;

            [Editor(EditorType.Switch)]
            [Display(Caption = "Enable Lazy Loading")]
            public static bool EnableLazyLoading;

            [Editor(EditorType.Switch)]
            [Display(Caption = "Keep Printer Connection Alive")]
            public static bool KeepPrinterConnectionAlive;

            [Editor(EditorType.Switch)]
            [Display(Caption = "Delay Payment Master Detail Navigation")]
            public static bool DelayPaymentMasterDetailNavigation;

            [Editor(EditorType.Switch)]
            [Display(Caption = "Enable Print Queue In Pos")]
            public static bool EnablePrintQueueInPos;
            
            /// <summary>
            /// This is the only field in the section without an Editor attribute. It is an int
            /// edited through a centered StringInput, like the timing fields in the cloud kitchen
            /// settings.
            /// </summary>
            [Display(Caption = "Activity Log Buffer Size")]
            [StringInput(Placeholder = "Activity Log Buffer Size",Alignment= TextAlignment.Center)]
            public static int ActivityLogBufferSize;
        }

        [Section(Header="Diagnostic Setting")]
        public static DiagnosticSection Diagnostic;
    }
}
