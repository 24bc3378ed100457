/*
 * Describes the Open Shift form as one section with the opening float amount and a note.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.Core;

namespace cyleTec.Models
{
    [Form(Title = "Open Shift")]
    public class OpenShiftFormMetadata
    {

        #region Fields


        [Section]
        public static InformationSection Information;

        #endregion


        #region Nested Types


        public class InformationSection
        {

            /// <summary>
            /// The binding is two-way, and both it and the currency editor update the source on
            /// each property change, so the source's FloatAmount follows every edit as it is made.
            /// </summary>
            [Binding(Mode = BindingMode.TwoWay, Path = "FloatAmount", UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged)]
            [Editor(EditorType.Custom, CustomEditorSource = CustomEditorSource.Platform, CustomEditorIdentifier = "CurrencyEditor")]
            [CurrencyEditorUpdateSource(UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged)]
            [Display(CaptionKey = "FloatAmount")]
            public static decimal FloatAmount;

            [Display(CaptionKey = "Note")]
            [Layout(Style = LayoutStyle.SecondaryAlone)]
            public static string Note;
        }



        #endregion

    }
}
