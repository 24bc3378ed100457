/*
 * Describes the Make Adjustment form as one section with a name label, an adjustment type chosen
 * from a list, a currency amount with a bound maximum, and a note.
 */
using cyleTec.ViewModels;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.Core;

namespace cyleTec.Models
{
    [Form(Title = "Make Adjustment")]
    public class MakeAdjustmentFormMetadata
    {

        #region Fields


        [Section]
        public static InformationSection Information;

        #endregion


        #region Nested Types


        public class InformationSection
        {

            [Editor(EditorType.Label)]
            [Display(CaptionKey = "Name")]
            [Layout(Style = LayoutStyle.SecondaryAlone)]
            public static string Name;

            /// <summary>
            /// The list takes its items from AdjustmentModeListViewModel, shows each item's Name,
            /// allows only one choice, and writes the chosen value to the view model's
            /// SelectedMode.
            /// </summary>
            [Editor(EditorType.List)]
            [Display(CaptionKey = "AdjustmentType")]
            [Layout(Style = LayoutStyle.SecondaryAlone)]
            [SelectedValueBinding(SourceType=BindingSourceType.ViewModel, Path = "SelectedMode")]
            [SelectionInput(SelectionMode.One, ListSourceType = typeof(AdjustmentModeListViewModel), DisplayMemberPath="Name")]
            public InputMode SelectedMode;


            /// <summary>
            /// The currency editor's maximum is bound to MaxAmount, so the bound source must expose
            /// a value by exactly that name.
            /// </summary>
            [Editor(EditorType.Custom, CustomEditorSource = CustomEditorSource.Platform, CustomEditorIdentifier = "CurrencyEditor")]
            [CurrencyEditorMaxValueBinding(Path = "MaxAmount")]
            [Display(CaptionKey = "Amount")]
            [Layout(Style = LayoutStyle.SecondaryAlone)]
            public static decimal Amount;

            [Display(CaptionKey = "Note")]
            [Layout(Style = LayoutStyle.SecondaryAlone)]
            public static string Note;


        }



        #endregion
    }
}
