/*
 * Describes the Close Shift form as one section whose nested class supplies the rows: read-only
 * labels, a currency amount, a free-text note and a switch whose visibility is decided by the view
 * model.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// Form metadata only: the static fields are never read as values, their names and attributes
    /// tell Fensalix which editors to build and which properties to bind.
    /// </summary>
    [Form(Title = "Close Shift")]
    public class CloseShiftFormMetadata
    {

        #region Fields

        [Section]
        public static InformationSection Information;

        #endregion


        #region Nested Types


        public class InformationSection
        {

            /// <summary>
            /// Message is a label, so the user sees its text but cannot edit it, and
            /// MaxNumberOfLines = 2 lets longer text wrap onto a second line.
            /// </summary>
            [Editor(EditorType.Label)]
            [Layout(Style = LayoutStyle.Primary)]
            [Display(MaxNumberOfLines = 2)]
            public static string Message;


            [Editor(EditorType.Label)]
            [Display(CaptionKey = "Name")]
            [Layout(Style = LayoutStyle.SecondaryAlone)]
            public static string Name;

            [Editor(EditorType.Custom, CustomEditorSource = CustomEditorSource.Platform, CustomEditorIdentifier = "CurrencyEditor")]
            [Display(CaptionKey = "FloatAmount")]
            [Layout(Style = LayoutStyle.SecondaryAlone)]
            public static decimal FloatAmount;

            /// <summary>
            /// Note names no Editor attribute; only its caption and its layout are set here.
            /// </summary>
            [Display(CaptionKey = "Note")]
            [Layout(Style = LayoutStyle.SecondaryAlone)]
            public static string Note;

            /// <summary>
            /// The switch is shown or hidden by the view model's DayEndSwitchVisible value, so the
            /// view model must expose a property by exactly that name.
            /// </summary>
            [Editor(EditorType.Bool)]
            [Display(CaptionKey = "DayEndRegisterClosing")]
            [VisibilityBinding(SourceType = BindingSourceType.ViewModel, Path = "DayEndSwitchVisible")]
            public static bool DayEndRegisterClosing;


        }



        #endregion
    }
}
